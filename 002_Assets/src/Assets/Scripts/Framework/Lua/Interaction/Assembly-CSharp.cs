/*
 * Connects C# events with Lua scripts. LuaEvent reads three Lua functions once in Initialize and
 * passes SendEvent to Lua only when Lua says it handles the id. It also hooks UI delegate lists
 * with pooled EventData objects that call back into Lua with their id; a removed or fired one-shot
 * entry is marked with id 0 and moved back to a circular cache by the next Update. LuaFingerInput
 * subscribes to FingerInputManager's static events, filters them with a bit mask set through
 * Listen, and packs each one into a single handler call made of a type and five floats.
 * LuaTableParam is a pooled holder whose string-keyed table is created or cleared on every pool
 * callback.
 */
using Assets.Plugins.Common;
namespace Assets.Scripts.Framework.Lua.Interaction
{
    using Assets.Plugins.Common;
    using Assets.Scripts.Framework.EventService;
    using System.Collections.Generic;
    using XLua;

    public class LuaEvent : SimpleSingleton<LuaEvent>
    {
        /// <summary>
        /// Released EventData objects kept for reuse, created with capacity 100 in Initialize;
        /// Update pushes into it and AddUIEventHandle pops from it.
        /// </summary>
        private CircleBuffer<EventData> _eventDataCache;
        /// <summary>
        /// Live entries, plus entries already marked with ID 0 that stay here until the next Update
        /// removes them.
        /// </summary>
        private CMList<EventData> _eventData;
        /// <summary>
        /// The three Lua function handles are null before Initialize and after UnInitialize, and
        /// SendEvent calls them with no null check, so it must only run in between.
        /// </summary>
        private OnUIEventDelegate _onUIEvent;
        private IsEventHandleDelegate _isEventHandle;
        private OnEventDelegate _onEvent;

        /// <summary>
        /// A null list or an id of 0 or less is ignored, because id 0 is the marker for a released
        /// entry. Adding the same id twice creates two entries, and each RemoveUIEventHandle call
        /// releases only the first of them.
        /// </summary>
        public void AddUIEventHandle(List<EventDelegate> list, int id, bool oneShot)
        {
            EventData data;
            if ((list != null) && (id > 0))
            {
                if (!this._eventDataCache.Pop(out data))
                {
                    data = new EventData();
                }
                data.Create(this._onUIEvent, list, id, oneShot);
                this._eventData.Add(data);
            }
        }

        public void Initialize(LuaEnv lua)
        {
            this._eventDataCache = new CircleBuffer<EventData>(100);
            this._eventData = new CMList<EventData>(8, 0);
            this._onUIEvent = lua.Global.GetInPath<OnUIEventDelegate>("EventService.OnUIEvent");
            this._isEventHandle = lua.Global.GetInPath<IsEventHandleDelegate>("EventService.IsEventHandle");
            this._onEvent = lua.Global.GetInPath<OnEventDelegate>("EventService.OnEvent");
        }

        /// <summary>
        /// Scans the list from index 0 and releases only the first entry with a matching ID. The
        /// entry stays in _eventData with ID 0 until Update moves it to the cache.
        /// </summary>
        public void RemoveUIEventHandle(List<EventDelegate> list, int id)
        {
            if ((list != null) && (id > 0))
            {
                for (int i = 0; i < this._eventData.Count; i++)
                {
                    EventData data = this._eventData[i];
                    if (data.ID == id)
                    {
                        data.Destroy(list);
                        break;
                    }
                }
            }
        }

        public bool SendEvent(int id, EventArg arg)
        {
            if (!this._isEventHandle(id))
            {
                return false;
            }
            // Lua receives null in place of an EmptyEventArg instance.
            if (arg is EmptyEventArg)
            {
                arg = null;
            }
            return this._onEvent(id, arg);
        }

