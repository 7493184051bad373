// Part of the stand-in of the Unity engine: the result of a navigation mesh query.
namespace UnityEngine
{
    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public bool hit { get; set; }
    }
}
