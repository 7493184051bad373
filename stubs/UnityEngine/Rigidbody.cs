// Part of the stand-in of the Unity engine: a rigid body keeps its settings (no physics runs).
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
    }
}
