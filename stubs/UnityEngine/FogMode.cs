// Part of the stand-in of the Unity engine: how the scene fog thickens with distance.
namespace UnityEngine
{
    public enum FogMode
    {
        Linear = 1,
        ExponentialSquared = 3,
    }
}
