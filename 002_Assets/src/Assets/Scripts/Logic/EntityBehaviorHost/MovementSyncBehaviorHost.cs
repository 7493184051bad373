/*
 * Registers with the shared HostUpdator as a movement-sync host. Each Update only sends an
 * UpdateMovementPkg notification through NotifySlaveScriptUsrData; it ignores deltaTime and holds
 * no state of its own.
 */
using Assets.Plugins.Common;
using XLua;
using UnityEngine;

using MoveSyncData = global::MoveSyncData;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    public class MovementSyncBehaviorHost : BehaviorHost
    {
        [DoNotGen]
        public MovementSyncBehaviorHost(LuaTable msgSender)
            : base(msgSender)
        {
            
        }

        public override void Initialize()
        {
            Singleton<HostUpdator>.GetInstance().AddMovementSyncBehaviorHost(this);
        }

        public override void UnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().RemoveMovementSyncBehaviorHost(this);
        }

        public void Update(uint deltaTime)
        {
            NotifySlaveScriptUsrData("UpdateMovementPkg");
        }
    }
}
