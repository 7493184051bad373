using UnityEngine;

namespace Assets.Scripts.Framework.GFX.RenderAdapter
{
    /// <summary>
    /// A character shell (skin effect) asset, loaded from "ShellEffect/{type}". mainMat is cloned for each
    /// renderer and tinted with fakeGlowColor; useMainTex carries the character's texture and keywords over;
    /// isShellFX keeps the original material under the shell; useFakeGlowFX adds the billboard glow.
    /// </summary>
    public class ShellEffectInfo : ScriptableObject
    {
        public Material mainMat;
        public Color fakeGlowColor = Color.white;
        public bool useMainTex;
        public bool isShellFX;
        public bool useFakeGlowFX;
    }
}
