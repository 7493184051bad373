/*
 * Wraps the Wwise sound engine as a singleton service. InitEngine creates a persistent engine
 * object, loads the Init and Control banks, and then builds the config, bank manager, listener and
 * emitter. IsInitialized only turns true once the bank manager exists. PostEvent resolves an
 * event's bank through the config and loads it; when a bank, a callback or an emitter object is
 * involved, it attaches a pooled CookieData that travels through the engine as user data.
 * OnEventCallback receives that cookie back and forwards the caller's callback. At end of event it
 * returns the cookie to the pool, which unloads the bank and removes the emitter. Uninitialize
 * tears down the managed parts but keeps the static engine object.
 */
using Assets.Plugins.Common;
using System;
using UnityEngine;

namespace Assets.Scripts.Framework.AudioService
{
    public class AudioService : MonoSingleton<AudioService>
    {
        /// <summary>
        /// Static, so it outlives a single instance, and Uninitialize leaves it set; a later
        /// InitEngine then skips engine creation and only rebuilds the managed parts.
        /// </summary>
        private static AkInitializer _akInitializer;
        /// <summary>
        /// A single delegate made in Initialize and passed with every cookie-bearing post; it is
        /// null before Initialize and after Uninitialize.
        /// </summary>
        private AkCallbackManager.EventCallback _eventCallback;
        /// <summary>
        /// Pool of released cookies, reused last-in first-out by GetCookieData.
        /// </summary>
        private readonly ListView<CookieData> _cookieCache = new ListView<CookieData>();
        private AudioConfig _config;
        private AudioBankManager _bankManager;
        private AudioListener _listener;
        private AudioEmitter _emitter;
        /// <summary>
        /// Keeps headset registration to once per instance, even when InitEngine runs again after
        /// Uninitialize.
        /// </summary>
        private bool _hasRegisterHeadSet;

        public override bool Initialize()
        {
            this._eventCallback = new AkCallbackManager.EventCallback(this.OnEventCallback);
            return true;
        }

        /// <summary>
        /// Removes the CMButton and CMTweener audio hooks and clears the engine's callback
        /// registrations; afterwards IsInitialized is false and every post, load or stop is
        /// rejected.
        /// </summary>
        public override void Uninitialize()
        {
            CMButton.PlayAudioHandler = null;
            CMTweener.PlayAudioHandler = null;
            this._eventCallback = null;
            this._config = null;
            if (this._bankManager != null)
            {
                // StopAll runs before _bankManager is cleared because it checks IsInitialized,
                // which reads _bankManager; stopping first also means banks are unloaded with
                // nothing playing.
                this.StopAll();
                this._bankManager.UnloadAllBank();
                this._bankManager = null;
            }
            this._listener = null;
            if (this._emitter != null)
            {
                this._emitter.Destroy();
                this._emitter = null;
            }
            AkCallbackManager.ClearAllCallback();
        }

        /// <summary>
        /// Empty paths are rejected, and paths are only added once the engine object exists, so
        /// InitEngine calls this right after creating it.
        /// </summary>
        public void AddSoundBasePath(string basePathToSet)
        {
            if (string.IsNullOrEmpty(basePathToSet))
            {
                Log.LogE("AudioService.AddSoundBasePath : invalid parameter");
            }
            else if (AudioService._akInitializer == null)
            {
                Log.LogE("AudioService.AddSoundBasePath : not initialized engine - {0}", (object) basePathToSet);
            }
            else
                AkSoundEngine.AddBasePath(basePathToSet);
        }

