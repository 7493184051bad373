/*
 * Plays the model-show voice lines through the AudioService and tracks one playing id; every new
 * post first stops the previous one. On load it plays loadDefineVoice if that is set. Otherwise it
 * stores the hall voice in slot 0 and the unknown-character voice in slot 1, then plays
 * replaceVoiceName if set, slot 1 for a black model, or slot 0. A tap replays the hall voice, and
 * hiding stops playback. When useVoiceEmitGo is set, the parent's GameObject is passed as the
 * emitter; otherwise null is passed.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AudioService;
using Assets.Scripts.Framework.UI;

public class ModelShowAudioComponent : ModelShowComponentBase
{
    private uint _playAudioId;
    private string[] _voiceEvents = new string[2];
    public ModelShowAudioComponent(UIModelShowWidget parent) : base(parent) { }

    public override void OnEvent(ModelShowEvent evt, object args)
    {
        switch (evt)
        {
            case ModelShowEvent.MSE_OnLoaded:
                OnLoaded();
                break;
            case ModelShowEvent.MSE_OnHide:
                StopAudio();
                break;
            case ModelShowEvent.MSE_OnPlayShowTime:
                OnTap();
                break;
        }
    }

    void OnTap()
    {
        // Needs only voice to be enabled and hallVoice to be set; it does not depend on the slots
        // filled by OnLoaded.
        if (_parent.ShowParam.enableVoice && !string.IsNullOrEmpty(_parent.ShowParam.hallVoice))
        {
            StopAudio();
            _playAudioId = MonoSingleton<AudioService>.GetInstance().PostEvent(_parent.ShowParam.hallVoice, 0, null, _parent.ShowParam.useVoiceEmitGo ? _parent.gameObject as UnityEngine.GameObject : null);
        }
    }

    private void OnLoaded()
    {
        // The slots are cleared before any early return, so a disabled voice or a defined load
        // voice leaves both empty.
        _voiceEvents[0] = string.Empty;
        _voiceEvents[1] = string.Empty;
        if (_parent && _parent.ShowParam != null)
        {
            if (!_parent.ShowParam.enableVoice)
                return;

            if (!string.IsNullOrEmpty(_parent.ShowParam.loadDefineVoice))
            {
                StopAudio();
                _playAudioId = MonoSingleton<AudioService>.GetInstance().PostEvent(_parent.ShowParam.loadDefineVoice, 0, null, _parent.ShowParam.useVoiceEmitGo ? _parent.gameObject as UnityEngine.GameObject : null);

                return;
            }

            _voiceEvents[0] = _parent.ShowParam.hallVoice;
            _voiceEvents[1] = _parent.ShowParam.unKownCharacterVoice;
            if (!string.IsNullOrEmpty(_parent.ShowParam.replaceVoiceName))
            {
                StopAudio();
                _playAudioId = MonoSingleton<AudioService>.GetInstance().PostEvent(_parent.ShowParam.replaceVoiceName, 0, null, _parent.ShowParam.useVoiceEmitGo ? _parent.gameObject as UnityEngine.GameObject : null);
            }
            else
            {
                if (_parent.ShowParam.isBlack)
                {
                    OnPlayShowTime(1);
                }
                else
                {
                    OnPlayShowTime(0);
                }
            }
        }
    }

    private void OnPlayShowTime(int index)
    {
        StopAudio();
        // Indices outside the two slots only stop playback.
        if (index < _voiceEvents.Length)
        {
            string sound = _voiceEvents[index];
            if (!string.IsNullOrEmpty(sound))
            {
                _playAudioId = MonoSingleton<AudioService>.GetInstance().PostEvent(sound, 0, null, _parent.ShowParam.useVoiceEmitGo ? _parent.gameObject as UnityEngine.GameObject : null);
            }
        }
    }

    void StopAudio()
    {
        // An id of 0 means nothing is tracked, so there is nothing to stop.
        if (_playAudioId > 0)
        {
            MonoSingleton<AudioService>.GetInstance().Stop(_playAudioId, 0, 4);
            _playAudioId = 0;
        }
    }
}
