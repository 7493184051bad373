using Assets.Plugins.Common;
using Assets.Scripts.Framework.ScheduleService;
using XLua;

namespace Assets.Scripts.Framework.Lua.Interaction
{
    /// <summary>
    /// Gives the Lua side its frame tick: each update first recycles the finished UI event entries of
    /// LuaEvent, then calls ScheduleService.OnUpdate in Lua with the frame's delta time.
    /// </summary>
    public class LuaSchedule : SimpleSingleton<LuaSchedule>, IScheduleHandler
    {
        public delegate void OnUpdateDelegate(float deltaTime);

        private OnUpdateDelegate _onUpdate;

        public void Initialize(LuaEnv lua)
        {
            _onUpdate = lua.Global.GetInPath<OnUpdateDelegate>("ScheduleService.OnUpdate");
            this.AddUpdate();
        }

        public void UnInitialize()
        {
            this.RemoveUpdate();
            _onUpdate = null;
        }

        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            if (SimpleSingleton<LuaEvent>.IsValidate())
            {
                SimpleSingleton<LuaEvent>.GetInstance().Update();
            }

            if (_onUpdate != null)
            {
                _onUpdate(UnityEngine.Time.deltaTime);
            }
        }
    }
}