        public void InitEngine(ListView<string> customPath)
        {
            // IsInitialized tracks the bank manager, so a repeat call after a successful one
            // returns here.
            if (this.IsInitialized)
                return;
            // Creates the engine object on the first call, or on a call after a failed bank load;
            // after Uninitialize this is skipped because the static stays set.
            if (AudioService._akInitializer == null)
            {
                GameObject gameObject = new GameObject("Wwise Audio System");
                gameObject.isStatic = true;
                gameObject.ExtDontDestroyOnLoad();
                AudioService._akInitializer = gameObject.ExtAddComponent<AkInitializer>(false);
                gameObject.ExtAddComponent<AkTerminator>(false);
                // Base paths are added before the first bank load so the engine can look in them
                // for Init.bnk; null and empty entries are skipped.
                if (customPath != null)
                {
                    for (int index = 0; index < customPath.Count; ++index)
                    {
                        string str = customPath[index];
                        if (!string.IsNullOrEmpty(str))
                            this.AddSoundBasePath(str);
                    }
                }
                uint bankID1;
                AKRESULT akresult = AkSoundEngine.LoadBank("Init.bnk", -1, out bankID1);
                // On failure the object is destroyed and the static is cleared. _bankManager stays
                // null, so IsInitialized stays false and a later call retries from scratch.
                if (akresult != AKRESULT.AK_Success)
                {
                    Log.LogE("AudioService.InitEngine : Failed load Init.bnk with result - {0}", (object) akresult);
                    gameObject.ExtDestroy();
                    AudioService._akInitializer = (AkInitializer) null;
                    return;
                }
                uint bankID2;
                akresult = AkSoundEngine.LoadBank("Control", -1, out bankID2);
                if (akresult != AKRESULT.AK_Success)
                {
                    Log.LogE("AudioService.InitEngine : Failed load Control.bnk with result - {0}", (object) akresult);
                    gameObject.ExtDestroy();
                    AudioService._akInitializer = (AkInitializer) null;
                    return;
                }
            }
            // From here on, the managed parts are rebuilt on every initialization, including one
            // after Uninitialize.
            CMButton.PlayAudioHandler = new CMButton.PlayAudioDelegate(this.OnPlayAudio);
            CMTweener.PlayAudioHandler = new CMTweener.PlayAudioDelegate(this.OnPlayAudio);
            this._config = new AudioConfig();
            this._config.Initialize();
            // An empty language from the config leaves the engine's current language unchanged.
            string wwiseLanguage = this._config.GetWwiseLanguage();
            if (!string.IsNullOrEmpty(wwiseLanguage))
                this.Language = wwiseLanguage;
            // Creating the bank manager is what makes IsInitialized true, so it comes after the
            // config that PostEvent relies on.
            this._bankManager = new AudioBankManager();
            this._listener = new AudioListener();
            this._emitter = new AudioEmitter();
            if (this._hasRegisterHeadSet)
                return;
            this.RegisterHeadSet();
            this._hasRegisterHeadSet = true;
        }

        public void SetListener(Transform tf)
        {
            if (!this.IsInitialized)
                Log.LogE("AudioService.SetListener : initialize not completed");
            else if (this._listener == null)
                return;
            else
                this._listener.FollowTransform = tf;
        }

        public uint GetWwiseMemUsed()
        {
            // Reports zero until the engine object exists.
            return !(AudioService._akInitializer != null) ? 0U : AudioService._akInitializer.TotalMemUsed;
        }

        public void SetRTPCValue(string rtpcName, float value)
        {
            if (string.IsNullOrEmpty(rtpcName))
            {
                Log.LogE("AudioService.SetRTPCValue : invalid parameter");
            }
            else if (AudioService._akInitializer == null)
            {
                Log.LogE("AudioService.SetRTPCValue : initialize not completed");
            }
            else
                AkSoundEngine.SetRTPCValue(rtpcName, value);
        }

        /// <summary>
        /// Forwards to the bank manager; an empty name or a call before InitEngine logs and returns
        /// false.
        /// </summary>
        public bool LoadBank(string bankName)
        {
            if (string.IsNullOrEmpty(bankName))
            {
                Log.LogE("AudioService.LoadBank : invalid parameter");
                return false;
            }
            if (this.IsInitialized)
                return this._bankManager.LoadBank(bankName);
            Log.LogE("AudioService.LoadBank : initialize not completed - {0}", (object) bankName);
            return false;
        }

        public void UnloadBank(string bankName)
        {
            if (string.IsNullOrEmpty(bankName))
            {
                Log.LogE("AudioService.UnloadBank : invalid parameter");
            }
            else if (this.IsInitialized)
                this._bankManager.UnloadBank(bankName);
            else
                Log.LogE("AudioService.UnloadBank : initialize not completed - {0}", (object) bankName);
        }

