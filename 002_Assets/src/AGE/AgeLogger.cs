/*
 * Writes AGE messages to the common Log at debug, warning or error level, each first joined with
 * its extra arguments into one string.
 */
namespace AGE
{
    /// <summary>
    /// Log of the AGE events; extra arguments are appended to the message, separated by spaces.
    /// </summary>
    public static class AgeLogger
    {
        public static void Log(string message, params object[] args)
        {
            // The joined text is passed as the argument of "{0}", so braces inside it are not read
            // as format items.
            Assets.Plugins.Common.Log.LogD("{0}", Join(message, args));
        }

        public static void LogWarning(string message, params object[] args)
        {
            Assets.Plugins.Common.Log.LogW("{0}", Join(message, args));
        }

        public static void LogError(string message, params object[] args)
        {
            Assets.Plugins.Common.Log.LogE("{0}", Join(message, args));
        }

        private static string Join(string message, object[] args)
        {
            if (args == null || args.Length == 0)
            {
                return message;
            }
            // For example, ("hit", 3, "x") gives "hit 3 x".
            return message + " " + string.Join(" ", args);
        }
    }
}
