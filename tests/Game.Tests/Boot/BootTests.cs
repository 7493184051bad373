/*
 * Boots the game through BootWorld, which starts it as the host would with a fresh persistent
 * folder, and judges the boot by the lines it logs. AssertInOrder requires each expected line to
 * appear after the end of the previous match, and no "Exception" anywhere in the log. The tests
 * cover a first start followed by a second start, a logout that rebuilds the services and boots
 * again, and the level-editor start.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Scripts.Logic;
using Xunit;
using GameBoot = Assets.Scripts.Logic.Boot.Boot;

namespace Game.Tests.Boot
{
    public class BootTests
    {
        private static void AssertInOrder(string log, params string[] lines)
        {
            // at moves past each match, which enforces the order: for lines A then B in the log "B
            // A B", A is found at 2, at becomes 3, and B is then found at 4.
            int at = 0;
            foreach (string line in lines)
            {
                int found = log.IndexOf(line, at);
                Assert.True(found >= 0, "not logged in order: " + line + "\n" + log);
                at = found + line.Length;
            }
            Assert.DoesNotContain("Exception", log);
        }

        [Fact]
        public void FreshStartRunsTheUpdateFlowToTheEndAndTheNextStartIsNoNewApp()
        {
            using (BootWorld world = new BootWorld())
            {
                world.Start(false);
                world.RunFramesUntil("BootFlow - Run(): finished.");
                AssertInOrder(world.Log, "TryCleanCache Clean true 0.1.0.1 0.0.0.0", "BootFlow - Run(True)", "PrepareUpdate - Init(): AppVersion:0.1.0.1, ResVersion:0.0.0.0",
                    "AppUpdate - OnSuccess()", "FirstExtract - OnSuccess()", "AfterAppUpdate - CopyoutConfig()", "ResourceUpdate - OnSuccess()",
                    "InitGame - Preload(): Finished, result:True", "ResourcesVerify - isDone", "UpdateService - Finished.", "Boot - InitFinally()");
                Assert.StartsWith("main;", MonoSingleton<LuaService>.GetInstance().Md5);
                Assert.True(Singleton<HostUpdator>.IsValidate());
                // Quit resets the process state but keeps Persistent, so the second Start reads
                // what the first one wrote.
                world.Quit();

                world.Start(false);
                world.RunFramesUntil("BootFlow - Run(): finished.");
                AssertInOrder(world.Log, "TryCleanCache Clean false 0.1.0.1 0.1.0.1", "PrepareUpdate - Init(): AppVersion:0.1.0.1, ResVersion:0.1.0.1",
                    "AfterAppUpdate - Not new app, go to next step.", "ResourcesVerify - isDone");
            }
        }

        [Fact]
        public void LogoutRebuildsTheLayersAndRunsTheBootAgain()
        {
            using (BootWorld world = new BootWorld())
            {
                world.Start(false);
                world.RunFramesUntil("BootFlow - Run(): finished.");
                LuaService lua = MonoSingleton<LuaService>.GetInstance();
                // Clearing the log lets AssertInOrder see only the rerun's lines; setting Logout
                // makes the running game boot again without a new Start.
                world.ClearLog();
                GameBoot.Logout = true;
                world.RunFramesUntil("BootFlow - Run(): finished.");
                AssertInOrder(world.Log, "BootFlow - Run(False)", "PrepareUpdate - Start()", "InitGame - Start()", "UpdateService - Finished.");
                // A different LuaService instance shows the services were rebuilt, not reused.
                Assert.NotSame(lua, MonoSingleton<LuaService>.GetInstance());
                Assert.True(MonoSingleton<LuaService>.GetInstance());
                Assert.True(MonoSingleton<ScheduleService>.GetInstance());
                Assert.DoesNotContain("Exception", world.Log);
            }
        }

        [Fact]
        public void LevelEditorBootsThroughItsPreloadToTheLuaEntry()
        {
            using (BootWorld world = new BootWorld())
            {
                // true starts the level editor; its Lua entry sets LevelEditor.started, which is
                // read through the LuaEnv's globals.
                world.Start(true);
                world.RunFramesUntil("Boot - InitFinally()");
                Assert.True(MonoSingleton<LuaService>.GetInstance().LuaEnv.Global.GetInPath<bool>("LevelEditor.started"));
                Assert.DoesNotContain("Exception", world.Log);
            }
        }
    }
}
