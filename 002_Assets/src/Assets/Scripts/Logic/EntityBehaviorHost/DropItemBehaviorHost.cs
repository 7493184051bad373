using Assets.Plugins.Common;
using XLua;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    /// <summary>
    /// Drives a dropped item's script once a frame while it is registered with HostUpdator, as
    /// MovementSyncBehaviorHost does for movement packets.
    /// </summary>
    public class DropItemBehaviorHost : BehaviorHost
    {
        public DropItemBehaviorHost(LuaTable msgSender)
            : base(msgSender)
        {
        }

        public override void Initialize()
        {
            Singleton<HostUpdator>.GetInstance().AddDropItemBehaviorHost(this);
        }

        public override void UnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().RemoveDropItemBehaviorHost(this);
        }

        public void Update(uint deltaTime)
        {
            NotifySlaveScriptUsrData("UpdateDropItem");
        }
    }
}
