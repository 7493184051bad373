// Part of the stand-in of the Unity engine: the low-level graphics calls; nothing is drawn.
namespace UnityEngine
{
    public static class GL
    {
        /// <summary>The projection the GPU is given: the stand-in's device uses the engine's convention unchanged.</summary>
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }
    }
}
