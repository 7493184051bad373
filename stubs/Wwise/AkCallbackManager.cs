// Stand-in for the Wwise sound engine: the callbacks of posted events. A post registers a package (callback and
// cookie) under the package's hash code; the engine queues each event's end for the frame after next, and PostCallbacks,
// called each frame by AkInitializer, ends the events that are due and hands their callbacks to the game. A package is
// dropped after its end-of-event callback.
using System;
using System.Collections.Generic;

public static class AkCallbackManager
{
    public delegate void EventCallback(object in_cookie, AkCallbackType in_type, object in_info);

    public delegate void BankCallback(uint in_bankID, IntPtr in_InMemoryBankPtr, AKRESULT in_eLoadResult, uint in_memPoolId, object in_Cookie);

    public class AkEventCallbackInfo
    {
        public uint playingID;
        public uint eventID;
    }

    public class AkDynamicSequenceItemCallbackInfo
    {
        public uint playingID;
    }

    public class AkMidiEventCallbackInfo
    {
        public uint playingID;
        public uint eventID;
    }

    public class AkMarkerCallbackInfo
    {
        public uint playingID;
        public uint eventID;
    }

    public class AkDurationCallbackInfo
    {
        public uint playingID;
        public uint eventID;
    }

    public class AkMusicSyncCallbackInfo
    {
        public uint playingID;
    }

    public class EventCallbackPackage
    {
        public object m_Cookie;
        public EventCallback m_Callback;
        public uint m_PlayingID;

        /// <summary>A package for callback and cookie; null (and flags 0) when there is no callback or no flag.</summary>
        public static EventCallbackPackage Create(EventCallback callback, object cookie, ref uint flags)
        {
            if (callback == null || flags == 0)
            {
                flags = 0;
                return null;
            }
            EventCallbackPackage package = new EventCallbackPackage();
            package.m_Callback = callback;
            package.m_Cookie = cookie;
            s_Packages[package.GetHashCode()] = package;
            s_LastAdded = package;
            return package;
        }
    }

    private struct Pending
    {
        public int Cookie;
        public AkCallbackType Type;
        public object Info;
        public uint PlayingID;
        public int DueFrame;
    }

    private static readonly Dictionary<int, EventCallbackPackage> s_Packages = new Dictionary<int, EventCallbackPackage>();
    private static readonly List<Pending> s_Pending = new List<Pending>();
    private static EventCallbackPackage s_LastAdded;

    /// <summary>Ties the package made last to the playing id its post got; a post that failed (0) drops it.</summary>
    public static void SetLastAddedPlayingID(uint playingID)
    {
        if (s_LastAdded == null) return;
        if (playingID == 0)
        {
            s_Packages.Remove(s_LastAdded.GetHashCode());
        }
        else
        {
            s_LastAdded.m_PlayingID = playingID;
        }
        s_LastAdded = null;
    }

    public static void ClearAllCallback()
    {
        s_Packages.Clear();
        s_Pending.Clear();
        s_LastAdded = null;
    }

    /// <summary>Queues a callback of a playing event (cookie 0: none is told) for the frame after next.</summary>
    internal static void Enqueue(int cookie, AkCallbackType type, object info, uint playingID)
    {
        Pending pending = new Pending();
        pending.Cookie = cookie;
        pending.Type = type;
        pending.Info = info;
        pending.PlayingID = playingID;
        pending.DueFrame = UnityEngine.Time.frameCount + 2;
        s_Pending.Add(pending);
    }

    /// <summary>Makes the callbacks of a playing event (0: of every event) due at the next PostCallbacks.</summary>
    internal static void EndNow(uint playingID)
    {
        for (int i = 0; i < s_Pending.Count; i++)
        {
            Pending pending = s_Pending[i];
            if (playingID != 0 && pending.PlayingID != playingID) continue;
            pending.DueFrame = 0;
            s_Pending[i] = pending;
        }
    }

    /// <summary>Ends the events that are due and hands their callbacks to their packages, oldest first.</summary>
    public static void PostCallbacks()
    {
        if (s_Pending.Count == 0) return;
        int frame = UnityEngine.Time.frameCount;
        List<Pending> due = s_Pending.FindAll(p => p.DueFrame <= frame);
        s_Pending.RemoveAll(p => p.DueFrame <= frame);
        foreach (Pending pending in due)
        {
            if (pending.Type == AkCallbackType.AK_EndOfEvent) AkSoundEngine.EndEvent(pending.PlayingID);
            EventCallbackPackage package;
            if (!s_Packages.TryGetValue(pending.Cookie, out package)) continue;
            if (pending.Type == AkCallbackType.AK_EndOfEvent)
            {
                s_Packages.Remove(pending.Cookie);
            }
            package.m_Callback(package.m_Cookie, pending.Type, pending.Info);
        }
    }
}
