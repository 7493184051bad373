// Stand-in for the Wwise sound engine: a source given by the game when an event is posted; the stand-in plays nothing from it.
using System;

public class AkExternalSourceInfo
{
    private IntPtr swigCPtr;

    /// <summary>The pointer native calls take for the source (IntPtr.Zero for none).</summary>
    public static IntPtr getCPtr(AkExternalSourceInfo obj)
    {
        if (obj == null) return IntPtr.Zero;
        if (obj.swigCPtr == IntPtr.Zero) obj.swigCPtr = AkSoundEnginePINVOKE.New(obj);
        return obj.swigCPtr;
    }
}