        /// <summary>
        /// Logs one error for each entry whose ID is still positive, meaning it was never removed;
        /// entries already zeroed and waiting for Update do not count. The entry list itself is not
        /// cleared.
        /// </summary>
        public void UnInitialize()
        {
            this._onUIEvent = null;
            this._isEventHandle = null;
            this._onEvent = null;
            for (int i = 0; i < this._eventData.Count; i++)
            {
                if (this._eventData[i].ID > 0)
                {
                    Log.LogE("LuaEvent.Uninitialize error : event data is not empty");
                }
            }
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift entries that have not been visited yet.
        /// Example: IDs [5, 0, 7] give i=2 kept, i=1 removed and cached, i=0 kept, which leaves [5,
        /// 7].
        /// </summary>
        public void Update()
        {
            for (int i = this._eventData.Count - 1; i >= 0; i--)
            {
                EventData item = this._eventData[i];
                if (item.ID <= 0)
                {
                    this._eventData.RemoveAt(i);
                    this._eventDataCache.Push(item);
                }
            }
        }

        /// <summary>
        /// One registration of the Lua UI callback on a UI delegate list. An ID of 0 means released
        /// and ready to be reused.
        /// </summary>
        private class EventData
        {
            private int _id;
            private LuaEvent.OnUIEventDelegate _callback;
            private bool _oneShot;

            public void Create(LuaEvent.OnUIEventDelegate callback, List<EventDelegate> list, int id, bool oneShot)
            {
                this._callback = callback;
                this._id = id;
                this._oneShot = oneShot;
                // Registers this object's own OnUIEvent method, so the later Remove must be given
                // the same list to find it.
                EventDelegate.Add(list, new EventDelegate.Callback(this.OnUIEvent), this._oneShot);
            }

            /// <summary>
            /// The list may be null; the one-shot path passes null because the object does not keep
            /// a reference to its list.
            /// </summary>
            public void Destroy(List<EventDelegate> list)
            {
                this._callback = null;
                this._id = 0;
                this._oneShot = false;
                if (list != null)
                {
                    EventDelegate.Remove(list, new EventDelegate.Callback(this.OnUIEvent));
                }
            }

            private void OnUIEvent()
            {
                // Copies the callback and id before Destroy zeroes them. Without the copies, a
                // one-shot entry would release itself and never reach Lua. After that its ID is 0,
                // so Update recycles it.
                LuaEvent.OnUIEventDelegate callback = this._callback;
                int id = this._id;
                if (this._oneShot)
                {
                    this.Destroy(null);
                }
                // Skips the call when the entry was already released, for example if the list
                // still fires it after RemoveUIEventHandle.
                if ((callback != null) && (id > 0))
                {
                    callback(id);
                }
            }

            public int ID =>
                this._id;
        }

        public delegate bool IsEventHandleDelegate(int id);

        public delegate bool OnEventDelegate(int id, EventArg arg);

        public delegate void OnUIEventDelegate(int id);
    }
}

namespace Assets.Scripts.Framework.Lua
{
    using Assets.Plugins.Common;
    using Assets.Scripts.Framework.Lua.Interaction;
    using UnityEngine;

    public class LuaFingerInput : Singleton<LuaFingerInput>, ILuaFingerInput
    {
        /// <summary>
        /// Bit mask of FingerEventType values; an event is passed on only when its bit is set here.
        /// </summary>
        private int _listeningType;
        private FingerEventHandler _handler;

        /// <summary>
        /// Keeps a single handler, so each call replaces the previous one.
        /// </summary>
        public void AddEventHandler(FingerEventHandler handler)
        {
            this._handler = handler;
        }

        /// <summary>
        /// type may combine several flags. Example: Listen(0x4|0x8, true) followed by Listen(0x4,
        /// false) leaves only 0x8 set.
        /// </summary>
        public void Listen(int type, bool add)
        {
            if (add)
            {
                this._listeningType |= type;
            }
            else
            {
                this._listeningType &= ~type;
            }
        }

