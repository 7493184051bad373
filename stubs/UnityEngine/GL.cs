// Part of the stand-in of the Unity engine: the low-level graphics calls; nothing is drawn.
namespace UnityEngine
{
    public static class GL
    {
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
        {
        }

        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth)
        {
        }

        /// <summary>Whether back faces are culled instead of front faces (kept; nothing is drawn).</summary>
        public static bool invertCulling { get; set; }

        /// <summary>The old setter of invertCulling.</summary>
        public static void SetRevertBackfacing(bool revertBackFaces) { invertCulling = revertBackFaces; }

        /// <summary>The pixel rectangle drawn into (kept; nothing is drawn).</summary>
        public static Rect viewport { get; private set; }

        public static void Viewport(Rect pixelRect) { viewport = pixelRect; }

        public static void PushMatrix()
        {
        }

        public static void PopMatrix()
        {
        }

        public static void LoadPixelMatrix(float left, float right, float bottom, float top)
        {
        }

        /// <summary>The projection matrix as the GPU takes it; the stand-in's GPU takes it as it is.</summary>
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture)
        {
            return proj;
        }
    }
}
