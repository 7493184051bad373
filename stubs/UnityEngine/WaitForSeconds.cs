// Part of the stand-in of the Unity engine: a coroutine yielding it resumes once Time.time has advanced by the seconds.
namespace UnityEngine
{
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
}
