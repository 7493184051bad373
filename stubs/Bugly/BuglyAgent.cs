// Stand-in for the Bugly crash-report SDK. Nothing is uploaded: a reported exception, with the extra values the game's
// extras handler gives, is written to the engine's console. With the exception handler enabled, uncaught exceptions of
// the process are reported the same way.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class BuglyAgent
{
    private static Func<Dictionary<string, string>> s_ExtrasHandler;
    private static bool s_HandlerEnabled;

    public static void ConfigCrashReporter(int type, int logLevel)
    {
    }

    public static void EnableExceptionHandler()
    {
        if (s_HandlerEnabled) return;
        s_HandlerEnabled = true;
        AppDomain.CurrentDomain.UnhandledException += (sender, e) => ReportException(e.ExceptionObject as Exception, "uncaught");
    }

    public static void ConfigAutoReportLogLevel(LogSeverity level)
    {
    }

    public static void SetLogCallbackExtrasHandler(Func<Dictionary<string, string>> handler)
    {
        s_ExtrasHandler = handler;
    }

    /// <summary>Reports the exception with the extras handler's values (the handler may give null).</summary>
    public static void ReportException(Exception e, string message)
    {
        StringBuilder report = new StringBuilder("Bugly report: ").Append(message).Append('\n').Append(e);
        Dictionary<string, string> extras = s_ExtrasHandler != null ? s_ExtrasHandler() : null;
        if (extras != null)
        {
            foreach (KeyValuePair<string, string> kv in extras) report.Append('\n').Append(kv.Key).Append(": ").Append(kv.Value);
        }
        Debug.LogError(report.ToString());
    }
}
