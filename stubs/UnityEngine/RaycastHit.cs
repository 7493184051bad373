// Part of the stand-in of the Unity engine: what a raycast hit (the point and the collider, whose transform it names).
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point;
        public Collider collider;

        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }
}
