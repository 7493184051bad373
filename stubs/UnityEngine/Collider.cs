// Part of the stand-in of the Unity engine: base of the colliders; it keeps its settings (no physics runs).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }
}