        /// <summary>
        /// Returns the engine's playing ID, or 0 on bad input, before initialization, when the bank
        /// fails to load, or when the post fails. A cookie is only made when a bank, a callback
        /// with a nonzero callbackType, or an emitter object is involved; otherwise the event posts
        /// on the default emitter with no callback.
        /// </summary>
        public uint PostEvent(string eventName, uint callbackType = 0, AudioService.OnCallbackDelegate callback = null, GameObject emitGo = null, bool emitMove = false)
        {
            if (string.IsNullOrEmpty(eventName))
            {
                Log.LogE("AudioService.PostEvent : invalid parameter,eventName is IsNullOrEmpty");
                return 0;
            }
            if (!this.IsInitialized)
            {
                Log.LogE("AudioService.PostEvent : initialize not completed - {0}", (object) eventName);
                return 0;
            }
            string bankName = this._config.GetBankName(eventName);
            // The Control bank is loaded once in InitEngine and not tracked per event, so it is
            // treated as having no bank to load or unload.
            if (string.Equals(bankName, "Control", StringComparison.OrdinalIgnoreCase))
                bankName = (string) null;
            AudioService.CookieData cookie = (AudioService.CookieData) null;
            if (!string.IsNullOrEmpty(bankName))
            {
                // Each bank loaded here is paired with one UnloadBank when the cookie is released,
                // either at end of event or below if the post fails.
                if (!this._bankManager.LoadBank(bankName))
                {
                    Log.LogW("AudioService.PostEvent : failed to load bank - {0},{1}", (object) bankName, (object) eventName);
                    return 0;
                }
                cookie = this.GetCookieData();
                cookie.BankName = bankName;
            }
            // A callback without a callbackType, or a callbackType without a callback, is ignored.
            if ((int) callbackType != 0 && callback != null)
            {
                if (cookie == null)
                    cookie = this.GetCookieData();
                // Bit 1 of callbackType records whether the caller wants the end-of-event
                // callback; the engine flag is forced on below anyway, so the cookie comes back
                // for release. Example: callbackType 8 gives EndEvent false and flags 9, so the
                // caller hears type-8 callbacks but not the end of event.
                cookie.EndEvent = !(((int) callbackType & 1) == 0);
                cookie.Callback = callback;
            }
            if (emitGo != null)
            {
                if (cookie == null)
                    cookie = this.GetCookieData();
                // The emitter ID is kept so ReleaseCookieData can remove this emitter when the
                // event ends.
                cookie.EmitterID = this._emitter.AddEmitter(emitGo, emitMove);
            }
            // With a cookie, bit 1 is ORed in so OnEventCallback gets the cookie back to release;
            // without one, no flags or callback are passed.
            uint num = cookie != null ? this.AkPostEvent(eventName, cookie.EmitterID, (uint) ((int) callbackType | 1), this._eventCallback, (object) cookie) : this.AkPostEvent(eventName, 0, 0U, (AkCallbackManager.EventCallback) null, (object) null);
            if ((int) num != 0)
                return num;
            Log.LogW("AudioService.PostEvent : faile to post event - {0}", (object) eventName);
            // Undoes the bank load and emitter add for a post the engine did not start; a null
            // cookie is ignored.
            this.ReleaseCookieData(cookie);
            return 0;
        }

        public void Stop(uint playID, int transitionDuration = 0, int fadeCurve = 4)
        {
            // When IsValidate() is false this returns before any check; a playID of 0 is rejected
            // below.
            if (!IsValidate())
                return;
            if ((int) playID == 0)
            {
                Log.LogE("AudioService.Stop : invalid parameter");
            }
            else if (!this.IsInitialized)
            {
                Log.LogE("AudioService.Stop : initialize not completed");
            }
            else
                AkSoundEngine.StopPlayingID(playID, transitionDuration, (AkCurveInterpolation) fadeCurve);
        }

        public void StopAll()
        {
            if (!this.IsInitialized)
                Log.LogE("AudioService.StopAll : initialize not completed");
            else
                AkSoundEngine.StopAll();
        }

        /// <summary>
        /// Per-frame Unity hook. The listener and emitter are null before InitEngine and after
        /// Uninitialize, so nothing is ticked then.
        /// </summary>
        private void Update()
        {
            if (this._listener != null)
                this._listener.Update();
            if (this._emitter == null)
                return;
            this._emitter.Update();
        }

        /// <summary>
        /// True only between a completed InitEngine and Uninitialize, because only those two set
        /// and clear _bankManager.
        /// </summary>
        public bool IsInitialized
        {
            get
            {
                return this._bankManager != null;
            }
        }