        /// <summary>
        /// For drag begin, the last two floats carry the start position of the drag.
        /// </summary>
        private void OnDragBegin(int fingerIndex, Vector2 fingerPos, Vector2 startPos)
        {
            if (this.IsListening(4) && (this._handler != null))
            {
                this._handler(4, (float) fingerIndex, fingerPos.x, fingerPos.y, startPos.x, startPos.y);
            }
        }

        private void OnDragEnd(int fingerIndex, Vector2 fingerPos)
        {
            if (this.IsListening(0x10) && (this._handler != null))
            {
                this._handler(0x10, (float) fingerIndex, fingerPos.x, fingerPos.y, 0f, 0f);
            }
        }

        private void OnDragMove(int fingerIndex, Vector2 fingerPos, Vector2 delta)
        {
            if (this.IsListening(8) && (this._handler != null))
            {
                this._handler(8, (float) fingerIndex, fingerPos.x, fingerPos.y, delta.x, delta.y);
            }
        }

        private void OnFingerDown(int fingerIndex, Vector2 fingerPos)
        {
            if (this.IsListening(1) && (this._handler != null))
            {
                this._handler(1, (float) fingerIndex, fingerPos.x, fingerPos.y, 0f, 0f);
            }
        }

        /// <summary>
        /// The time the finger was held down goes in the fifth argument slot, and the last slot is
        /// 0.
        /// </summary>
        private void OnFingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
        {
            if (this.IsListening(2) && (this._handler != null))
            {
                this._handler(2, (float) fingerIndex, fingerPos.x, fingerPos.y, timeHeldDown, 0f);
            }
        }

        private void OnLongPress(int fingerIndex, Vector2 fingerPos)
        {
            if (this.IsListening(0x20) && (this._handler != null))
            {
                this._handler(0x20, (float) fingerIndex, fingerPos.x, fingerPos.y, 0f, 0f);
            }
        }

        private void OnMove(int fingerIndex, Vector2 fingerPos)
        {
            if (this.IsListening(0x80) && (this._handler != null))
            {
                this._handler(0x80, (float) fingerIndex, fingerPos.x, fingerPos.y, 0f, 0f);
            }
        }

        private void OnMoveBegin(int fingerIndex, Vector2 fingerPos)
        {
            if (this.IsListening(0x40) && (this._handler != null))
            {
                this._handler(0x40, (float) fingerIndex, fingerPos.x, fingerPos.y, 0f, 0f);
            }
        }

        private void OnMoveEnd(int fingerIndex, Vector2 fingerPos)
        {
            if (this.IsListening(0x100) && (this._handler != null))
            {
                this._handler(0x100, (float) fingerIndex, fingerPos.x, fingerPos.y, 0f, 0f);
            }
        }

        /// <summary>
        /// Pinch events have no finger index, so the four floats after the type are the x and y of
        /// both fingers.
        /// </summary>
        private void OnPinchBegin(Vector2 firstFinger, Vector2 secondFinger)
        {
            if (this.IsListening(0x800) && (this._handler != null))
            {
                this._handler(0x800, firstFinger.x, firstFinger.y, secondFinger.x, secondFinger.y, 0f);
            }
        }

        private void OnPinchEnd(Vector2 firstFinger, Vector2 secondFinger)
        {
            if (this.IsListening(0x2000) && (this._handler != null))
            {
                this._handler(0x2000, firstFinger.x, firstFinger.y, secondFinger.x, secondFinger.y, 0f);
            }
        }

        private void OnPinchMove(Vector2 firstFinger, Vector2 secondFinger, float delta)
        {
            if (this.IsListening(0x1000) && (this._handler != null))
            {
                // PinchMove is the only pinch event that fills the last slot, with the delta.
                this._handler(0x1000, firstFinger.x, firstFinger.y, secondFinger.x, secondFinger.y, delta);
            }
        }

