// Part of the stand-in of the Unity engine: a box collider keeps its centre and size (no physics runs).
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public Vector3 size { get; set; } = Vector3.one;
        /// <summary>The world box: centre and size through the transform's position and scale (rotation ignored).</summary>
        public override Bounds bounds
        {
            get { Vector3 s = transform.lossyScale, z = size; return new Bounds(transform.TransformPoint(center), new Vector3(Mathf.Abs(z.x * s.x), Mathf.Abs(z.y * s.y), Mathf.Abs(z.z * s.z))); }
        }
    }
}
