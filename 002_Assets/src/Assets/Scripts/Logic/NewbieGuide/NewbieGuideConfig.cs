/*
 * ScriptableObject asset whose Enable flag is never saved, so it starts true.
 */
using System;
using UnityEngine;

namespace Assets.Scripts.Logic.NewbieGuide
{
    [Serializable]
    public class NewbieGuideConfig : ScriptableObject
    {
        [NonSerialized]
        public bool Enable = true;
    }
}
