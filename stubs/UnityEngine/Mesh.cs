// Part of the stand-in of the Unity engine: a mesh asset (keeps its geometry and blend shape count; nothing is drawn).
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        public int blendShapeCount { get; set; }
        public Bounds bounds { get; set; }
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];

        /// <summary>
        /// Puts the meshes together in the given order, into one submesh: their vertices (through each matrix when
        /// useMatrices), uv and uv2 one after another, their triangles shifted to match, the bounds around them all.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var verts = new System.Collections.Generic.List<Vector3>();
            var tris = new System.Collections.Generic.List<int>();
            var uvs = new System.Collections.Generic.List<Vector2>();
            var uv2s = new System.Collections.Generic.List<Vector2>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                foreach (int t in ci.mesh.triangles) tris.Add(t + verts.Count);
                foreach (Vector3 v in ci.mesh.vertices) verts.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
                uvs.AddRange(ci.mesh.uv);
                uv2s.AddRange(ci.mesh.uv2);
            }
            vertices = verts.ToArray();
            triangles = tris.ToArray();
            uv = uvs.ToArray();
            uv2 = uv2s.ToArray();
            if (verts.Count == 0) { bounds = new Bounds(); return; }
            Vector3 lo = verts[0], hi = verts[0];
            foreach (Vector3 v in verts) { lo = Vector3.Min(lo, v); hi = Vector3.Max(hi, v); }
            bounds = new Bounds((lo + hi) * 0.5f, hi - lo);
        }

        /// <summary>Sets the triangles of a submesh; the stand-in keeps one submesh of triangles.</summary>
        public void SetIndices(int[] indices, MeshTopology topology, int submesh) { triangles = (int[])indices.Clone(); }

        public void UploadMeshData(bool markNoLongerReadable)
        {
        }
    }
}
