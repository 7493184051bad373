// Part of the stand-in of the Unity engine: static batching is a renderer optimisation; nothing is rendered, so nothing is combined.
namespace UnityEngine
{
    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
        {
        }
    }
}
