// Part of the stand-in of the Unity engine: a render target of a size; nothing is rendered into it.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        public int width { get; set; }
        public int height { get; set; }
        public int depth { get; set; }

        /// <summary>The render target that rendering goes to; null for the screen.</summary>
        public static RenderTexture active { get; set; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            return new RenderTexture(width, height, depthBuffer);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            return new RenderTexture(width, height, depthBuffer);
        }

        public void Release() { }

        public static void ReleaseTemporary(RenderTexture temp)
        {
        }
    }
}