        /// <summary>
        /// Without the engine object, the getter returns "japanese" and the setter only logs.
        /// </summary>
        public string Language
        {
            get
            {
                return (UnityEngine.Object) AudioService._akInitializer != (UnityEngine.Object) null ? AudioService._akInitializer.language : "japanese";
            }
            set
            {
                if ((UnityEngine.Object) AudioService._akInitializer == (UnityEngine.Object) null)
                {
                    Log.LogE("AudioService.Language : not initialized");
                }
                else
                {
                    // A case-insensitive match skips the engine call and the PlayerPrefs write.
                    if (string.Equals(AudioService._akInitializer.language, value, StringComparison.OrdinalIgnoreCase))
                        return;
                    AudioService._akInitializer.language = value;
                    AkSoundEngine.SetCurrentLanguage(value);
                    // The chosen language is saved under AudioLanguage and flushed at once.
                    PlayerPrefs.SetString("AudioLanguage", value);
                    PlayerPrefs.Save();
                }
            }
        }

        /// <summary>
        /// The bankName array is ignored because PostEvent resolves the bank from the config
        /// itself.
        /// </summary>
        private void OnPlayAudio(string[] bankName, string eventName)
        {
            this.PostEvent(eventName, 0U, (AudioService.OnCallbackDelegate) null, (GameObject) null, false);
        }

        /// <summary>
        /// Receives the cookie from PostEvent as userData. Each known type yields the playing ID,
        /// plus the event ID where that info carries one; the music sync types leave eventID at 0.
        /// </summary>
        private void OnEventCallback(object userData, AkCallbackType type, object info)
        {
            if (!IsValidate())
                return;
            if (userData == null || info == null)
            {
                Log.LogE("AudioService.OnEventCallback : invalid parameter");
            }
            else
            {
                if (!(userData is AudioService.CookieData cookieData))
                {
                    Log.LogE("AudioService.OnEventCallback : invalid cookie");
                }
                else
                {
                    uint palyID = 0;
                    uint eventID = 0;
                    switch (type)
                    {
                        case AkCallbackType.AK_EndOfEvent:
                            AkCallbackManager.AkEventCallbackInfo eventCallbackInfo = (AkCallbackManager.AkEventCallbackInfo) info;
                            palyID = eventCallbackInfo.playingID;
                            eventID = eventCallbackInfo.eventID;
                            break;
                        case AkCallbackType.AK_EndOfDynamicSequenceItem:
                            AkCallbackManager.AkDynamicSequenceItemCallbackInfo sequenceItemCallbackInfo = (AkCallbackManager.AkDynamicSequenceItemCallbackInfo) info;
                            palyID = sequenceItemCallbackInfo.playingID;
                            break;
                        case AkCallbackType.AK_MidiEvent:
                            AkCallbackManager.AkMidiEventCallbackInfo midiEventCallbackInfo = (AkCallbackManager.AkMidiEventCallbackInfo) info;
                            palyID = midiEventCallbackInfo.playingID;
                            eventID = midiEventCallbackInfo.eventID;
                            break;
                        case AkCallbackType.AK_Marker:
                            AkCallbackManager.AkMarkerCallbackInfo markerCallbackInfo = (AkCallbackManager.AkMarkerCallbackInfo) info;
                            palyID = markerCallbackInfo.playingID;
                            eventID = markerCallbackInfo.eventID;
                            break;
                        case AkCallbackType.AK_Duration:
                            AkCallbackManager.AkDurationCallbackInfo durationCallbackInfo = (AkCallbackManager.AkDurationCallbackInfo) info;
                            palyID = durationCallbackInfo.playingID;
                            eventID = durationCallbackInfo.eventID;
                            break;
                        case AkCallbackType.AK_MusicPlayStarted:
                        case AkCallbackType.AK_MusicSyncBeat:
                        case AkCallbackType.AK_MusicSyncBar:
                        case AkCallbackType.AK_MusicSyncEntry:
                        case AkCallbackType.AK_MusicSyncExit:
                        case AkCallbackType.AK_MusicSyncGrid:
                        case AkCallbackType.AK_MusicSyncUserCue:
                        case AkCallbackType.AK_MusicSyncPoint:
                            palyID = ((AkCallbackManager.AkMusicSyncCallbackInfo) info).playingID;
                            break;
                        // An unknown type still releases the cookie, so its bank and emitter are
                        // not left held.
                        default:
                            Log.LogE("AudioService.OnEventCallback : Undefined callback type found");
                            this.ReleaseCookieData(cookieData);
                            return;
                    }
                    // The callback is read before release, because ReleaseCookieData clears it.
                    AudioService.OnCallbackDelegate callback = cookieData.Callback;
                    // End of event returns the cookie to the pool here; the callback runs for it
                    // only if the caller set bit 1, while every other type always reaches the
                    // callback.
                    if (type == AkCallbackType.AK_EndOfEvent)
                    {
                        if (callback != null && !cookieData.EndEvent)
                            callback = (AudioService.OnCallbackDelegate) null;
                        this.ReleaseCookieData(cookieData);
                    }
                    if (callback == null)
                        return;
                    callback((uint) type, palyID, eventID, info);
                }
            }
        }

