// Part of the stand-in of the Unity engine: when an Animation component animates while its renderers are off screen.
namespace UnityEngine
{
    public enum AnimationCullingType
    {
        AlwaysAnimate,
    }
}
