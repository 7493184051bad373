// Part of the stand-in of the Unity engine: the input devices. There is no touch screen and no keyboard: the touches of
// this frame are handed in through SetTouches (the stand-in's own entry point) and read back as Unity reports them; no key
// is ever down.
namespace UnityEngine
{
    public static class Input
    {
        private static Touch[] s_Touches = new Touch[0];
        private static readonly Gyroscope s_Gyro = new Gyroscope();

        public static Gyroscope gyro { get { return s_Gyro; } }

        public static Vector3 mousePosition { get; set; }

        public static int touchCount { get { return s_Touches.Length; } }

        public static Touch GetTouch(int index) { return s_Touches[index]; }

        public static void SetTouches(params Touch[] touches) { s_Touches = touches ?? new Touch[0]; }

        public static bool anyKey { get { return s_Touches.Length > 0; } }
        public static bool anyKeyDown { get { foreach (Touch t in s_Touches) if (t.phase == TouchPhase.Began) return true; return false; } }

        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }
    }
}
