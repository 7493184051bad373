// Part of the stand-in of the Unity engine: one mesh to combine (Mesh.CombineMeshes) and the matrix that places it.
namespace UnityEngine
{
    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public Matrix4x4 transform { get; set; }
    }
}
