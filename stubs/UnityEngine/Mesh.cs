// Part of the stand-in of the Unity engine: a mesh asset (keeps its blend shape count; nothing is drawn).
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        public int blendShapeCount { get; set; }
        public Bounds bounds { get; set; }
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];

        /// <summary>Sets the triangles of a submesh; the stand-in keeps one submesh of triangles.</summary>
        public void SetIndices(int[] indices, MeshTopology topology, int submesh) { triangles = (int[])indices.Clone(); }

        public void UploadMeshData(bool markNoLongerReadable)
        {
        }
    }
}
