/*
 * Forwards screen brightness, free storage, restart and input method font size calls to
 * AndroidNativeHelper, passing arguments and results through unchanged.
 */
namespace Assets.Plugins.Common
{
    public static class NativeHelper
    {
        public static float GetScreenBrightness()
        {
            return AndroidNativeHelper.GetScreenBrightness();
        }

        public static void SetScreenBrightness(float b)
        {
            AndroidNativeHelper.SetScreenBrightness(b);
        }

        public static long GetFreeSizeKbForPath(string path)
        {
            return AndroidNativeHelper.GetFreeSizeKbForPath(path);
        }

        public static void Restart()
        {
            AndroidNativeHelper.Restart();
        }

        /// <summary>
        /// Unit and size reach the native call without any checks.
        /// </summary>
        public static void SetIMEFontSize(int unit, float size)
        {
            AndroidNativeHelper.SetIMEFontSize(unit, size);
        }
    }
}
