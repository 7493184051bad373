/*
 * Buffers server move notifications for remote actors and releases them to the scene in batches
 * capped per frame. MoveNtfHandler, registered for SCMSG_MOVE_NTF in vInitialize, and
 * ProcessMoveNtf, fed from a Lua table, each build a pooled MoveToEventCache stamped with the
 * current frame and append it to MoveToEventCacheList. On every vUpdate, UpdateMoveToList moves
 * entries into CurProcessList, sends them in one SceneRemoteMoveSync event and then returns them
 * to the pool. ProcessSelfNtf records the player's own server id, used to drop its own
 * notifications, and starts or refreshes server time sync. InitConstValue supplies the batching
 * limits and heartbeat interval that these steps read.
 */
namespace Assets.Scripts.Logic.SceneHost
{
    using System.Runtime.CompilerServices;
    using Assets.Plugins.Common;
    using Assets.Scripts.Framework;
    using Assets.Scripts.Framework.EventService;
    using Assets.Scripts.Logic;
    using Assets.Scripts.Logic.DataService;
    using Assets.Scripts.Logic.Declare;
    using Assets.Scripts.Logic.MoveSync;
    using CSProtocol;
    using UnityEngine;
    using XLua;

    public class SceneRemoteHost : SceneHostBase
    {
        public int MaxObjectCount;
        /// <summary>
        /// Entries waiting to be sent, in arrival order. The list is null until vInitialize creates
        /// it, so any handler or update that runs before then would fail.
        /// </summary>
        public CMList<MoveToEventCache> MoveToEventCacheList;
        /// <summary>
        /// Scratch list that is filled and emptied within each UpdateMoveToList call, so it is
        /// empty between calls.
        /// </summary>
        public CMList<MoveToEventCache> CurProcessList;
        /// <summary>
        /// Starts at uint.MaxValue, so until ProcessSelfNtf sets it, the self filter only matches
        /// an actor with that id.
        /// </summary>
        public uint SelfPlayerSvrId = uint.MaxValue;
        /// <summary>
        /// Checked only by MoveNtfHandler. ProcessMoveNtf queues the player's own moves regardless
        /// of this flag.
        /// </summary>
        public bool FilterSelfPlayer = true;
        /// <summary>
        /// Reused for every batch. UpdateMoveToList writes CurProcessList into it, so it must be
        /// assigned before the first batch is sent.
        /// </summary>
        public EventDeclare.SceneRemoteMoveSyncArg SceneRemoteMoveSyncArg;
        /// <summary>
        /// While true, every vLateUpdate sends SceneFlashUpdate.
        /// </summary>
        public bool FlashUpdateSwitch;
        private bool isPrepare;
        [CompilerGenerated]
        private static DelegateBridge _c__Hotfix0_ctor;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_get_IsPrepare;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_set_IsPrepare;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_ClearFollowID;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_vInitialize;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_vUnInitialize;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_ProcessSelfNtf;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_InitConstValue;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_vUpdate;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_vLateUpdate;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_ClearMoveToListById;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_UpdateMoveToList;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_ProcessMoveNtf;
        [CompilerGenerated]
        private static DelegateBridge __Hotfix0_MoveNtfHandler;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SceneRemoteHost()
        {
            // When set, the static bridge receives the new instance after the field initializers,
            // so the two inline defaults are already in place.
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp37(this);
            }
        }

