// Part of the stand-in of the Unity engine: physics queries. No physics world runs here: a ray is cast against the box
// colliders of the active objects on the mask's layers (in each box's own space, so it turns with its object).
namespace UnityEngine
{
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            bool hit = false;
            foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
            {
                if (!box.enabled || (layerMask & (1 << box.gameObject.layer)) == 0) continue;
                Matrix4x4 toLocal = box.transform.worldToLocalMatrix;
                Vector3 o = toLocal.MultiplyPoint3x4(ray.origin) - box.center, d = toLocal.MultiplyVector(ray.direction), size = box.size;
                float[] origin = { o.x, o.y, o.z }, direction = { d.x, d.y, d.z }, halves = { size.x * 0.5f, size.y * 0.5f, size.z * 0.5f };
                float enter = 0f, exit = maxDistance;
                for (int axis = 0; axis < 3 && enter <= exit; axis++)
                {
                    float half = Mathf.Abs(halves[axis]);
                    if (Mathf.Abs(direction[axis]) < 1e-8f)
                    {
                        if (Mathf.Abs(origin[axis]) > half) enter = float.PositiveInfinity;
                        continue;
                    }
                    float t1 = (-half - origin[axis]) / direction[axis], t2 = (half - origin[axis]) / direction[axis];
                    enter = Mathf.Max(enter, Mathf.Min(t1, t2));
                    exit = Mathf.Min(exit, Mathf.Max(t1, t2));
                }
                if (enter > exit || (hit && enter >= hitInfo.distance)) continue;
                hit = true;
                hitInfo = new RaycastHit { collider = box, distance = enter, point = ray.origin + ray.direction * enter };
            }
            return hit;
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            return new RaycastHit[0];
        }
    }
}
