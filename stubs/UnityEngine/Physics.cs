// Part of the stand-in of the Unity engine: physics queries. No physics world runs here: a cast meets the boxes (bounds)
// of the enabled colliders on active objects in the layers asked, nearest first; the one step that runs is the
// triggers' (UpdateTriggers).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics
    {
        // The pairs of colliders (by instance id, lower first) that overlapped in the last trigger step.
        private static HashSet<KeyValuePair<Collider, Collider>> s_Touching = new HashSet<KeyValuePair<Collider, Collider>>();

        /// <summary>
        /// The frame's trigger step (PlayerLoop, after FixedUpdate): when two enabled colliders on active objects, one of
        /// them a trigger, come to overlap (their bounds), the scripts of each object get OnTriggerEnter with the other
        /// collider; when they part (first), OnTriggerExit. A collider destroyed or switched off meanwhile gets no exit.
        /// </summary>
        internal static void UpdateTriggers()
        {
            List<Collider> colliders = new List<Collider>();
            foreach (GameObject go in PlayerLoop.GameObjects)
                if (go.activeInHierarchy)
                    foreach (Collider c in go.GetComponents<Collider>()) if (c.enabled) colliders.Add(c);
            HashSet<KeyValuePair<Collider, Collider>> touching = new HashSet<KeyValuePair<Collider, Collider>>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if ((a.isTrigger || b.isTrigger) && a.gameObject != b.gameObject && a.bounds.Intersects(b.bounds))
                        touching.Add(a.GetInstanceID() < b.GetInstanceID() ? new KeyValuePair<Collider, Collider>(a, b) : new KeyValuePair<Collider, Collider>(b, a));
                }
            foreach (KeyValuePair<Collider, Collider> pair in s_Touching)
                if (!touching.Contains(pair) && colliders.Contains(pair.Key) && colliders.Contains(pair.Value)) SendTrigger(pair, "OnTriggerExit");
            foreach (KeyValuePair<Collider, Collider> pair in touching)
                if (!s_Touching.Contains(pair)) SendTrigger(pair, "OnTriggerEnter");
            s_Touching = touching;
        }

        private static void SendTrigger(KeyValuePair<Collider, Collider> pair, string message)
        {
            foreach (MonoBehaviour mb in pair.Key.gameObject.GetComponents<MonoBehaviour>()) if (mb.enabled) Messages.Send(mb, message, pair.Value);
            foreach (MonoBehaviour mb in pair.Value.gameObject.GetComponents<MonoBehaviour>()) if (mb.enabled) Messages.Send(mb, message, pair.Key);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            RaycastHit[] hits = RaycastAll(ray, maxDistance, layerMask);
            hitInfo = hits.Length > 0 ? hits[0] : new RaycastHit();
            return hits.Length > 0;
        }

        public static bool Raycast(Ray ray, float maxDistance, int layerMask)
        {
            return RaycastAll(ray, maxDistance, layerMask).Length > 0;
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
