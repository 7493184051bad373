// Part of the stand-in of the Unity engine: the legacy Animation component keeps its clips by name; nothing is animated.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public AnimationCullingType cullingType { get; set; }

        /// <summary>The state of the clip added under name, or null.</summary>
        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                return name != null && m_States.TryGetValue(name, out state) ? state : null;
            }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            m_States[newName] = new AnimationState { clip = clip, name = newName };
        }

        /// <summary>True when a clip was added under name (nothing is animated).</summary>
        public bool Play(string animation)
        {
            return this[animation] != null;
        }

        public void CrossFade(string animation, float fadeLength) { Play(animation); }

        public AnimationClip GetClip(string name)
        {
            AnimationState state = this[name];
            return state == null ? null : state.clip;
        }

        /// <summary>Nothing is animated, so no clip is ever playing.</summary>
        public bool IsPlaying(string name)
        {
            return false;
        }

        public IEnumerator GetEnumerator()
        {
            return m_States.Values.GetEnumerator();
        }
    }
}
