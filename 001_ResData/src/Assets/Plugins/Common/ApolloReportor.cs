/*
 * Singleton that gathers two kinds of diagnostics and hands them to the crash-report sub-service
 * obtained from PlatformService. Crash messages are kept in a bounded list, logged to the
 * sub-service as each one is stored, and formatted into a single dictionary entry when the crash
 * handler asks for extra data. Custom key/value events are buffered per event name and flushed
 * together once more than 120 seconds of real time have passed since the last flush, or on every
 * add when ForceRealtime is set. AddRealtimeMessage bypasses the buffer, and Uninitialize flushes
 * whatever is still buffered.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.CrashReportSubService;
using UnityEngine;

namespace Assets.Plugins.Common
{
    public class ApolloReportor : Singleton<ApolloReportor>
    {
        /// <summary>
        /// Event-name constants for ReportCustomMessage; only RealtimeMessage is used by the code
        /// here.
        /// </summary>
        public struct EventName
        {
            public const string GameStateChange = "GameStateChange";
            public const string UIStateChange = "UIStateChange";
            public const string Network = "Network";
            public const string RealtimeMessage = "RealtimeMessage";
            public const string LobbyReconnect = "LobbyReconnect";
            public const string ProxyReconnect = "ProxyReconnect";
            public const string LobbyWorldReconnect = "LobbyWorldReconnect";
            public const string LobbyPackCycleElapse = "LobbyPackCycleElapse";
            public const string ButtonClickElapseTooLong = "ButtonClickElapseTooLong";
            public const string NetTexture = "NetTexture";
            public const string ResourcesVerify = "ResourcesVerify";
        }

        /// <summary>
        /// Cap on stored crash messages; once it is reached, the oldest entry is dropped for each
        /// new one.
        /// </summary>
        private const int MAX_MESSAGE = 100;
        private List<string> _crashExtraMessage = new List<string>(MAX_MESSAGE);

        //调整了上报频率，频繁上报导致信道拥塞
        private const float REPORTING_TIME_INTERVAL = 120; 
        /// <summary>
        /// Static, so it applies to every caller; when true, each custom message triggers a flush
        /// and every report is sent with the realtime flag.
        /// </summary>
        private static bool _forceRealtime = false;

        public static bool ForceRealtime { set { _forceRealtime = value; } }

        /// <summary>
        /// Starts at 0, so buffered events wait until startup time passes 120 s; a message added at
        /// 30 s stays buffered, and the next add at 125 s flushes both.
        /// </summary>
        private float _lastReportTime = 0;
        /// <summary>
        /// Lists are cleared after a flush but never removed, so each event name keeps and reuses
        /// its list object.
        /// </summary>
        private DictionaryView<string, List<KeyValuePair<string, string>>> _customEvents = new DictionaryView<string, List<KeyValuePair<string, string>>>();

        public override bool Initialize()
        {
            return true;
        }

        /// <summary>
        /// Crash messages are discarded, but buffered events are reported before the dictionary is
        /// cleared; swapping the last two steps would lose them.
        /// </summary>
        public override void Uninitialize()
        {
            _crashExtraMessage.Clear();
            ReportAll();
            _customEvents.Clear();
        }

        /// <summary>
        /// 自定义数据附加到崩溃上报
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void CrashReportUsrData(string key, string value)
        {
            var crashSub = Singleton<PlatformService.PlatformService>.GetInstance().GetCrashReportSubService();
            // Without a crash sub-service the key and value are not kept anywhere; only an error
            // is logged.
            if (crashSub != null)
            {
                crashSub.CrashReportUsrData(key, value);
            }
            else
            {
                Log.LogE("CrashReportUsrData No Report");
            }
        }
        #region Crash Extra Message
        public static void AddCrashMessage(string message, params object[] param)
        {
            // Formats only when arguments are given, so a message containing braces but no
            // arguments is never passed to string.Format, which would throw on text like "{x}".
            if (param != null && param.Length > 0)
            {
                message = string.Format(message, param);
            }
            AddCrashMessage(message);
        }

        private static void AddCrashMessage(string message)
        {
            Singleton<ApolloReportor>.GetInstance().PushCrashMessage(message);
        }


        public static Dictionary<string, string> OnCrashExtraMessageHandler()
        {
            return Singleton<ApolloReportor>.GetInstance()._OnCrashExtraMessageHandler();
        }

        private Dictionary<string, string> _OnCrashExtraMessageHandler()
        {
            // Returns null instead of an empty dictionary when nothing has been recorded.
            if (_crashExtraMessage.Count == 0)
                return null;

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            for (int i = 0; i < _crashExtraMessage.Count; ++i)
            {
                // Numbers entries from 1; messages "a" and "b" become "1 - a\n2 - b\n" under the
                // single key "Extra Message".
                builder.AppendFormat("{0} - {1}\n", i + 1, _crashExtraMessage[i]);
            }
            var retDic = new Dictionary<string, string>(1);
            retDic.Add("Extra Message", builder.ToString());
            return retDic;
        }

        private void PushCrashMessage(string message)
        {
            if (string.IsNullOrEmpty(message))
                return;

            // Only a repeat of the immediately preceding message is skipped: pushing A, A, B, A
            // stores A, B, A.
            if (_crashExtraMessage.Count > 0)
            {
                string lastMessage = _crashExtraMessage[_crashExtraMessage.Count - 1];
                if (!string.IsNullOrEmpty(lastMessage))
                {
                    if (message.Equals(lastMessage))
                    {
                        return;
                    }
                }
            }

            // At 100 stored messages the oldest is removed before appending, so the list never
            // exceeds MAX_MESSAGE.
            if (_crashExtraMessage.Count >= MAX_MESSAGE)
            {
                _crashExtraMessage.RemoveAt(0);
            }
            _crashExtraMessage.Add(message);

            //send log to cloud.
            ICrashReportSubService sub = Singleton<PlatformService.PlatformService>.GetInstance().GetCrashReportSubService();
            // Only messages that were actually stored are also sent to the cloud log; empty
            // messages and immediate repeats are not.
            if (sub != null)
            {
                sub.LogCrash(message);
            }
        }
        #endregion
        #region Realtime Message
        public static void AddCustomMessage(string eventName, string key, string value)
        {
            // If the event name, key or value is null or empty, the pair is silently dropped.
            if (string.IsNullOrEmpty(eventName) || string.IsNullOrEmpty(key) || string.IsNullOrEmpty(value))
                return;

            KeyValuePair<string, string> unit = new KeyValuePair<string, string>(key, value);
            Singleton<ApolloReportor>.GetInstance().AddCustomMessage(eventName, unit);
        }
        public static void AddRealtimeMessage(string message)
        {
            if (string.IsNullOrEmpty(message))
                return;

            // Built as a one-pair list under the key "message" and sent at once with the realtime
            // flag, skipping both the buffer and the 120-second limit.
            var list = new List<KeyValuePair<string, string>>(1);
            list.Add(new KeyValuePair<string, string>("message", message));

            Singleton<ApolloReportor>.GetInstance().ReportCustomMessage(EventName.RealtimeMessage, list, true);
        }


        private void AddCustomMessage(string eventName, KeyValuePair<string, string> kv)
        {
            List<KeyValuePair<string, string>> list = null;
            // Creates the event's list the first time its name is seen.
            if (!_customEvents.TryGetValue(eventName, out list))
            {
                list = new List<KeyValuePair<string, string>>();
                _customEvents.Add(eventName, list);
            }
            list.Add(kv);
            // Every buffered add checks whether a flush is due, so a flush only happens as a side
            // effect of adding a message.
            CheckForReporting();
        }

        private void CheckForReporting()
        {
            // realtimeSinceStartup ignores Time.timeScale, so pausing the game does not delay
            // flushes.
            if (Time.realtimeSinceStartup - _lastReportTime > REPORTING_TIME_INTERVAL || _forceRealtime)
            {
                this.ReportAll();
                _lastReportTime = Time.realtimeSinceStartup;
            }
        }

        private void ReportAll()
        {
            using (var e = _customEvents.GetEnumerator())
            {
                while (e.MoveNext())
                {
                    var key = e.Current.Key;
                    var list = e.Current.Value;
                    // Empty lists are skipped; reported lists are cleared in place so the same
                    // list object keeps collecting.
                    if (list.Count > 0)
                    {
                        ReportCustomMessage(key, list);
                        list.Clear();
                    }
                }
            }
        }

        private void ReportCustomMessage(string eventName, List<KeyValuePair<string, string>> kvList, bool realTime = false)
        {
            ICrashReportSubService sub = Singleton<PlatformService.PlatformService>.GetInstance().GetCrashReportSubService();
            if (sub != null)
            {
                // The static force flag overrides the per-call flag; ReportAll relies on the
                // default false.
                sub.ReportEvent(eventName, kvList, _forceRealtime ? true : realTime);
            }
            else
            {
                Log.LogE("ReportCustomMessage No Report");
            }
        }
        #endregion
    }
}
