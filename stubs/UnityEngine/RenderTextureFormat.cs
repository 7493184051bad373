// Part of the stand-in of the Unity engine: the pixel format of a render texture.
namespace UnityEngine
{
    public enum RenderTextureFormat
    {
        ARGB32 = 0,
        Default = 7,
    }
}
