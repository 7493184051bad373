// Stand-in for the Wwise sound engine: the engine's calls. It keeps the banks loaded, the base paths, the RTPC values,
// the game objects with their positions, and the events posted. There is no audio device
// and no sound to give an event a length: a posted event plays nothing through the next frame and ends with the
// callbacks of the frame after it (StopPlayingID and StopAll end it with the next callbacks); its end-of-event callback,
// when asked for, comes then.
using System;
using System.Collections.Generic;

public static class AkSoundEngine
{
    private static bool s_Initialized;
    private static uint s_LastBankID;
    private static uint s_LastPlayingID;
    private static readonly Dictionary<string, uint> s_Banks = new Dictionary<string, uint>(StringComparer.OrdinalIgnoreCase);
    private static readonly List<string> s_BasePaths = new List<string>();
    private static readonly Dictionary<string, float> s_RTPCValues = new Dictionary<string, float>();
    private static readonly List<string> s_PostedEvents = new List<string>();
    private static readonly Dictionary<uint, float[]> s_GameObjects = new Dictionary<uint, float[]>();
    // The game object each playing event was posted on, by playing id.
    private static readonly Dictionary<uint, uint> s_Playing = new Dictionary<uint, uint>();

    /// <summary>The names of the events posted since the engine started, oldest first.</summary>
    public static IList<string> PostedEvents
    {
        get { return s_PostedEvents; }
    }

    /// <summary>The base paths added, oldest first.</summary>
    public static IList<string> BasePaths
    {
        get { return s_BasePaths; }
    }

    public static bool IsInitialized()
    {
        return s_Initialized;
    }

    public static AKRESULT Init()
    {
        s_Initialized = true;
        return AKRESULT.AK_Success;
    }

    /// <summary>Stops the engine: banks, paths, values and pending callbacks are dropped.</summary>
    public static void Term()
    {
        s_Initialized = false;
        s_Banks.Clear();
        s_BasePaths.Clear();
        s_RTPCValues.Clear();
        s_PostedEvents.Clear();
        s_GameObjects.Clear();
        s_Playing.Clear();
        AkCallbackManager.ClearAllCallback();
    }

    public static AKRESULT AddBasePath(string basePath)
    {
        if (string.IsNullOrEmpty(basePath)) return AKRESULT.AK_InvalidParameter;
        if (!s_BasePaths.Contains(basePath)) s_BasePaths.Add(basePath);
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetCurrentLanguage(string language)
    {
        if (string.IsNullOrEmpty(language)) return AKRESULT.AK_InvalidParameter;
        return AKRESULT.AK_Success;
    }

    /// <summary>Loads a bank by name (a bank loaded already keeps its id); fails before Init.</summary>
    public static AKRESULT LoadBank(string bankName, int memPoolId, out uint bankID)
    {
        bankID = 0;
        if (!s_Initialized) return AKRESULT.AK_Fail;
        if (string.IsNullOrEmpty(bankName)) return AKRESULT.AK_InvalidParameter;
        if (!s_Banks.TryGetValue(bankName, out bankID))
        {
            bankID = ++s_LastBankID;
            s_Banks.Add(bankName, bankID);
        }
        return AKRESULT.AK_Success;
    }

    public static AKRESULT UnloadBank(uint bankID, IntPtr inMemoryBankPtr, AkCallbackManager.BankCallback callback, object cookie)
    {
        foreach (KeyValuePair<string, uint> bank in s_Banks)
        {
            if (bank.Value == bankID)
            {
                s_Banks.Remove(bank.Key);
                return AKRESULT.AK_Success;
            }
        }
        return AKRESULT.AK_IDNotFound;
    }

    public static bool IsBankLoaded(string bankName)
    {
        return !string.IsNullOrEmpty(bankName) && s_Banks.ContainsKey(bankName);
    }

    public static AKRESULT SetRTPCValue(string rtpcName, float value)
    {
        if (!s_Initialized) return AKRESULT.AK_Fail;
        if (string.IsNullOrEmpty(rtpcName)) return AKRESULT.AK_InvalidParameter;
        s_RTPCValues[rtpcName] = value;
        return AKRESULT.AK_Success;
    }

    /// <summary>The value last set for an RTPC; 0 when none was.</summary>
    public static float GetRTPCValue(string rtpcName)
    {
        float value;
        return s_RTPCValues.TryGetValue(rtpcName, out value) ? value : 0f;
    }

    /// <summary>Registers a game object that events can be posted on; it starts at the origin.</summary>
    public static AKRESULT RegisterGameObj(uint gameObjectID, string name)
    {
        if (!s_Initialized) return AKRESULT.AK_Fail;
        s_GameObjects[gameObjectID] = new float[3];
        return AKRESULT.AK_Success;
    }

    public static AKRESULT UnregisterGameObj(uint gameObjectID)
    {
        return s_GameObjects.Remove(gameObjectID) ? AKRESULT.AK_Success : AKRESULT.AK_IDNotFound;
    }

    public static AKRESULT SetObjectPosition(uint gameObjectID, float x, float y, float z)
    {
        float[] position;
        if (!s_GameObjects.TryGetValue(gameObjectID, out position)) return AKRESULT.AK_IDNotFound;
        position[0] = x;
        position[1] = y;
        position[2] = z;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetListenerPosition(float x, float y, float z)
    {
        return AKRESULT.AK_Success;
    }

    /// <summary>Where a playing event sounds (the position of its game object); null when it is not playing.</summary>
    public static float[] GetPlayingPosition(uint playingID)
    {
        uint gameObjectID;
        float[] position;
        return s_Playing.TryGetValue(playingID, out gameObjectID) && s_GameObjects.TryGetValue(gameObjectID, out position) ? (float[])position.Clone() : null;
    }

    public static void StopPlayingID(uint playingID, int transitionDuration, AkCurveInterpolation fadeCurve)
    {
        AkCallbackManager.EndNow(playingID);
    }

    public static void StopAll()
    {
        AkCallbackManager.EndNow(0);
    }

    internal static void EndEvent(uint playingID)
    {
        s_Playing.Remove(playingID);
    }

    /// <summary>
    /// Posts an event: returns its playing id (0 when the engine is not started or the name is empty). With
    /// AK_EndOfEvent in flags and a cookie, the end of the event is told to the callback manager.
    /// </summary>
    internal static uint PostEvent(string eventName, uint gameObjectID, uint flags, int cookie)
    {
        if (!s_Initialized || string.IsNullOrEmpty(eventName)) return 0;
        uint playingID = ++s_LastPlayingID;
        s_PostedEvents.Add(eventName);
        s_Playing[playingID] = gameObjectID;
        AkCallbackManager.AkEventCallbackInfo info = new AkCallbackManager.AkEventCallbackInfo();
        info.playingID = playingID;
        info.eventID = GetIDFromString(eventName);
        bool told = (flags & (uint)AkCallbackType.AK_EndOfEvent) != 0 && cookie != 0;
        AkCallbackManager.Enqueue(told ? cookie : 0, AkCallbackType.AK_EndOfEvent, info, playingID);
        return playingID;
    }

    /// <summary>The id of a name: a 32-bit FNV-1 hash of its lower-case UTF-8 bytes.</summary>
    public static uint GetIDFromString(string name)
    {
        uint hash = 2166136261;
        foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name.ToLowerInvariant()))
        {
            hash = (hash * 16777619) ^ b;
        }
        return hash;
    }
}
