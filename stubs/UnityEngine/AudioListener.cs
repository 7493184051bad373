// Part of the stand-in of the Unity engine: the component that hears the scene's audio; no audio is played.
namespace UnityEngine
{
    public sealed class AudioListener : Behaviour
    {
    }
}
