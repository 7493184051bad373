/*
 * Holds the options for displaying one hero model: its resource info, flags for loading, rotation,
 * voice, LOD, shadow and reflection, a tint color, and four lists of EventDelegate callbacks.
 * CreateDefaultParam builds a ready instance with loading set to async. MarkPlaying records
 * whether the show is currently playing.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Logic.DataService;
namespace Assets.Scripts.Framework.UI
{
    public class ModelShowParam
    {
        public HeroResInfo resInfo;
        public bool playShowtime;
        public bool pauseOnStart;
        public bool asyncLoad;
        public bool enableLookIK;
        public bool isBlack;
        public bool canRotate;
        public bool enableVoice;
        public bool useLod2;
        public string replaceVoiceName;
        public string hallVoice;
        public string unKownCharacterVoice;
        public string loadDefineVoice;
        public bool useVoiceEmitGo;
        public bool useShadow;
        public bool useReflect;
        public Color color;
        public List<EventDelegate> modelSwitchCallback;
        public List<EventDelegate> playshowCallback;
        public List<EventDelegate> modelSwitchPostCallback;
        public List<EventDelegate> tapCallback;

        public bool _status_playingShow;

        /// <summary>
        /// Color defaults to white and all four callback lists are allocated here, so callers can
        /// add delegates without null checks, even on instances not made by CreateDefaultParam.
        /// </summary>
        public ModelShowParam()
        {
            color = Color.white;
            modelSwitchCallback = new List<EventDelegate>();
            playshowCallback = new List<EventDelegate>();
            modelSwitchPostCallback = new List<EventDelegate>();
            tapCallback = new List<EventDelegate>();
        }

        public void MarkPlaying(bool status)
        {
            _status_playingShow = status;
        }

        /// <summary>
        /// Only asyncLoad is turned on; enableVoice, useVoiceEmitGo and the voice strings keep
        /// their field defaults of false and null.
        /// </summary>
        public static ModelShowParam CreateDefaultParam()
        {
            ModelShowParam param = new ModelShowParam();
            param.playShowtime = false;
            param.pauseOnStart = false;
            param.asyncLoad = true;
            param.enableLookIK = false;
            param.isBlack = false;
            param.canRotate = false;
            param.useLod2 = false;
            param.useShadow = false;
            param.useReflect = false;
            param.MarkPlaying(false);
            return param;
        }
    }
}
