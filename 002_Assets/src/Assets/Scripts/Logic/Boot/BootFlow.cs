using System.Collections;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using Assets.Scripts.Logic.Update;

namespace Assets.Scripts.Logic.Boot
{
    /// <summary>
    /// The boot sequence after the framework is up: launch screen (first start only), the update flows (InitGame
    /// starts the Lua framework), then the logic layer, as LevelEditorBoot does once its preload is done.
    /// </summary>
    public class BootFlow : SimpleSingleton<BootFlow>
    {
        public IEnumerator Run(bool first)
        {
            Log.LogD("BootFlow - Run({0})", first);
            UpdateService update = Singleton<UpdateService>.GetInstance();
            if (first)
            {
                yield return update.Launch();
            }

            update.Start();
            while (!update.isDone)
            {
                yield return null;
            }

            Boot.InitLogic(true);
            Singleton<EventService>.GetInstance().SendEvent(EventId.BootInitComplete);
            Boot.InitFinally();
            Log.LogD("BootFlow - Run(): finished.");
        }
    }
}