        private void OnSwipe(int fingerIndex, Vector2 fingerPos, FingerGesture.SwipeDirection direction, float velocity)
        {
            if (this.IsListening(0x400) && (this._handler != null))
            {
                // The swipe direction is sent as its numeric enum value; velocity is not sent.
                this._handler(0x400, (float) fingerIndex, fingerPos.x, fingerPos.y, (float) direction, 0f);
            }
        }

        private void OnTap(int fingerIndex, Vector2 fingerPos, int tapCount)
        {
            if (this.IsListening(0x200) && (this._handler != null))
            {
                // The tap count goes in the fifth argument slot.
                this._handler(0x200, (float) fingerIndex, fingerPos.x, fingerPos.y, (float) tapCount, 0f);
            }
        }

        public void RemoveEventHandler()
        {
            this._handler = null;
        }

        /// <summary>
        /// Drops the handler and removes every subscription made in Initialize. Removal works
        /// because a new delegate for the same instance method compares equal to the one that was
        /// added. The listening mask is kept.
        /// </summary>
        public override void Uninitialize()
        {
            this._handler = null;
            FingerInputManager.OnFingerDown -= new FingerInputManager.FingerDownEventHandler(this.OnFingerDown);
            FingerInputManager.OnFingerUp -= new FingerInputManager.FingerUpEventHandler(this.OnFingerUp);
            FingerInputManager.OnFingerDragBegin -= new FingerInputManager.FingerDragBeginEventHandler(this.OnDragBegin);
            FingerInputManager.OnFingerDragMove -= new FingerInputManager.FingerDragMoveEventHandler(this.OnDragMove);
            FingerInputManager.OnFingerDragEnd -= new FingerInputManager.FingerDragEndEventHandler(this.OnDragEnd);
            FingerInputManager.OnFingerLongPress -= new FingerInputManager.FingerLongPressEventHandler(this.OnLongPress);
            FingerInputManager.OnFingerMoveBegin -= new FingerInputManager.FingerMoveEventHandler(this.OnMoveBegin);
            FingerInputManager.OnFingerMove -= new FingerInputManager.FingerMoveEventHandler(this.OnMove);
            FingerInputManager.OnFingerMoveEnd -= new FingerInputManager.FingerMoveEventHandler(this.OnMoveEnd);
            FingerInputManager.OnFingerSwipe -= new FingerInputManager.FingerSwipeEventHandler(this.OnSwipe);
            FingerInputManager.OnFingerTap -= new FingerInputManager.FingerTapEventHandler(this.OnTap);
            FingerInputManager.OnPinchBegin -= new FingerInputManager.PinchEventHandler(this.OnPinchBegin);
            FingerInputManager.OnPinchMove -= new FingerInputManager.PinchMoveEventHandler(this.OnPinchMove);
            FingerInputManager.OnPinchEnd -= new FingerInputManager.PinchEventHandler(this.OnPinchEnd);
        }

        /// <summary>
        /// True only when every bit of t is set in the mask; for the single flags used here, that
        /// means the one flag is set.
        /// </summary>
        private bool IsListening(int t) => 
            ((t & this._listeningType) == t);

        /// <summary>
        /// fingerPos is not read. When UICamera.first or UICamera.currentCamera is null the mask
        /// stays 0 and the result is true; otherwise the result is false when bit 0x800 of the
        /// first camera's eventReceiverMask is set.
        /// </summary>
        public bool IsEventValid(Vector2 fingerPos)
        {
            int eventType = 0;
            if ((UICamera.first != null) && (UICamera.currentCamera != null))
            {
                eventType = UICamera.first.eventReceiverMask;
            }
            return ((eventType & 0x800) == 0);
        }

