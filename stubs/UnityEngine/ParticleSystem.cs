// Part of the stand-in of the Unity engine: a particle system keeps its play state and time; it emits and draws nothing.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float time { get; set; }
        private bool m_Playing;

        public void Play() { Play(true); }
        public void Play(bool withChildren) { m_Playing = true; }
        public void Stop(bool withChildren) { m_Playing = false; }
        public void Clear() { }
        public void Simulate(float t, bool withChildren) { time = t; }
    }
}
