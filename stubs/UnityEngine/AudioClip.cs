// Part of the stand-in of the Unity engine: a sound asset (no audio is decoded or played).
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
    }
}
