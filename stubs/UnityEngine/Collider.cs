// Part of the stand-in of the Unity engine: base of the colliders; it keeps its settings (no physics runs but the
// trigger step, Physics.UpdateTriggers).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }
}
