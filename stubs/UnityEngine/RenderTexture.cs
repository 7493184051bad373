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

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth)
        {
            this.format = format;
        }

        public RenderTextureFormat format { get; set; } = RenderTextureFormat.Default;
        public bool generateMips { get; set; }
        public override int width { get; set; }
        public override int height { get; set; }
        public int depth { get; set; }

        /// <summary>The render target that rendering goes to; null for the screen.</summary>
        public static RenderTexture active { get; set; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            return new RenderTexture(width, height, depthBuffer);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            return new RenderTexture(width, height, depthBuffer, format);
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
        }

        /// <summary>Frees the GPU memory; the stand-in holds none.</summary>
        public void Release()
        {
        }

        public void DiscardContents()
        {
        }
    }
}
