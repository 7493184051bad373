// Stands in for A* Pathfinding: polygon helpers; only the segment test the game's files call.
using UnityEngine;

namespace Pathfinding
{
    public static class Polygon
    {
        /// <summary>
        /// Whether segment start1-end1 crosses segment start2-end2 on the ground (x/z) plane; on a
        /// crossing, intersection is the point on the first segment. Parallel segments do not cross.
        /// </summary>
        public static bool Intersects(Vector3 start1, Vector3 end1, Vector3 start2, Vector3 end2, ref Vector3 intersection)
        {
            float d1x = end1.x - start1.x, d1z = end1.z - start1.z;
            float d2x = end2.x - start2.x, d2z = end2.z - start2.z;
            float denom = d1x * d2z - d1z * d2x;
            if (Mathf.Abs(denom) < 1e-6f)
            {
                return false;
            }
            float ox = start2.x - start1.x, oz = start2.z - start1.z;
            float t = (ox * d2z - oz * d2x) / denom;
            float u = (ox * d1z - oz * d1x) / denom;
            if (t < 0f || t > 1f || u < 0f || u > 1f)
            {
                return false;
            }
            intersection = start1 + (end1 - start1) * t;
            return true;
        }
    }
}
