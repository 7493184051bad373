// Stand-in for the Wwise sound engine: the native entry points that the game calls directly.
using System;

public static class AkSoundEnginePINVOKE
{
    /// <summary>Posts eventName on a game object; cookie is the hash code of the callback package (0 for none).</summary>
    public static uint CSharp_PostEvent__SWIG_9(string eventName, uint gameObjectID, uint flags, IntPtr callback, IntPtr cookie)
    {
        return AkSoundEngine.PostEvent(eventName, gameObjectID, callback == IntPtr.Zero ? 0 : flags, (int)cookie);
    }
}
