/*
 * Stores a serialized table of named audio entries and looks one up by name, ignoring case. The
 * bank names and event name of the first matching entry are returned through out parameters. A
 * null or empty name, or a name with no match, returns false with both outputs null.
 */
using System;
using UnityEngine;

public class CMAudio : MonoBehaviour
{
    [Serializable]
    public class AudioData
    {
        public string Name;
        public string[] BankName;
        public string EventName;
    }

    public AudioData[] AudioDatas;

    public bool GetAudio(string audioName, out string[] bankName, out string eventName)
    {
        bankName = null;
        eventName = null;
        if (string.IsNullOrEmpty(audioName))
        {
            return false;
        }

        for (int i = 0; i < AudioDatas.Length; ++i)
        {
            if (string.Compare(AudioDatas[i].Name, audioName, StringComparison.OrdinalIgnoreCase) == 0)
            {
                bankName = AudioDatas[i].BankName;
                eventName = AudioDatas[i].EventName;
                return true;
            }
        }
        return false;
    }
}
