// Part of the stand-in of the Unity engine: the legacy Animation component keeps its clips by name; nothing is animated, but
// a clip played counts as playing for its length (at its state's speed) from the time it was played.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();
        private AnimationState m_Playing;
        private float m_PlayTime;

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

        /// <summary>True when a clip was added under name; it plays from its start (nothing is animated).</summary>
        public bool Play(string animation)
        {
            AnimationState state = this[animation];
            if (state == null) return false;
            m_Playing = state;
            m_PlayTime = Time.time;
            return true;
        }

        public bool Play(string animation, PlayMode mode) { return Play(animation); }

        public void CrossFade(string animation, float fadeLength) { Play(animation); }

        /// <summary>Poses the model at the states' times: nothing is animated.</summary>
        public void Sample() { }

        public void Stop() { m_Playing = null; }

        /// <summary>While the clip played last has not reached its end.</summary>
        public bool isPlaying
        {
            get { return m_Playing != null && (Time.time - m_PlayTime) * m_Playing.speed < m_Playing.length; }
        }

        public AnimationClip GetClip(string name)
        {
            AnimationState state = this[name];
            return state == null ? null : state.clip;
        }

        public bool IsPlaying(string name)
        {
            return isPlaying && m_Playing.name == name;
        }

        public IEnumerator GetEnumerator()
        {
            return m_States.Values.GetEnumerator();
        }
    }
}
