using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Framework.AudioService
{
    /// <summary>
    /// What AudioService needs to know before posting: the bank that holds an event (from the UI sound
    /// table, AudioUIConfig) and the Wwise language chosen in an earlier session (saved under
    /// "AudioLanguage" by AudioService.Language). An event no table names lives in the resident banks.
    /// </summary>
    public class AudioConfig
    {
        private readonly Dictionary<string, string> _eventBanks = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private string _wwiseLanguage;

        public void Initialize()
        {
            _eventBanks.Clear();
            foreach (AudioUIEvent.AudioEvent audioEvent in Enum.GetValues(typeof(AudioUIEvent.AudioEvent)))
            {
                string eventName = AudioUIConfig.GetEventName(audioEvent);
                string bankName = AudioUIConfig.GetBankName(audioEvent);
                if (!string.IsNullOrEmpty(eventName) && !string.IsNullOrEmpty(bankName) && !_eventBanks.ContainsKey(eventName))
                {
                    _eventBanks.Add(eventName, bankName);
                }
            }
            _wwiseLanguage = PlayerPrefs.GetString("AudioLanguage", string.Empty);
        }

        /// <summary>The bank of eventName; null when it is in no table.</summary>
        public string GetBankName(string eventName)
        {
            string bankName;
            if (!string.IsNullOrEmpty(eventName) && _eventBanks.TryGetValue(eventName, out bankName))
            {
                return bankName;
            }
            return null;
        }

        /// <summary>The saved language; empty when none was chosen.</summary>
        public string GetWwiseLanguage()
        {
            return _wwiseLanguage;
        }
    }
}
