// Part of the stand-in of the Unity engine: which animations Animation.Play/CrossFade stops.
namespace UnityEngine
{
    public enum PlayMode
    {
        StopAll = 4,
    }
}
