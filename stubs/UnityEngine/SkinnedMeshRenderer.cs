// Part of the stand-in of the Unity engine: a skinned mesh renderer keeps its mesh and blend shape weights; it draws nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        private readonly Dictionary<int, float> m_BlendShapeWeights = new Dictionary<int, float>();

        public Mesh sharedMesh { get; set; }
        public Bounds localBounds { get; set; }

        /// <summary>The world-space box around the mesh's vertices as the transform places them.</summary>
        public Bounds bounds
        {
            get
            {
                Vector3[] v = sharedMesh ? sharedMesh.vertices : new Vector3[0];
                Vector3 lo = v.Length > 0 ? transform.TransformPoint(v[0]) : transform.position, hi = lo;
                for (int i = 1; i < v.Length; i++) { Vector3 p = transform.TransformPoint(v[i]); lo = Vector3.Min(lo, p); hi = Vector3.Max(hi, p); }
                return new Bounds((lo + hi) * 0.5f, hi - lo);
            }
        }

        public void SetBlendShapeWeight(int index, float value) { m_BlendShapeWeights[index] = value; }
    }
}
