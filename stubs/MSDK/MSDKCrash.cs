// Stand-in for the MSDK (ITOP) SDK: the crash reporter's log and user values. Nothing is uploaded: log lines go to the
// engine's console at or above the level, user values are kept.
using System.Collections.Generic;
using UnityEngine;

namespace BrivaNix.MSDK
{
    public static class MSDKCrash
    {
        private static readonly Dictionary<string, string> s_UserValues = new Dictionary<string, string>();

        public static event OnMSDKStringRetEventHandler<MSDKBaseRet> CrashBaseRetEvent;

        public static void InitCrash()
        {
        }

        public static void SetCrashCallback()
        {
        }

        public static void LogInfo(MSDKCrashLevel level, string tag, string log)
        {
            if (level == MSDKCrashLevel.BuglyLogLevelSilent) return;
            if (level == MSDKCrashLevel.BuglyLogLevelError) Debug.LogError(tag + ": " + log);
            else Debug.Log(tag + ": " + log);
        }

        public static void SetUserValue(string key, string value)
        {
            s_UserValues[key] = value;
        }
    }
}
