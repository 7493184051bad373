// Part of the stand-in of the Unity engine: a skinned mesh renderer keeps its mesh and blend shape weights; it draws nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        private readonly Dictionary<int, float> m_BlendShapeWeights = new Dictionary<int, float>();

        public Mesh sharedMesh { get; set; }
        public Bounds localBounds { get; set; }

        public void SetBlendShapeWeight(int index, float value) { m_BlendShapeWeights[index] = value; }
    }
}
