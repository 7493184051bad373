// Part of the stand-in of the Unity engine: where text sits in its rectangle.
namespace UnityEngine
{
    public enum TextAnchor
    {
        MiddleCenter = 4,
    }
}
