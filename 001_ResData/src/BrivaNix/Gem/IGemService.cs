/*
 * Declares a service interface that is configured by Init with an app id, a debug switch and an
 * environment number. Sessions are bracketed by Start and End. Between them it takes a user name,
 * tagged events, named event parameters and pay events. Failures can be reported through a log
 * handler that receives an error code and two strings.
 */
using System.Collections.Generic;
using UnityEngine;
using Log = BrivaNix.Utils.DebugUtils;
namespace BrivaNix.Gem
{
    /// <summary>
    /// Handler for log reports: an integer error code, an error message and an extra message
    /// string.
    /// </summary>
    public delegate void LogEventHandler(int errCode, string errMsg, string extMsg);
    public interface IGemService
    {
        void SetLogEventHandler(LogEventHandler logEventHandler);
        void Init(string appId, bool debug, int env);
        //扩展区分大区的场景
        void Start(string zoneId, string tag, string roomIp);
        void SetUserName(int accountType, string openId);
        void End();
        void SetEvent(int tag, bool status, string msg, bool authorize, bool finish);
        void ReportEvent(string eventName, Dictionary<string, string> eventParams);
        void DetectInTimeout();
        void SetPayEvent(int id, int tag, bool status, string msg);
    }
}
