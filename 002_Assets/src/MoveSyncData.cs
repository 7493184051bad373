/*
 * Holds shared movement-sync working state: two object pools and two equally sized arrays of view
 * and move change records, each with a count. Init creates the pools and Uninit releases them
 * along with the arrays. InitChangeList sizes and fills both arrays with fresh records, and
 * ClearChangeList resets every record and both counts. The static RecycleMoveToEvent reaches the
 * pool through the DataService singleton's MoveSyncData, so it only has an effect between Init and
 * Uninit on that instance.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Logic.DataService;
using Assets.Scripts.Logic.MoveSync;
using UnityEngine;

public class MoveSyncData
{
    public ulong LastSpeedUpTime;
    public int SpeedUpCountDown;
    public MoveSyncData.ViewChange[] ViewChangeList;

    public int ViewChangeCount;

    public MoveSyncData.MoveChange[] MoveChangeList;

    public int MoveChangeCount;
    public ObjectPool<MoveToEventCache> MoveToEventCachePool;
    public ObjectPool<MoveToEvent> MoveToEventPool;
    public void Init()
    {
        MoveToEventPool = new ObjectPool<MoveToEvent>();
        MoveToEventPool.Initialize(20, null, null);
        MoveToEventCachePool = new ObjectPool<MoveToEventCache>();
        MoveToEventCachePool.Initialize(3, null, null);
    }

    public void Uninit()
    {
        if (MoveToEventPool != null)
        {
            MoveToEventPool.Uninitialize();
            MoveToEventPool = null;
        }
        if (MoveToEventCachePool != null)
        {
            MoveToEventCachePool.Uninitialize();
            MoveToEventCachePool = null;
        }
        ViewChangeList = null;
        MoveChangeList = null;
    }

    /// <summary>
    /// Reallocates an array only when its length differs from max, but always replaces every slot
    /// with a new record. The two arrays therefore end up the same length with no null entries. A
    /// max of 0 leaves both empty.
    /// </summary>
    public void InitChangeList(int max)
    {
        if (ViewChangeList == null || ViewChangeList.Length != max)
        {
            ViewChangeList = new ViewChange[max];
        }
        if (MoveChangeList == null || MoveChangeList.Length != max)
        {
            MoveChangeList = new MoveChange[max];
        }
        for (int i = 0; i < max; i++)
        {
            ViewChangeList[i] = new ViewChange();
            MoveChangeList[i] = new MoveChange();
        }
    }

    /// <summary>
    /// Resets every slot regardless of the counts and keeps the arrays allocated, so they can be
    /// reused without another InitChangeList call.
    /// </summary>
    public void ClearChangeList()
    {
        if (ViewChangeList != null)
        {
            for (int i = 0; i < ViewChangeList.Length; i++)
            {
                ViewChange viewChange = ViewChangeList[i];
                viewChange.Clear();
            }
        }
        ViewChangeCount = 0;
        if (MoveChangeList != null)
        {
            for (int j = 0; j < MoveChangeList.Length; j++)
            {
                MoveChange moveChange = MoveChangeList[j];
                moveChange.Clear();
            }
        }
        MoveChangeCount = 0;
    }

    /// <summary>
    /// Returns the event to the pool held by the DataService singleton's MoveSyncData. If Uninit
    /// has already cleared that pool, the event is not returned anywhere. A null argument is logged
    /// as an error.
    /// </summary>
    public static void RecycleMoveToEvent(MoveToEvent moveToEvent)
    {
        if (moveToEvent == null)
        {
            Log.LogE("RecycleMoveToEvent moveToEvent is null");
        }
        ObjectPool<MoveToEvent> moveToEventPool = Singleton<DataService>.GetInstance().MoveSyncData.MoveToEventPool;
        if (moveToEventPool != null)
        {
            moveToEventPool.DestroyObject(moveToEvent);
        }
    }

    public class ViewChange
    {
        public int Id;

        public int ActorType;

        public GameObject View;


        public void Clear()
        {
            this.Id = 0;
            this.ActorType = 0;
            this.View = null;
        }
    }

    public class MoveChange
    {
        public int Id;

        public int ActorType;

        public bool IsMoving;


        public void Clear()
        {
            this.Id = 0;
            this.ActorType = 0;
            this.IsMoving = false;
        }
    }
}
