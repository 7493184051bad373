// Part of the stand-in of the Unity engine: the state of one clip in an Animation component.
namespace UnityEngine
{
    public sealed class AnimationState
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float length { get { return clip == null ? 0f : clip.length; } }
    }
}
