// Part of the stand-in of the Unity engine: the Mecanim animator component; nothing is animated.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private AnimatorStateInfo m_State;

        /// <summary>The state is kept as it was played (at normalizedTime, 0 when not given): nothing advances it.</summary>
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            m_State = new AnimatorStateInfo(float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return m_State; }
    }
}
