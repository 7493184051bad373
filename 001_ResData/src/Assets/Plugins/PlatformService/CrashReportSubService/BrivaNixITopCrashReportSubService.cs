/*
 * Sends crash and event reports through MSDK and BuglyAgent. Initialize sets up MSDK reporting on
 * the Beacon channel, and ReportInit sets up crash capture. ReportEvent flattens a key/value list
 * into a dictionary before handing it to MSDKReport. Log and EnableExceptionHandler convert
 * platform log levels through CrashReportFunction. LogCrash writes only to the in-memory MsdkLog,
 * not to MSDK.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;

using BrivaNix;

namespace Assets.Plugins.PlatformService.CrashReportSubService
{
    public class BrivaNixITopCrashReportSubService : ICrashReportSubService
    {
        /// <summary>
        /// Reused by every ReportEventWithChannel call and cleared at its start, so it holds only
        /// the fields of the latest event.
        /// </summary>
        public Dictionary<string, string> EventDic = new Dictionary<string, string>();

        #region IPlatformSubService
        public void Initialize()
        {
            BrivaNix.MSDK.MSDKReport.Init("Beacon");
        }

        public void Uninitialize()
        {
            
        }
        #endregion

        #region ICrashReportSubService
        public bool ReportEvent(string eventName, List<KeyValuePair<string, string>> events, bool isReal)
        {
            return ReportEventWithChannel(eventName, events, isReal, "Beacon");
        }

        /// <summary>
        /// Returns true whatever MSDKReport does. A null events list sends the event with an empty
        /// dictionary.
        /// </summary>
        public bool ReportEventWithChannel(string eventName, List<KeyValuePair<string, string>> events, bool isReal, string chanel)
        {
            EventDic.Clear();
            if (null != events)
            {
                for (int i = 0; i < events.Count; i++)
                {
                    KeyValuePair<string, string> kv = events[i];
                    // On a duplicate key the first value wins. For example, [("a","1"), ("a","2")]
                    // sends a=1.
                    if(!EventDic.ContainsKey(kv.Key))
                    {
                        EventDic.Add(kv.Key, kv.Value);
                    }
                }
            }
            
            BrivaNix.MSDK.MSDKReport.ReportEvent(eventName, EventDic, chanel, isReal);
       
            return true;
        }

        /// <summary>
        /// Does nothing; both flags are ignored.
        /// </summary>
        public void EnableCrashReport(bool rdm, bool mta)
        {
        }

        /// <summary>
        /// rdm and mta are not used; crash capture is set up the same way either way.
        /// </summary>
        public void ReportInit(bool rdm = true, bool mta = true)
        {
            BrivaNix.MSDK.MSDKCrash.InitCrash();
            BrivaNix.MSDK.MSDKCrash.SetCrashCallback();
        }

        public void Log(PlatformCrashReportLogLevel level, string log)
        {
            BrivaNix.MSDK.MSDKCrash.LogInfo(CrashReportFunction.ToITOPCrashLevel(level), "TALDANEXGameBugly", log);
        }
        #endregion

        public void EnableExceptionHandler(PlatformLogSeverity level)
        {
            BuglyAgent.ConfigCrashReporter(2, 4);
            BuglyAgent.EnableExceptionHandler();
            BuglyAgent.ConfigAutoReportLogLevel(CrashReportFunction.ToBrivanixLogSeverity(level));
        }

        public void SetLogCallbackExtrasHandler(Func<Dictionary<string, string>> handler)
        {
            BuglyAgent.SetLogCallbackExtrasHandler(handler);
        }

        public void HandleException(System.Exception e)
        {
            BuglyAgent.ReportException(e, string.Empty);
        }

        public void CrashReportUsrData(string key, string value)
        {
            BrivaNix.MSDK.MSDKCrash.SetUserValue(key, value);
        }

        public void LogCrash(string message)
        {
            MsdkLog.GetInstance().AddLog(message);
        }
    }
}
