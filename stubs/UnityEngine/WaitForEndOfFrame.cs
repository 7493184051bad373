// Part of the stand-in of the Unity engine: a coroutine yielding it resumes at the end of the frame, after LateUpdate.
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