        /// <summary>
        /// Pops the last pooled cookie, or makes a new one when the pool is empty; pooled cookies
        /// were already reset by ReleaseCookieData.
        /// </summary>
        private AudioService.CookieData GetCookieData()
        {
            if (this._cookieCache.Count > 0)
            {
                AudioService.CookieData cookieData = this._cookieCache[this._cookieCache.Count - 1];
                this._cookieCache.RemoveAt(this._cookieCache.Count - 1);
                return cookieData;
            }
            return new AudioService.CookieData();
        }

        /// <summary>
        /// Unloads the cookie's bank, removes its emitter, resets every field and pools it. Each
        /// cookie must be released once only: a second release would unload the bank again and put
        /// a duplicate in the pool.
        /// </summary>
        private void ReleaseCookieData(AudioService.CookieData cookie)
        {
            if (cookie == null)
                return;
            if (!string.IsNullOrEmpty(cookie.BankName))
                this._bankManager.UnloadBank(cookie.BankName);
            cookie.BankName = (string) null;
            cookie.EndEvent = false;
            cookie.Callback = (AudioService.OnCallbackDelegate) null;
            this._emitter.RemoveEmitter(cookie.EmitterID);
            cookie.EmitterID = 0;
            this._cookieCache.Add(cookie);
        }

        private uint AkPostEvent(string eventName, int id, uint flags, AkCallbackManager.EventCallback callback, object cookie)
        {
            // An emitter ID of 0 means the default emitter.
            if (id == 0)
                id = this._emitter.DefaultEmitter;
            // The callback package may adjust flags. Its hash code is what native PostEvent
            // receives as the cookie handle, or 0 with no package, and the fourth argument is 1
            // only when flags are nonzero.
            cookie = AkCallbackManager.EventCallbackPackage.Create(callback, cookie, ref flags);
            uint num = AkSoundEnginePINVOKE.CSharp_PostEvent__SWIG_9(eventName, (uint) id, flags, (IntPtr) ((int) flags == 0 ? 0 : 1), (IntPtr) (cookie == null ? 0 : cookie.GetHashCode()));
            // The returned playing ID, 0 on failure, is recorded with the callback manager.
            AkCallbackManager.SetLastAddedPlayingID(num);
            return num;
        }

        private void RegisterHeadSet()
        {
            AndroidNativeHelper.RegisterHeadSet();
        }

        /// <summary>
        /// "0" posts the speaker mix event and "1" the headphone mix; null and any other string do
        /// nothing. Both go through PostEvent, so InitEngine must have completed.
        /// </summary>
        public void HeadSetPlugChange(string msg)
        {
            if (msg == null)
                return;
            if (msg.Equals("0"))
            {
                this.PostEvent("Mixing_Speaker", 0U, (AudioService.OnCallbackDelegate) null, (GameObject) null, false);
                Log.LogE("AHeadSetPlugChange Mixing_Speaker");
            }
            else
            {
                if (!msg.Equals("1"))
                    return;
                this.PostEvent("Mixing_Headphone", 0U, (AudioService.OnCallbackDelegate) null, (GameObject) null, false);
                Log.LogE("AHeadSetPlugChange Mixing_Headphone");
            }
        }

        /// <summary>
        /// Only logs the call and, when the message is not null, the message too.
        /// </summary>
        public void HeadSetPlugChangeTest(string msg)
        {
            Log.LogE("HeadSetPlugChangeTest");
            if (msg == null)
                return;
            Log.LogE("HeadSetPlugChangeTest:" + msg);
        }

        /// <summary>
        /// Receives the callback type as a uint, the playing ID, the event ID (0 when the type
        /// carries none) and the raw info object.
        /// </summary>
        public delegate void OnCallbackDelegate(uint type, uint playID, uint eventID, object info);

        /// <summary>
        /// Per-post state carried through the engine as user data. BankName and EmitterID say what
        /// to undo on release; EndEvent and Callback decide what the caller hears.
        /// </summary>
        private class CookieData
        {
            public string BankName;
            public bool EndEvent;
            public AudioService.OnCallbackDelegate Callback;
            public int EmitterID;
        }
    }
}
