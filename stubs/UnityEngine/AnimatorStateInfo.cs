// Part of the stand-in of the Unity engine: the state an Animator plays.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        internal AnimatorStateInfo(float normalizedTime) { this.normalizedTime = normalizedTime; }

        /// <summary>Whole loops played, then the fraction of the current one.</summary>
        public float normalizedTime { get; }
    }
}
