// Part of the stand-in of the Unity engine: the renderer of a MeshFilter's mesh; it keeps its settings and draws nothing.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
