// Part of the stand-in of the Unity engine: the look of a GUI style in one state (kept, not drawn).
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor;
    }
}
