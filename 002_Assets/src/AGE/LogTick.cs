/*
 * Writes the configured text to AgeLogger when the tick fires, with the action's name appended, at
 * the chosen severity. CopyData and ClearData copy or reset the two fields.
 */
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.GameSystem;
using UnityEngine;

namespace AGE
{
    [EventCategory("Debug")]
    public class LogTick : TickEvent
    {
        public enum LogType
        {
            Log,
            Warning,
            Error
        }

        public string text = string.Empty;
        public LogType type = LogType.Log;

        public override void Process(Action _action, Track _track)
        {
            // With text "start" and action "Intro", this gives "start actionName:Intro".
            string finalTxt = text + " actionName:" + _action.actionName;
            // Any value other than Log or Warning is logged as an error.
            if (type == LogType.Log)
                AgeLogger.Log(finalTxt);
            else if (type == LogType.Warning)
                AgeLogger.LogWarning(finalTxt);
            else
                AgeLogger.LogError(finalTxt);
        }

        protected override void CopyData(BaseEvent src)
        {
            LogTick getTick = src as LogTick;
            text = getTick.text;
            type = getTick.type;
        }

        protected override void ClearData()
        {
            text = string.Empty;
            type = LogType.Log;
        }
    }
}
