/*
 * Listens for a version-update event asking for a delayed game-state change, stores the requested
 * state id, and registers a frame callback through AddFrame. On the scheduled call that follows,
 * the stored id is cleared if one is set. The handler is registered by method name, so renaming
 * OnVersionUpdateDelayChangeGameState breaks the link without a compile error.
 */
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Scripts.Logic.Declare;
using Assets.Scripts.Logic.ModuleService;

namespace Assets.Scripts.Logic.VersionUpdate
{
    using EventService = Assets.Scripts.Framework.EventService;
    public class VersionUpdateLuaModule : ModuleBase, IScheduleHandler
    {
        private string _delayChangeGameStateId;

        public VersionUpdateLuaModule()
        {
            _delayChangeGameStateId = string.Empty;
        }

        protected override void OnInitializeModule()
        {
            EventService.EventService.GetInstance().AddEventHandler(EventId.VersionUpdateDelayChangeGameState, this, "OnVersionUpdateDelayChangeGameState");
        }

        protected override void OnUninitializeModule()
        {
            // Checks IsValidate first so removal is skipped when the event service is no longer
            // valid.
            if (EventService.EventService.IsValidate())
                EventService.EventService.GetInstance().RemoveEventHandler(this);
        }

        private void OnVersionUpdateDelayChangeGameState(EventArg arg)
        {
            var playArg = (EventDeclare.VersionUpdateDelayChangeGameStateArg)arg;
            _delayChangeGameStateId = playArg.gameStateId;
            // The id is read back on the next scheduled OnScheduleHandle call, not here.
            this.AddFrame();
        }

        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            if (!string.IsNullOrEmpty(_delayChangeGameStateId))
            {
                _delayChangeGameStateId = string.Empty;
            }
        }
    }

}
