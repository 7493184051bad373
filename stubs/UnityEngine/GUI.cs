// Part of the stand-in of the Unity engine: the immediate-mode GUI. Nothing is drawn and there is no
// pointer, so a button is never clicked.
namespace UnityEngine
{
    public static class GUI
    {
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            return false;
        }
    }
}
