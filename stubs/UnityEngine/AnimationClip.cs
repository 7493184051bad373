// Part of the stand-in of the Unity engine: an animation clip asset (no curves are kept; nothing is animated); it keeps its length.
namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        /// <summary>In seconds; an asset keeps the length it is given.</summary>
        public float length { get; set; }
    }
}
