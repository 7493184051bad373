using Assets.Plugins.Common;
using XLua;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    /// <summary>
    /// Drives a monster-birth script once a frame while it is registered with HostUpdator, as
    /// MovementSyncBehaviorHost does for movement packets.
    /// </summary>
    public class MonsterBornBehaviorHost : BehaviorHost
    {
        public MonsterBornBehaviorHost(LuaTable msgSender)
            : base(msgSender)
        {
        }

        public override void Initialize()
        {
            Singleton<HostUpdator>.GetInstance().AddMonsterBornBehaviorHost(this);
        }

        public override void UnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().RemoveMonsterBornBehaviorHost(this);
        }

        public void Update(uint deltaTime)
        {
            NotifySlaveScriptUsrData("UpdateMonsterBorn");
        }
    }
}
