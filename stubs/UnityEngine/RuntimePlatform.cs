// Part of the stand-in of the Unity engine: the platforms a player runs on.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
    }
}
