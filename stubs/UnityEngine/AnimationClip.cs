// Part of the stand-in of the Unity engine: an animation clip asset (no curves are kept; nothing is animated).
namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
    }
}
