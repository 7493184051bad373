// Part of the stand-in of the Unity engine: the settings of the bundle cache (WWW.LoadFromCacheOrDownload keeps no copy).
namespace UnityEngine
{
    public static class Caching
    {
        public static long maximumAvailableDiskSpace { get; set; } = long.MaxValue;
    }
}
