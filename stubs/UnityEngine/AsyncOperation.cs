// Part of the stand-in of the Unity engine: an operation a coroutine can wait for; it resumes once isDone.
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }
}