        /// <summary>
        /// Each += adds another subscription, so calling this twice without Uninitialize in between
        /// would make every event reach the handler twice. Always returns true.
        /// </summary>
        public override bool Initialize()
        {
            FingerInputManager.OnFingerDown += new FingerInputManager.FingerDownEventHandler(this.OnFingerDown);
            FingerInputManager.OnFingerUp += new FingerInputManager.FingerUpEventHandler(this.OnFingerUp);
            FingerInputManager.OnFingerDragBegin += new FingerInputManager.FingerDragBeginEventHandler(this.OnDragBegin);
            FingerInputManager.OnFingerDragMove += new FingerInputManager.FingerDragMoveEventHandler(this.OnDragMove);
            FingerInputManager.OnFingerDragEnd += new FingerInputManager.FingerDragEndEventHandler(this.OnDragEnd);
            FingerInputManager.OnFingerLongPress += new FingerInputManager.FingerLongPressEventHandler(this.OnLongPress);
            FingerInputManager.OnFingerMoveBegin += new FingerInputManager.FingerMoveEventHandler(this.OnMoveBegin);
            FingerInputManager.OnFingerMove += new FingerInputManager.FingerMoveEventHandler(this.OnMove);
            FingerInputManager.OnFingerMoveEnd += new FingerInputManager.FingerMoveEventHandler(this.OnMoveEnd);
            FingerInputManager.OnFingerTap += new FingerInputManager.FingerTapEventHandler(this.OnTap);
            FingerInputManager.OnFingerSwipe += new FingerInputManager.FingerSwipeEventHandler(this.OnSwipe);
            FingerInputManager.OnPinchBegin += new FingerInputManager.PinchEventHandler(this.OnPinchBegin);
            FingerInputManager.OnPinchMove += new FingerInputManager.PinchMoveEventHandler(this.OnPinchMove);
            FingerInputManager.OnPinchEnd += new FingerInputManager.PinchEventHandler(this.OnPinchEnd);
            return true;
        }

        /// <summary>
        /// Argument layout: for finger events, the type, the finger index as a float, the x and y
        /// position, then two extras (start position, delta, hold time, tap count or direction) or
        /// zeros. The handler's bool result is ignored by every caller here.
        /// </summary>
        public delegate bool FingerEventHandler(int type, float finger, float fingerX, float fingerY, float thirdFloat, float fourthFloat);

        /// <summary>
        /// Each constant is one bit, so the values can be combined in the listening mask; the event
        /// methods use the same values as literals.
        /// </summary>
        private class FingerEventType
        {
            public const int FingerDown = 1;
            public const int FingerUp = 2;
            public const int DragBegin = 4;
            public const int DragMove = 8;
            public const int DragEnd = 0x10;
            public const int LongPress = 0x20;
            public const int MoveBegin = 0x40;
            public const int Move = 0x80;
            public const int MoveEnd = 0x100;
            public const int Tap = 0x200;
            public const int Swipe = 0x400;
            public const int PinchBegin = 0x800;
            public const int PinchMove = 0x1000;
            public const int PinchEnd = 0x2000;
        }
    }
}

public class LuaTableParam : Assets.Plugins.Common.IPoolObject
{
    /// <summary>
    /// Not null after any pool callback has run, and the same dictionary instance is kept across
    /// reuses.
    /// </summary>
    public DictionaryView<string, object> ParamTable;

    /// <summary>
    /// Allocates the dictionary only the first time; after that it is cleared so values from
    /// earlier use do not carry over.
    /// </summary>
    private void Reset()
    {
        if (this.ParamTable == null)
        {
            this.ParamTable = new DictionaryView<string, object>();
        }
        else
        {
            this.ParamTable.Clear();
        }
    }

    public void PoolConstructor()
    {
        this.Reset();
    }

    /// <summary>
    /// Both parameters are ignored; creating an object from the pool only empties the table.
    /// </summary>
    public void PoolCreate(object param1 = null, object param2 = null)
    {
        this.Reset();
    }

    public void PoolDestroy()
    {
        this.Reset();
    }

    public void PoolDestructor()
    {
        this.Reset();
    }
}
