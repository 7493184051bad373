// Part of the stand-in of the Unity engine: a particle system component keeps its playback time; it emits and draws nothing.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float time { get; set; }

        public void Play() { }

        public void Play(bool withChildren) { }

        public void Stop(bool withChildren) { }

        /// <summary>No particle is ever emitted, so there is none to remove.</summary>
        public void Clear() { }

        /// <summary>Moves the playback to t (its children too when asked).</summary>
        public void Simulate(float t, bool withChildren)
        {
            foreach (ParticleSystem system in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this })
            {
                system.time = t;
            }
        }
    }
}
