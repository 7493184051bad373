// Part of the stand-in of the Unity engine: a box collider keeps its centre and size (no physics runs).
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public Vector3 size { get; set; } = Vector3.one;
    }
}
