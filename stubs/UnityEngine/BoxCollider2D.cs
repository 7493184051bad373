// Part of the stand-in of the Unity engine: a 2D box collider keeps its offset and size (no physics runs).
namespace UnityEngine
{
    public class BoxCollider2D : Behaviour
    {
        public Vector2 offset { get; set; } = Vector2.zero;
        public Vector2 size { get; set; } = Vector2.one;
    }
}
