// Part of the stand-in of the Unity engine: draw calls; nothing is drawn.
namespace UnityEngine
{
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest)
        {
        }

        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1)
        {
        }

        /// <summary>Draws into the active render target (RenderTexture.active, null for the screen).</summary>
        public static void Blit(Texture source, Material mat, int pass = -1)
        {
        }

        public static void DrawTexture(Rect screenRect, Texture texture, Material mat)
        {
        }
    }
}
