// Stand-in for the MSDK (ITOP) SDK: analytics events. Nothing is uploaded: each event goes to the engine's console on the
// channel opened by Init.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace BrivaNix.MSDK
{
    public static class MSDKReport
    {
        private static readonly HashSet<string> s_Channels = new HashSet<string>();

        public static void Init(string channel)
        {
            s_Channels.Add(channel);
        }

        public static void ReportEvent(string eventName, Dictionary<string, string> events, string channel, bool isRealTime)
        {
            if (!s_Channels.Contains(channel))
            {
                Debug.LogError("MSDKReport: channel " + channel + " is not initialized");
                return;
            }
            StringBuilder line = new StringBuilder("MSDKReport ").Append(channel).Append(' ').Append(eventName);
            if (events != null)
            {
                foreach (KeyValuePair<string, string> kv in events) line.Append(' ').Append(kv.Key).Append('=').Append(kv.Value);
            }
            Debug.Log(line.ToString());
        }
    }
}
