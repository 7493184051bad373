// Part of the stand-in of the Unity engine: the device description, a setting of the stand-in.
namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string deviceModel { get; set; } = "StandIn";
        public static string deviceUniqueIdentifier { get; set; } = "StandIn";
        public static bool supportsGyroscope { get; set; }
    }
}
