// Part of the stand-in of the Unity engine: the screen; its size is a setting of the stand-in (default 1280 x 720).
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; }
        public static bool autorotateToLandscapeRight { get; set; }
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static ScreenOrientation orientation { get; set; }
        public static bool fullScreen { get; set; }
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
    }
}
