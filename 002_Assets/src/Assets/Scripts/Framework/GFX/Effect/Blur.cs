using UnityEngine;

namespace Assets.Scripts.Framework.GFX.Effect
{
    /// <summary>
    /// Blurs a render texture in place. Each pass of Box runs the box-blur shader over rt into a temporary
    /// texture of rt's size and back, so the result always ends up in rt; 0 passes leave rt unchanged.
    /// </summary>
    public static class Blur
    {
        private const string BoxShader = "Hidden/Blur/Box";

        public static void Box(RenderTexture rt, float size, int passes)
        {
            if (rt == null || passes <= 0)
            {
                return;
            }
            Material material = MaterialLibrary.GetMaterial(BoxShader);
            if (material == null)
            {
                return;
            }
            // size is the sample offset in texels.
            material.SetVector("_BlurOffset", new Vector4(size / rt.width, size / rt.height, 0f, 0f));
            RenderTexture temp = RenderTexture.GetTemporary(rt.width, rt.height, 0, rt.format);
            for (int i = 0; i < passes; ++i)
            {
                temp.DiscardContents();
                Graphics.Blit(rt, temp, material);
                rt.DiscardContents();
                Graphics.Blit(temp, rt, material);
            }
            RenderTexture.ReleaseTemporary(temp);
        }
    }
}
