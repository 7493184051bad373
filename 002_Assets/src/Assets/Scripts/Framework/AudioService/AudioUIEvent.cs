/*
 * A MonoBehaviour that pairs a UI trigger with an AudioEvent and looks up the configured bank and
 * event names from AudioUIConfig in Awake and OnClick.
 */
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Framework.AudioService
{
    public class AudioUIEvent : MonoBehaviour
    {
        public AudioUIEvent.UIEvent UIEventTrigger;
        public AudioUIEvent.AudioEvent PostAudioEvent;

        protected void Awake()
        {
            string bankName = AudioUIConfig.GetBankName(this.PostAudioEvent);
            if (string.IsNullOrEmpty(bankName))
                return;
        }

        protected void OnClick()
        {
            // Only the OnClick trigger goes on to the event lookup; an unmatched event gives null
            // and returns.
            if (this.UIEventTrigger != AudioUIEvent.UIEvent.OnClick)
                return;
            string eventName = AudioUIConfig.GetEventName(this.PostAudioEvent);
            if (string.IsNullOrEmpty(eventName))
                return;
        }

        public enum AudioEvent
        {
            Button1,
            Button2,
            Button3,
        }

        public enum UIEvent
        {
            OnClick,
        }
    }
}
