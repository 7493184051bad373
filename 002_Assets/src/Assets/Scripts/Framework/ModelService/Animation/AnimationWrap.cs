/*
 * Declares the animation asset content: a ScriptableObject holding one default clip plus named
 * clips, each registered under its Name.
 */
using System;
using UnityEngine;

namespace Assets.Scripts.Framework.ModelService.Animation
{
    [Serializable]
    public class AnimationClipWrap
    {
        public string Name;
        public AnimationClip Clip;
    }

    public class AnimationWrap : ScriptableObject
    {
        public AnimationClip Clip; //兼容原有数据
        public AnimationClipWrap[] Clips;
    }
}
