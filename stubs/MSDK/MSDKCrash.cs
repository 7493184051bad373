// Stand-in for the MSDK (ITOP) SDK: the crash reporter's log and user values. Nothing is uploaded: log lines go to the
// engine's console at or above the level, user values are dropped.
using UnityEngine;

namespace BrivaNix.MSDK
{
    public static class MSDKCrash
    {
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
        }
    }
}
