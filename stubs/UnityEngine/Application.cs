// Part of the stand-in of the Unity engine: the application's paths (set by the host or the tests) and state.
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        private static string s_DataPath;
        private static string s_StreamingAssetsPath;
        private static string s_PersistentDataPath;
        private static string s_TemporaryCachePath;

        /// <summary>Default: the current directory.</summary>
        public static string dataPath
        {
            get { return s_DataPath ?? (s_DataPath = Normalize(Directory.GetCurrentDirectory())); }
            set { s_DataPath = Normalize(value); }
        }

        /// <summary>Default: dataPath/StreamingAssets.</summary>
        public static string streamingAssetsPath
        {
            get { return s_StreamingAssetsPath ?? dataPath + "/StreamingAssets"; }
            set { s_StreamingAssetsPath = Normalize(value); }
        }

        /// <summary>Created when set or first read. Default: ./persistent. PlayerPrefs are kept in it.</summary>
        public static string persistentDataPath
        {
            get { return s_PersistentDataPath ?? (persistentDataPath = Path.Combine(Directory.GetCurrentDirectory(), "persistent")); }
            set { s_PersistentDataPath = CreateDirectory(value); }
        }

        /// <summary>Created when set or first read. Default: a folder under the system's temporary folder.</summary>
        public static string temporaryCachePath
        {
            get { return s_TemporaryCachePath ?? (temporaryCachePath = Path.Combine(Path.GetTempPath(), "UnityTemporaryCache")); }
            set { s_TemporaryCachePath = CreateDirectory(value); }
        }

        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static string unityVersion { get { return "5.6.7f1"; } }
        public static int targetFrameRate { get; set; } = -1;
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        /// <summary>The frame loop sends OnApplicationQuit and saves PlayerPrefs at the end of the frame.</summary>
        public static void Quit() { PlayerLoop.s_QuitRequested = true; }

        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

        /// <summary>Scenes are not built here: every object stays in the one scene, so this only logs the level named.</summary>
        public static void LoadLevel(string name) { Debug.Log("Application.LoadLevel: " + name); }

        private static string Normalize(string path) { return Path.GetFullPath(path).Replace('\\', '/').TrimEnd('/'); }

        private static string CreateDirectory(string path)
        {
            path = Normalize(path);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
