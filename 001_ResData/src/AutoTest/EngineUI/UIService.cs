/*
 * Static facade over one prompt cursor: Initialize creates a UnityHandCursor, Show and Hide
 * forward to it, and Unintialize destroys it, so Initialize must run first.
 */
namespace AutoTest.EngineUI
{
    public class UIService
    {
        private static IPromptUI cursorUI;

        public static void Initialize()
        {
            cursorUI = new UnityHandCursor();
        }

        public static void Unintialize()
        {
            cursorUI.Destory();
            cursorUI = null;
        }

        public static void ShowCursor(AVetor3 pos)
        {
            cursorUI.Show(pos);
        }

        public static void HideCursor()
        {
            cursorUI.Hide();
        }
    }
}
