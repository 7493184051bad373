// Part of the stand-in of the Unity engine: one lightmap of the scene.
namespace UnityEngine
{
    public sealed class LightmapData
    {
        public Texture2D lightmapFar { get; set; }
    }
}
