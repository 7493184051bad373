// Part of the stand-in of the Unity engine: how a mesh's indices are joined.
namespace UnityEngine
{
    public enum MeshTopology
    {
        Triangles = 0,
    }
}
