using System;
using System.IO;
using System.Reflection;
using Assets.Plugins.Common;
using UnityEngine;
using Xunit;
using GameBoot = Assets.Scripts.Logic.Boot.Boot;

namespace Game.Tests.Boot
{
    /// <summary>
    /// Starts the game as the host does (the repository's 002_Assets, a persistent folder of the test's own) and reads
    /// its log; Quit ends the run as the game's quit and the end of the process do, so the next start is a new one.
    /// </summary>
    public class BootWorld : IDisposable
    {
        public readonly string Persistent = Path.Combine(TestSetup.Root, "Boot-" + Guid.NewGuid().ToString("N"));
        private readonly TextWriter _out = Console.Out;
        private readonly TextWriter _error = Console.Error;
        private StringWriter _log = new StringWriter();

        public string Log { get { return _log.ToString(); } }

        public void Start(bool levelEditor)
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Game.sln")))
            {
                root = Path.GetDirectoryName(root);
            }
            NewProcess();
            _log = new StringWriter();
            Console.SetOut(_log);
            Console.SetError(_log);
            Host.Program.SetPaths(Path.Combine(root, "002_Assets"), Path.Combine(Persistent, "data"), Path.Combine(Persistent, "cache"));
            Host.Program.CreateBoot(levelEditor);
        }

        public void ClearLog()
        {
            _log.GetStringBuilder().Clear();
        }

        public void RunFramesUntil(string logLine)
        {
            for (int i = 0; i < 300 && !Log.Contains(logLine); i++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.True(Log.Contains(logLine), "not logged: " + logLine + "\n" + Log);
        }

        public void Quit()
        {
            PlayerLoop.Quit();
            GameBoot.InitLogic(false);
            GameBoot.InitFramework(false);
            GameBoot.InitCommon(false);
            NewProcess();
            Console.SetOut(_out);
            Console.SetError(_error);
        }

        /// <summary>What a process starts without: singletons, objects, the versions read, a started SDK, another region's settings.</summary>
        private static void NewProcess()
        {
            SingletonManager.Clear();
            PlayerLoop.ResetWorld();
            foreach (FieldInfo f in typeof(VersionInfo).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (f.FieldType == typeof(string) && !f.IsLiteral)
                {
                    f.SetValue(null, null);
                }
            }
            VersionInfo.PkgExtVersions.Clear();
            Assets.Plugins.PlatformService.CoreInitSubService.QuarenoInitSubService.Inited = false;
            ReleaseVersionInfoDefine.RegionName = VersionInfo.RegionName.EUR_US;
        }

        public void Dispose()
        {
            Quit();
            TestSetup.Initialize();
        }
    }
}
