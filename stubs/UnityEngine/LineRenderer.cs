// Part of the stand-in of the Unity engine: a renderer of a line strip; it keeps its materials and draws nothing.
namespace UnityEngine
{
    public class LineRenderer : Renderer
    {
    }
}
