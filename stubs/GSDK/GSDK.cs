// Stand-in for the GSDK (GEM) performance and event reporting SDK. Nothing is uploaded: each call is written to the
// SDK's log, which goes to the observer set with SetLogObserver (level 0, the call's name as tag) and, like the native
// side's log lines (notify), to the engine's console.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace com.tencent.gsdk
{
    public static class GSDK
    {
        public delegate void GSDKLogObserver(int level, string tag, string log);

        private static GSDKLogObserver s_LogObserver;

        public static void SetLogObserver(GSDKLogObserver observer)
        {
            s_LogObserver = observer;
        }

        public static void Init(string appId, bool debug, int env, int mode)
        {
            notify(0, "Init", appId + " env " + env);
        }

        public static void Start(string zoneId, string tag, string roomIp)
        {
            notify(0, "Start", zoneId + " " + tag + " " + roomIp);
        }

        public static void SetUserName(int accountType, string openId)
        {
            notify(0, "SetUserName", accountType + " " + openId);
        }

        public static void End()
        {
            notify(0, "End", string.Empty);
        }

        public static void SetEvent(int tag, bool status, string msg, bool authorize, bool finish)
        {
            notify(0, "SetEvent", tag + " " + status + " " + msg);
        }

        public static void SetPayEvent(int id, int tag, bool status, string msg)
        {
            notify(0, "SetPayEvent", id + " " + tag + " " + status + " " + msg);
        }

        public static void ReportEvent(string eventName, Dictionary<string, string> eventParams)
        {
            StringBuilder line = new StringBuilder(eventName);
            if (eventParams != null)
            {
                foreach (KeyValuePair<string, string> kv in eventParams) line.Append(' ').Append(kv.Key).Append('=').Append(kv.Value);
            }
            notify(0, "ReportEvent", line.ToString());
        }

        public static void TimeOutDetect()
        {
            notify(0, "TimeOutDetect", string.Empty);
        }

        public static void StartFps(int interval, int level1, int level2, int level3, int timeout)
        {
            notify(0, "StartFps", interval + " " + level1 + " " + level2 + " " + level3 + " " + timeout);
        }

        /// <summary>A quality report from the native side.</summary>
        public static void notify(string quality)
        {
            notify(0, "Quality", quality);
        }

        /// <summary>A log line from the native side.</summary>
        public static void notify(int level, string tag, string log)
        {
            Debug.Log("GSDK " + tag + ": " + log);
            if (s_LogObserver != null) s_LogObserver(level, tag, log);
        }
    }
}
