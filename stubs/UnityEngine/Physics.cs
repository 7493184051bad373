// Part of the stand-in of the Unity engine: physics queries. No physics world runs here: a cast meets the boxes (bounds)
// of the enabled colliders on active objects in the layers asked, nearest first.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            RaycastHit[] hits = RaycastAll(ray, maxDistance, layerMask);
            hitInfo = hits.Length > 0 ? hits[0] : new RaycastHit();
            return hits.Length > 0;
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (GameObject go in PlayerLoop.GameObjects)
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                foreach (Component c in go.m_Components)
                {
                    Collider collider = c as Collider;
                    float distance;
                    if ((object)collider != null && collider.enabled && collider.bounds.IntersectRay(ray, out distance) && distance <= maxDistance)
                        hits.Add(new RaycastHit { point = ray.origin + ray.direction * distance, distance = distance, collider = collider });
                }
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }
    }
}
