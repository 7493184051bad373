// Part of the stand-in of the Unity engine: the legacy screen-space texture component. It keeps its texture and pixel
// inset; nothing is drawn.
namespace UnityEngine
{
    public class GUITexture : Behaviour
    {
        public Texture texture { get; set; }

        public Rect pixelInset { get; set; }
    }
}
