using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Logic.Boot
{
    /// <summary>
    /// The client repair: the repair button shown while the game boots, and the cache cleaning it and the
    /// update flows run. A repair deletes every cache and restarts the app, which then extracts afresh.
    /// </summary>
    public static class RepairTool
    {
        private const string ShaderCacheFolder = "UnityShaderCache";
        private const string DllFolder = "Dll";

        private static GameObject _repairGo;

        public static void ShowRepairButton()
        {
            if (_repairGo != null)
            {
                return;
            }

            _repairGo = new GameObject("RepairTool");
            ExtObject.ExtDontDestroyOnLoad(_repairGo);
            _repairGo.AddComponent<RepairBehavior>();
        }

        public static void HideRepairButton()
        {
            if (_repairGo != null)
            {
                Object.Destroy(_repairGo);
                _repairGo = null;
            }
        }

        /// <summary>Deletes Unity's own cache folder (downloaded bundles, temporary files).</summary>
        public static bool CleanUnityCache()
        {
            return CleanFolder(FileManager.GetUnityCachePath());
        }

        public static bool CleanShaderCache()
        {
            return CleanFolder(FileManager.CombinePath(FileManager.GetUnityCachePath(), ShaderCacheFolder));
        }

        /// <summary>
        /// Unity cache first, then the extracted resources, then the libraries DllCheck put in the cache; the
        /// result names the first step that failed.
        /// </summary>
        public static CleanCacheResult CleanAllCache()
        {
            if (!CleanUnityCache())
            {
                return CleanCacheResult.FailCleanUnityCache;
            }

            if (!CleanFolder(FileManager.GetIFSExtractPath()))
            {
                return CleanCacheResult.FailCleanResCache;
            }

            if (!CleanFolder(FileManager.CombinePath(FileManager.GetCachePath(), DllFolder)))
            {
                return CleanCacheResult.FailCleanAllCache;
            }

            return CleanCacheResult.Suc;
        }

        public static void Repair()
        {
            Log.LogD("RepairTool - Repair()");
            CleanCacheResult result = CleanAllCache();
            if (result != CleanCacheResult.Suc)
            {
                Log.LogE("RepairTool - Repair(): clean cache failed, {0}", result);
            }

            NativeHelper.Restart();
        }

        private static bool CleanFolder(string path)
        {
            if (string.IsNullOrEmpty(path) || !FileManager.IsDirectoryExist(path))
            {
                return true;
            }

            return FileManager.DeleteDirectory(path);
        }
    }
}
