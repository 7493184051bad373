// Part of the stand-in of the Unity engine: the navigation mesh. No mesh is baked here, so no point is found on it.
namespace UnityEngine
{
    public static class NavMesh
    {
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit();
            return false;
        }
    }
}
