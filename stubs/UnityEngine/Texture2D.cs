// Part of the stand-in of the Unity engine: a 2D texture asset (no pixels are kept).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        private static Texture2D s_WhiteTexture;

        /// <summary>The engine's plain white texture.</summary>
        public static Texture2D whiteTexture { get { return s_WhiteTexture ?? (s_WhiteTexture = new Texture2D()); } }
    }
}
