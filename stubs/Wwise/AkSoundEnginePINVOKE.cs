// Stand-in for the Wwise sound engine: the native entry points that the game calls directly. Native objects (vectors,
// playlists) are kept here under a handle that stands for their native pointer, until they are deleted.
using System;
using System.Collections.Generic;

public static class AkSoundEnginePINVOKE
{
    private struct PlaylistItem
    {
        public uint AudioNodeID;
        public int MsDelay;
        public IntPtr CustomInfo;
        public uint ExternalCount;
        public IntPtr ExternalSources;
    }

    private static readonly Dictionary<long, object> s_Objects = new Dictionary<long, object>();
    private static long s_LastHandle;

    /// <summary>Posts eventName on a game object; cookie is the hash code of the callback package (0 for none).</summary>
    public static uint CSharp_PostEvent__SWIG_9(string eventName, uint gameObjectID, uint flags, IntPtr callback, IntPtr cookie)
    {
        return AkSoundEngine.PostEvent(eventName, gameObjectID, callback == IntPtr.Zero ? 0 : flags, (int)cookie);
    }

    public static IntPtr CSharp_new_AkVector() { return New(new float[3]); }
    public static void CSharp_delete_AkVector(IntPtr vector) { Delete(vector); }
    public static void CSharp_AkVector_X_set(IntPtr vector, float value) { Get<float[]>(vector)[0] = value; }
    public static float CSharp_AkVector_X_get(IntPtr vector) { return Get<float[]>(vector)[0]; }
    public static void CSharp_AkVector_Y_set(IntPtr vector, float value) { Get<float[]>(vector)[1] = value; }
    public static float CSharp_AkVector_Y_get(IntPtr vector) { return Get<float[]>(vector)[1]; }
    public static void CSharp_AkVector_Z_set(IntPtr vector, float value) { Get<float[]>(vector)[2] = value; }
    public static float CSharp_AkVector_Z_get(IntPtr vector) { return Get<float[]>(vector)[2]; }

    /// <summary>A playlist is its item array: the same native object under the same pointer.</summary>
    public static IntPtr CSharp_Playlist_SWIGUpcast(IntPtr playlist) { return playlist; }
    public static IntPtr CSharp_new_Playlist() { return New(new List<PlaylistItem>()); }
    public static void CSharp_delete_Playlist(IntPtr playlist) { Delete(playlist); }
    public static void CSharp_delete_AkPlaylistArray(IntPtr array) { Delete(array); }

    public static int CSharp_Playlist_Enqueue__SWIG_0(IntPtr playlist, uint audioNodeID, int msDelay, IntPtr customInfo, uint externalCount, IntPtr externalSources)
    {
        PlaylistItem item = new PlaylistItem { AudioNodeID = audioNodeID, MsDelay = msDelay, CustomInfo = customInfo, ExternalCount = externalCount, ExternalSources = externalSources };
        Get<List<PlaylistItem>>(playlist).Add(item);
        // This stub always reports AK_Success, while the native Enqueue can return a failure
        // result.
        return (int)AKRESULT.AK_Success;
    }

    public static int CSharp_Playlist_Enqueue__SWIG_1(IntPtr playlist, uint audioNodeID, int msDelay, IntPtr customInfo, uint externalCount)
    {
        return CSharp_Playlist_Enqueue__SWIG_0(playlist, audioNodeID, msDelay, customInfo, externalCount, IntPtr.Zero);
    }

    public static int CSharp_Playlist_Enqueue__SWIG_2(IntPtr playlist, uint audioNodeID, int msDelay, IntPtr customInfo)
    {
        return CSharp_Playlist_Enqueue__SWIG_0(playlist, audioNodeID, msDelay, customInfo, 0, IntPtr.Zero);
    }

    public static int CSharp_Playlist_Enqueue__SWIG_3(IntPtr playlist, uint audioNodeID, int msDelay)
    {
        return CSharp_Playlist_Enqueue__SWIG_0(playlist, audioNodeID, msDelay, IntPtr.Zero, 0, IntPtr.Zero);
    }

    public static int CSharp_Playlist_Enqueue__SWIG_4(IntPtr playlist, uint audioNodeID)
    {
        return CSharp_Playlist_Enqueue__SWIG_0(playlist, audioNodeID, 0, IntPtr.Zero, 0, IntPtr.Zero);
    }

    internal static IntPtr New(object native)
    {
        lock (s_Objects)
        {
            // Handles here are counters that start at 1 and have no link to memory, where the real
            // entry points return native pointers. A handle is never reused after Delete.
            s_Objects[++s_LastHandle] = native;
            return (IntPtr)s_LastHandle;
        }
    }

    private static T Get<T>(IntPtr handle) where T : class
    {
        lock (s_Objects)
        {
            object native;
            // A deleted or unknown handle throws ObjectDisposedException in this stub, where the
            // native library would use the freed pointer unchecked.
            if (!s_Objects.TryGetValue((long)handle, out native)) throw new ObjectDisposedException("native object " + handle);
            return (T)native;
        }
    }

    private static void Delete(IntPtr handle)
    {
        lock (s_Objects) s_Objects.Remove((long)handle);
    }
}
