// Part of the stand-in of the Unity engine: base of the texture assets (no pixels are kept).
namespace UnityEngine
{
    public class Texture : Object
    {
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }
}
