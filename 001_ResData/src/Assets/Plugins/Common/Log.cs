using System.Diagnostics;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// Game log: debug, warning and error lines to the engine's console. The calls are compiled
    /// only where LOG_ENABLED is defined, so a file can silence itself with #undef LOG_ENABLED.
    /// </summary>
    public static class Log
    {
        [Conditional("LOG_ENABLED")]
        public static void LogD(string format, params object[] args)
        {
            UnityEngine.Debug.Log(Format(format, args));
        }

        [Conditional("LOG_ENABLED")]
        public static void LogW(string format, params object[] args)
        {
            UnityEngine.Debug.LogWarning(Format(format, args));
        }

        [Conditional("LOG_ENABLED")]
        public static void LogE(string format, params object[] args)
        {
            UnityEngine.Debug.LogError(Format(format, args));
        }

        private static string Format(string format, object[] args)
        {
            return (args == null || args.Length == 0) ? format : string.Format(format, args);
        }
    }
}
