using UnityEngine;

namespace AutoTest
{
    /// <summary>
    /// The testing tool's log, marked so its lines stand apart from the game's.
    /// </summary>
    public class LogTool
    {
        public static void Log(string message)
        {
            Debug.Log("[AutoTest] " + message);
        }
    }
}
