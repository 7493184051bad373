// Part of the stand-in of the Unity engine: an immediate-mode GUI style (kept, not drawn).
namespace UnityEngine
{
    public class GUIStyle
    {
        public int fontSize;
        public TextAnchor alignment;
        public GUIStyleState normal = new GUIStyleState();
    }
}
