// Part of the stand-in of the Unity engine: a mesh renderer keeps its materials (see Renderer); it draws nothing.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
