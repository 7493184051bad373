/*
 * Converts platform log levels to MSDK crash levels and LogSeverity values. It also keeps MsdkLog,
 * a process-wide in-memory list of the latest 100 messages. Entries go in through AddLog, the
 * oldest entry is dropped once the list is full, and GetLog renders the topLog header followed by
 * the numbered entries.
 */
using System;
using System.Linq;
using System.Text;
using Assets.Plugins.Common;

namespace Assets.Plugins.PlatformService.CrashReportSubService
{
    public static class CrashReportFunction
    {
        // LOG等级
        public static BrivaNix.MSDK.MSDKCrashLevel ToITOPCrashLevel(PlatformCrashReportLogLevel src)
        {
            // Named levels map one to one. An unknown level is logged and cast by its integer
            // value.
            switch(src)
            {
                case PlatformCrashReportLogLevel.LogLevelS:
                    return BrivaNix.MSDK.MSDKCrashLevel.BuglyLogLevelSilent;
                case PlatformCrashReportLogLevel.LogLevelE:
                    return BrivaNix.MSDK.MSDKCrashLevel.BuglyLogLevelError;
                case PlatformCrashReportLogLevel.LogLevelW:
                    return BrivaNix.MSDK.MSDKCrashLevel.BuglyLogLevelWarn;
                case PlatformCrashReportLogLevel.LogLevelI:
                    return BrivaNix.MSDK.MSDKCrashLevel.BuglyLogLevelInfo;
                case PlatformCrashReportLogLevel.LogLevelD:
                    return BrivaNix.MSDK.MSDKCrashLevel.BuglyLogLevelDebug;
                case PlatformCrashReportLogLevel.LogLevelV:
                    return BrivaNix.MSDK.MSDKCrashLevel.BuglyLogLevelVerbose;
                default:
                    Log.LogE("ToMSDKCrashLevel Unknown Type {0}", src);
                    return (BrivaNix.MSDK.MSDKCrashLevel)src;
            }
        }

        /// <summary>
        /// Same pattern: named severities map directly, and unknown ones are logged and cast
        /// through.
        /// </summary>
        public static LogSeverity ToBrivanixLogSeverity(PlatformLogSeverity src)
        {
            switch(src)
            {
                case PlatformLogSeverity.Log:
                    return LogSeverity.Log;
                case PlatformLogSeverity.LogDebug:
                    return LogSeverity.LogDebug;
                case PlatformLogSeverity.LogInfo:
                    return LogSeverity.LogInfo;
                case PlatformLogSeverity.LogWarning:
                    return LogSeverity.LogWarning;
                case PlatformLogSeverity.LogAssert:
                    return LogSeverity.LogAssert;
                case PlatformLogSeverity.LogError:
                    return LogSeverity.LogError;
                case PlatformLogSeverity.LogException:
                    return LogSeverity.LogException;
                default:
                    Log.LogE("ToBrivanixLogSeverity Unknown Type {0}", src);
                    return (LogSeverity)src;
            }
        }
    }

    public class MsdkLog
    {
        /// <summary>
        /// Created lazily by GetInstance, and Init allocates the array. Every caller shares this
        /// single instance.
        /// </summary>
        private static MsdkLog mInstance = null;
        private string[] logList;
        /// <summary>
        /// Capacity of the list. The array is sized from it once, in Init.
        /// </summary>
        private int MAX_LOG_COUNT = 100;
        /// <summary>
        /// Count of valid entries, stored at indexes 0 through mLogCount-1.
        /// </summary>
        private int mLogCount;
        private string topLog;

        public static MsdkLog GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new MsdkLog();
                if (mInstance != null)
                {
                    mInstance.Init();
                }
            }
            return mInstance;
        }

        private void Init()
        {
            this.logList = new String[this.MAX_LOG_COUNT];
        }

        public void SetTopLog(string content)
        {
            this.topLog = content;
        }

        public void AddLog(string content)
        {
            // Any exception here is swallowed, so AddLog never throws to its caller.
            try
            {
                // Example: after 100 adds, mLogCount is 100. On the 101st add, PollLog shifts
                // entries 1–99 down to 0–98 and sets the count to 99. The new message is written
                // at index 99 and the count returns to 100.
                if (mLogCount >= MAX_LOG_COUNT)
                {
                    PollLog();
                }
                logList[mLogCount] = content;
                mLogCount++;
            }
            catch (System.Exception)
            {
            }
        }

        private void PollLog()
        {
            try
            {
                for (int i = 1; (i < mLogCount) && (i < logList.Length); i++)
                {
                    logList[i - 1] = logList[i];
                }
                // Setting the count to 99 leaves exactly the last slot free for the write in
                // AddLog.
                mLogCount = MAX_LOG_COUNT - 1;
            }
            catch (System.Exception)
            {
            }
        }

        public void ClearLog()
        {
            // Only the count is reset. Old strings stay in the array but are no longer shown, and
            // later adds overwrite them starting at index 0.
            this.mLogCount = 0;
        }

        public string GetLog()
        {
            StringBuilder sb = new StringBuilder();
            // A null topLog appends nothing, but the header line break is still written.
            sb.Append(this.topLog);
            sb.Append("\r\n");
            for (int i = 0; i < this.mLogCount; i++)
            {
                // Entries are numbered from 1, oldest first.
                sb.Append(i + 1);
                sb.Append(": ");
                sb.Append(this.logList[i]);
                sb.Append("\r\n");
            }
            
            return sb.ToString();
        }
    }

}
