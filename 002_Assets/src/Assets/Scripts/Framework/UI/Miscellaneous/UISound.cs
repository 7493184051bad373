/*
 * Posts the configured audio events through the AudioService, either when the component is enabled
 * (if auto-play is on) or when Play is called, and stops the last posted event on Stop. Events are
 * posted only while boot is running, and only for Custom entries. Each post overwrites _playId, so
 * Stop reaches just the most recent event. ForceStop blocks both Play and Stop.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Logic.Boot;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.Miscellaneous
{
    public class UISound : MonoBehaviour
    {
        public enum BehaviorType
        {
            None,
            Custom
        }
        public bool _mAutoPlay;
        public List<UISound.Data> Datas;
        private uint _playId;
        [NonSerialized]
        public bool ForceStop;
        
        public UISound()
        {
            _mAutoPlay = true;
            Datas = new List<UISound.Data>();
        }
        
        public void Play()
        {
            if (ForceStop)
            {
                return;
            }
            if (Boot.RunInBoot)
            {
                for (int i = 0; i < Datas.Count; i++)
                {
                    UISound.Data data = Datas[i];
                    if (data.AudioType == BehaviorType.Custom)
                    {
                        // A 3D voice passes this GameObject as the emitter; otherwise the emitter
                        // argument is null.
                        if (data.Use3DVoice)
                        {
                            _playId = MonoSingleton<Assets.Scripts.Framework.AudioService.AudioService>.GetInstance().PostEvent(data.AudioEventName, 0u, null, base.gameObject, false);
                        }
                        else
                        {
                            _playId = MonoSingleton<Assets.Scripts.Framework.AudioService.AudioService>.GetInstance().PostEvent(data.AudioEventName, 0u, null, null, false);
                        }
                    }
                }
            }
        }
        
        public void Stop()
        {
            if (ForceStop)
            {
                return;
            }
            MonoSingleton<Assets.Scripts.Framework.AudioService.AudioService>.GetInstance().Stop(_playId, 0, 4);
        }
        
        private void OnEnable()
        {
            // Enabling the component in edit mode posts nothing.
            if (!Application.isPlaying)
            {
                return;
            }
            if (_mAutoPlay)
            {
                Play();
            }
        }
        
        [Serializable]
        public struct Data
        {
            public BehaviorType AudioType;
            public string[] AudioBankName;
            public string AudioEventName;
            public bool Use3DVoice;
        }
    }
}
