// Part of the stand-in of the Unity engine: the rendering path a camera uses.
namespace UnityEngine
{
    public enum RenderingPath
    {
        UsePlayerSettings = -1,
        VertexLit = 0,
    }
}
