// Part of the stand-in of the Unity engine: which animations Animation.Play/CrossFade stops.
namespace UnityEngine
{
    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }
}
