// Part of the stand-in of the Unity engine: a renderer keeps its materials; nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material[] sharedMaterials { get; set; } = new Material[0];
    }
}
