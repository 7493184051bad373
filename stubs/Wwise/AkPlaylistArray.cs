// Stand-in for the Wwise sound engine: the native array of playlist items that the game's Playlist (Msg_CG.cs) extends.
using System;

public class AkPlaylistArray : IDisposable
{
    private IntPtr swigCPtr;
    protected bool swigCMemOwn;

    protected AkPlaylistArray(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = cPtr;
    }

    public virtual void Dispose()
    {
        lock (this)
        {
            if (swigCPtr != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    AkSoundEnginePINVOKE.CSharp_delete_AkPlaylistArray(swigCPtr);
                }
                swigCPtr = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }
    }
}
