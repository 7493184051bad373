/*
 * Log levels, severities and a crash and event reporting contract, with events sent as ordered key
 * and value pairs.
 */
using System;
using System.Collections.Generic;

namespace Assets.Plugins.PlatformService.CrashReportSubService
{
    public enum PlatformCrashReportLogLevel
    {
        /// <summary>
        /// LogLevelS is 0 and the rest follow in order, so LogLevelV is 5.
        /// </summary>
        LogLevelS = 0,
        LogLevelE,
        LogLevelW,
        LogLevelI,
        LogLevelD,
        LogLevelV,
    }

    public enum PlatformLogSeverity
    {
        /// <summary>
        /// Log through LogException run 0 to 6, matching LogSeverity name for name, so a cast
        /// between the two keeps the name.
        /// </summary>
        Log,
        LogDebug,
        LogInfo,
        LogWarning,
        LogAssert,
        LogError,
        LogException
    }

    public interface ICrashReportSubService : IPlatformSubService
    {
        bool ReportEvent(string eventName, List<KeyValuePair<string, string>> events, bool isReal);

        bool ReportEventWithChannel(string eventName, List<KeyValuePair<string, string>> events, bool isReal, string chanel);

        void EnableCrashReport(bool rdm, bool mta);

        void ReportInit(bool rdm = true, bool mta = true);

        void Log(PlatformCrashReportLogLevel level, string log);

        void EnableExceptionHandler(PlatformLogSeverity level);

        void SetLogCallbackExtrasHandler(Func<Dictionary<string, string>> handler);

        void HandleException(Exception e);

        void CrashReportUsrData(string key, string value);

        void LogCrash(string message);
    }
}
