// Part of the stand-in of the Unity engine: the screen; its size is a setting of the stand-in (default 1280 x 720).
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; }
    }
}
