// Part of the stand-in of the Unity engine: kind of log message.
namespace UnityEngine
{
    public enum LogType
    {
    }
}