        /// <summary>
        /// False after vInitialize and true after the first vUpdate. When a setter bridge is set,
        /// it replaces the write, so the backing field is left unchanged.
        /// </summary>
        public bool IsPrepare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                DelegateBridge bridge = __Hotfix0_get_IsPrepare;
                if (bridge != null)
                {
                    return bridge.__Gen_Delegate_Imp107(this);
                }
                return this.isPrepare;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                DelegateBridge bridge = __Hotfix0_set_IsPrepare;
                if (bridge != null)
                {
                    bridge.__Gen_Delegate_Imp94(this, value);
                }
                else
                {
                    this.isPrepare = value;
                }
            }
        }
        /// <summary>
        /// Removes followServerID from the IdList of every queued entry, but only its first
        /// occurrence in each entry. Entries are never removed, and their primary Id is not
        /// checked. Example: IdList {7, 9, 12} with followServerID 9 gives index 1, and the list is
        /// rebuilt as {7, 12}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearFollowID(uint followServerID)
        {
            DelegateBridge bridge = __Hotfix0_ClearFollowID;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp108(this, followServerID);
            }
            else
            {
                for (int i = 0; i < this.MoveToEventCacheList.Count; i++)
                {
                    MoveToEventCache cache = this.MoveToEventCacheList[i];
                    if (cache.IdList != null)
                    {
                        int index = -1;
                        for (int j = 0; j < cache.IdList.Length; j++)
                        {
                            if (cache.IdList[j] == followServerID)
                            {
                                index = j;
                                break;
                            }
                        }
                        if (index >= 0)
                        {
                            // A length of 1 means the match was the only id, so the list becomes
                            // null rather than an empty array, which matches how the handlers
                            // store single-actor notifications.
                            if (cache.IdList.Length <= 1)
                            {
                                cache.IdList = null;
                            }
                            else
                            {
                                // Copies every element except the matched index into an array one
                                // shorter.
                                uint[] idList = new uint[cache.IdList.Length - 1];
                                int num3 = 0;
                                for (int k = 0; k < cache.IdList.Length; k++)
                                {
                                    if (k != index)
                                    {
                                        idList[num3] = cache.IdList[k];
                                        num3++;
                                    }
                                }
                                cache.IdList = idList;
                            }
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void vInitialize()
        {
            DelegateBridge bridge = __Hotfix0_vInitialize;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp37(this);
            }
            else
            {
                // The base class initializes first. The lists are then replaced with new ones of
                // capacity 8, so anything queued earlier is dropped without going back to the
                // pool.
                base.vInitialize();
                this.IsPrepare = false;
                this.MoveToEventCacheList = new CMList<MoveToEventCache>(8);
                this.CurProcessList = new CMList<MoveToEventCache>(8);
                // The handler is registered only after the lists exist, because the first
                // notification appends to MoveToEventCacheList.
                Singleton<NetworkService>.GetInstance().RegisterMsgHandler(MGROUP_CS_MSGID.SCMSG_MOVE_NTF, new NetMsgDelegate(this.MoveNtfHandler));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void vUnInitialize()
        {
            DelegateBridge bridge = __Hotfix0_vUnInitialize;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp37(this);
            }
            else
            {
                base.vUnInitialize();
                // Stops the server time updates that ProcessSelfNtf started and unregisters the
                // move handler. The queued lists are left as they are.
                Singleton<MoveSyncTime>.GetInstance().DisableUpdateSvrTime();
                Singleton<NetworkService>.GetInstance().UnRegisterMsgHandler(MGROUP_CS_MSGID.SCMSG_MOVE_NTF);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessSelfNtf(uint selfPlayerActorID, ulong svrTime)
        {
            DelegateBridge bridge = __Hotfix0_ProcessSelfNtf;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp977(this, selfPlayerActorID, svrTime);
            }
            else
            {
                // The id is stored before time sync, so MoveNtfHandler can filter the player's own
                // moves from then on.
                this.SelfPlayerSvrId = selfPlayerActorID;
                // The first call starts server time updating with the current
                // HeartBeatIntervalTime, so InitConstValue should run before it. Later calls only
                // refresh the time.
                if (!Singleton<MoveSyncTime>.GetInstance().IsUpdateSvrTime())
                {
                    Singleton<MoveSyncTime>.GetInstance().EnableUpdateSvrTime(svrTime, GlobalDebug.MoveSyncDebugConfig.HeartBeatIntervalTime);
                }
                else
                {
                    Singleton<MoveSyncTime>.GetInstance().RefreshTime(svrTime);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitConstValue(LuaTable value)
        {
            DelegateBridge bridge = __Hotfix0_InitConstValue;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp92(this, value);
            }
            else
            {
                // Reads values from fixed integer keys of the Lua table: 5, 6, 10, 14, 13, 15, 26
                // and 27. Most go into the global move-sync config, while key 13 goes to the data
                // service's SpeedUpCountDown.
                GlobalDebug.MoveSyncDebugConfig.MaxDirectionCount = value.Get<int, int>(5);
                GlobalDebug.MoveSyncDebugConfig.ReportInterval = value.Get<int, int>(6);
                GlobalDebug.MoveSyncDebugConfig.HeartBeatIntervalTime = value.Get<int, int>(10);
                GlobalDebug.MoveSyncDebugConfig.SpeedUpSpeed = value.Get<int, int>(14);
                Singleton<DataService>.GetInstance().MoveSyncData.SpeedUpCountDown = value.Get<int, int>(13);
                GlobalDebug.MoveSyncDebugConfig.SpeedUpTime = value.Get<int, int>(15);
                // These two values drive UpdateMoveToList: the per-frame budget and the age in
                // frames after which an entry is sent regardless of that budget.
                GlobalDebug.MoveSyncDebugConfig.UpdateMoveToPerFrame = value.Get<int, int>(0x1a);
                GlobalDebug.MoveSyncDebugConfig.MoveToEventMaxDelayFrame = value.Get<int, int>(0x1b);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void vUpdate()
        {
            DelegateBridge bridge = __Hotfix0_vUpdate;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp37(this);
            }
            else
            {
                // The queue is flushed before IsPrepare is first set, so IsPrepare turning true
                // means at least one update pass has run.
                this.UpdateMoveToList();
                if (!this.IsPrepare)
                {
                    this.IsPrepare = true;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void vLateUpdate()
        {
            DelegateBridge bridge = __Hotfix0_vLateUpdate;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp37(this);
            }
            else if (this.FlashUpdateSwitch)
            {
                Singleton<EventService>.GetInstance().SendEvent(EventId.SceneFlashUpdate);
            }
        }

        /// <summary>
        /// Removes every entry whose primary Id equals actorID and returns it to the pool. Ids
        /// inside IdList are not touched, so ClearFollowID handles those.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearMoveToListById(int actorID)
        {
            DelegateBridge bridge = __Hotfix0_ClearMoveToListById;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp98(this, actorID);
            }
            else
            {
                for (int i = 0; i < this.MoveToEventCacheList.Count; i++)
                {
                    MoveToEventCache cache = this.MoveToEventCacheList[i];
                    if (cache.Id == actorID)
                    {
                        this.MoveToEventCacheList.RemoveAt(i);
                        // Stepping back one keeps the entry that shifted into slot i from being
                        // skipped.
                        i--;
                        Singleton<DataService>.GetInstance().MoveSyncData.MoveToEventCachePool.DestroyObject(cache);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateMoveToList()
        {
            DelegateBridge bridge = __Hotfix0_UpdateMoveToList;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp37(this);
            }
            else
            {
                // Counts the entries taken under the per-frame budget. Overdue entries are taken
                // without adding to this count.
                int num = 0;
                int frameCount = Time.frameCount;
                for (int i = 0; i < this.MoveToEventCacheList.Count; i++)
                {
                    MoveToEventCache item = this.MoveToEventCacheList[i];
                    bool flag = false;
                    // Example: frame 100, budget 2, max delay 5, and queued frames 93, 98, 99, 99.
                    // The entry from 93 is overdue (7 > 5) and is taken free. The entries from 98
                    // and 99 use up the budget, and the last 99 stays queued. Order is preserved.
                    if ((frameCount - item.Frame) > GlobalDebug.MoveSyncDebugConfig.MoveToEventMaxDelayFrame)
                    {
                        flag = true;
                    }
                    else if (num < GlobalDebug.MoveSyncDebugConfig.UpdateMoveToPerFrame)
                    {
                        flag = true;
                        num++;
                    }
                    if (flag)
                    {
                        this.CurProcessList.Add(item);
                        this.MoveToEventCacheList.RemoveAt(i);
                        i--;
                    }
                }
                if (this.CurProcessList.Count > 0)
                {
                    this.SceneRemoteMoveSyncArg.MoveToEventCacheList = this.CurProcessList;
                    // The entries go back to the pool as soon as SendEvent returns, so listeners
                    // must not keep references to them past the event.
                    Singleton<EventService>.GetInstance().SendEvent(EventId.SceneRemoteMoveSync, this.SceneRemoteMoveSyncArg, false);
                    for (int j = 0; j < this.CurProcessList.Count; j++)
                    {
                        Singleton<DataService>.GetInstance().MoveSyncData.MoveToEventCachePool.DestroyObject(this.CurProcessList[j]);
                    }
                    // Clearing here leaves the scratch list empty for the next frame.
                    this.CurProcessList.Clear();
                }
                // Records the backlog left after this frame for debug display.
                GlobalDebug.MoveSyncDebugConfig.MoveToCount = this.MoveToEventCacheList.Count;
            }
        }

        /// <summary>
        /// Lua-side version of MoveNtfHandler. It skips the self filter and does not release any
        /// message. The primary actor comes from actorID, and the extra ids come from Lua indices 2
        /// to actorCount of actorIDList. Example: actorCount 3 reads indices 2 and 3 into an IdList
        /// of length 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessMoveNtf(uint actorID, uint actorCount, LuaTable actorIDList, uint speed, LuaTable moveData)
        {
            DelegateBridge bridge = __Hotfix0_ProcessMoveNtf;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp978(this, actorID, actorCount, actorIDList, speed, moveData);
            }
            else
            {
                MoveToEvent evt = MoveSyncUtil.TransMoveToEventByLuaTable(actorID, moveData, speed);
                MoveToEventCache item = Singleton<DataService>.GetInstance().MoveSyncData.MoveToEventCachePool.CreateObject();
                // If the pool returns null, the notification is dropped and the converted event is
                // discarded.
                if (item != null)
                {
                    item.Id = actorID;
                    if (actorCount > 1)
                    {
                        item.IdList = new uint[actorCount - 1];
                        for (int i = 2; i <= actorCount; i++)
                        {
                            item.IdList[i - 2] = actorIDList.Get<int, uint>(i);
                        }
                    }
                    else
                    {
                        item.IdList = null;
                    }
                    item.Evt = evt;
                    item.Frame = Time.frameCount;
                    // A State of 0 marks the entry as a stop.
                    byte state = moveData.Get<byte>("State");
                    item.IsStop = state == 0;
                    this.MoveToEventCacheList.Add(item);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MoveNtfHandler(CSSvrPkg msg)
        {
            DelegateBridge bridge = __Hotfix0_MoveNtfHandler;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp92(this, msg);
            }
            else
            {
                // ActorIDList[0] is the primary actor, and the remaining ids up to bActorCount are
                // copied into IdList. Example: bActorCount 3 gives IdList {ActorIDList[1],
                // ActorIDList[2]}. A count of 0 queues nothing.
                SCPKG_MOVE_NTF stMoveNtf = msg.stPkgBody.stMoveNtf;
                if (stMoveNtf.bActorCount > 0)
                {
                    uint actorID = stMoveNtf.ActorIDList[0];
                    if (this.FilterSelfPlayer && (this.SelfPlayerSvrId == actorID))
                    {
                        // The message must be released on every path, so this early return
                        // releases it first.
                        msg.Release();
                        return;
                    }
                    MoveToEvent evt = MoveSyncUtil.TransMoveToEvent(actorID, stMoveNtf.stMoveData, stMoveNtf.dwSpeed);
                    MoveToEventCache item = Singleton<DataService>.GetInstance().MoveSyncData.MoveToEventCachePool.CreateObject();
                    if (item != null)
                    {
                        item.Id = actorID;
                        if (stMoveNtf.bActorCount > 1)
                        {
                            item.IdList = new uint[stMoveNtf.bActorCount - 1];
                            for (int i = 1; i < stMoveNtf.bActorCount; i++)
                            {
                                item.IdList[i - 1] = stMoveNtf.ActorIDList[i];
                            }
                        }
                        else
                        {
                            item.IdList = null;
                        }
                        item.Evt = evt;
                        item.Frame = Time.frameCount;
                        // A bState of 0 marks the entry as a stop, as in ProcessMoveNtf.
                        item.IsStop = stMoveNtf.stMoveData.bState == 0;
                        this.MoveToEventCacheList.Add(item);
                    }
                }
                // Reached both after queuing and when the actor count is 0, so every message that
                // is not filtered is released here.
                msg.Release();
            }
        }
    }
}
