// Part of the stand-in of the Unity engine: base of the objects a coroutine may yield to wait.
namespace UnityEngine
{
    public class YieldInstruction
    {
    }
}
