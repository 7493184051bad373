// The start: plays the engine's part of opening the first scene, and no more. It sets Application's paths, creates the
// scene's GlobalDebug (from its prefab in Resources) and the boot GameObject with BootBridge (LevelEditorBoot with
// --level-editor) and runs frames at the target frame rate until Application.Quit, or for the number of frames given
// with --frames. The engine stand-in prints the log.
//   dotnet run --project host -- [--level-editor] [--frames N] [--data DIR] [--persistent DIR] [--cache DIR]
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Assets.Scripts.Logic.Boot;
using UnityEngine;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            bool levelEditor = false;
            int frames = -1;
            string data = "002_Assets";
            string persistent = Path.Combine("persistent", "data");
            string cache = Path.Combine("persistent", "cache");
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--level-editor": levelEditor = true; break;
                    case "--frames": frames = int.Parse(args[++i]); break;
                    case "--data": data = args[++i]; break;
                    case "--persistent": persistent = args[++i]; break;
                    case "--cache": cache = args[++i]; break;
                    default:
                        Console.Error.WriteLine("usage: host [--level-editor] [--frames N] [--data DIR] [--persistent DIR] [--cache DIR]");
                        return 2;
                }
            }

            SetPaths(data, persistent, cache);
            CreateBoot(levelEditor);
            Stopwatch clock = Stopwatch.StartNew();
            for (int frame = 0; !PlayerLoop.HasQuit && frame != frames; frame++)
            {
                PlayerLoop.RunFrame();
                int frameMs = 1000 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
                long wait = (frame + 1) * (long)frameMs - clock.ElapsedMilliseconds;
                if (wait > 0)
                {
                    Thread.Sleep((int)wait);
                }
            }
            PlayerLoop.Quit();
            return 0;
        }

        /// <summary>The engine's folders: data (Resources are read from it), its StreamingAssets, and the two writable ones.</summary>
        public static void SetPaths(string data, string persistent, string cache)
        {
            Application.dataPath = data;
            Application.streamingAssetsPath = Path.Combine(data, "StreamingAssets");
            Application.persistentDataPath = persistent;
            Application.temporaryCachePath = cache;
        }

        /// <summary>The first scene's objects: GlobalDebug (its prefab, with the settings it names) and BootBridge, or
        /// LevelEditorBoot for the level editor.</summary>
        public static GameObject CreateBoot(bool levelEditor)
        {
            GameObject.Instantiate(Resources.Load<GameObject>("GlobalDebug")).name = "GlobalDebug";
            GameObject boot = new GameObject(levelEditor ? "LevelEditorBoot" : "BootBridge");
            if (levelEditor)
            {
                boot.AddComponent<LevelEditorBoot>();
            }
            else
            {
                boot.AddComponent<BootBridge>();
            }
            return boot;
        }
    }
}
