// Part of the stand-in of the Unity engine: the scene's lightmaps, kept as set (nothing is rendered).
namespace UnityEngine
{
    public static class LightmapSettings
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
    }
}
