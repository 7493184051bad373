// Part of the stand-in of the Unity engine: the input devices. There is no touch screen and no keyboard: the touches of
// this frame are handed in through SetTouches (the stand-in's own entry point) and read back as Unity reports them; no key
// is ever down. The mouse is simulated with the first touch, as Unity does on a touch screen: its left button (0) is down
// while the touch lasts, and mousePosition follows it.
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

        public static void SetTouches(params Touch[] touches)
        {
            s_Touches = touches ?? new Touch[0];
            if (s_Touches.Length > 0) mousePosition = s_Touches[0].position;
        }

        private static bool FirstTouch(int button, bool down, bool up)
        {
            if (button != 0 || s_Touches.Length == 0) return false;
            TouchPhase phase = s_Touches[0].phase;
            bool ended = phase == TouchPhase.Ended || phase == TouchPhase.Canceled;
            return down ? phase == TouchPhase.Began : up ? ended : !ended;
        }

        public static bool GetMouseButton(int button) { return FirstTouch(button, false, false); }
        public static bool GetMouseButtonDown(int button) { return FirstTouch(button, true, false); }
        public static bool GetMouseButtonUp(int button) { return FirstTouch(button, false, true); }

        public static bool anyKey { get { return s_Touches.Length > 0; } }
        public static bool anyKeyDown { get { foreach (Touch t in s_Touches) if (t.phase == TouchPhase.Began) return true; return false; } }

        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }
    }
}
