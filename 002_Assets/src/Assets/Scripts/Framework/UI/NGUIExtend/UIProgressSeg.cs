/*
 * Shows one overall progress value split into equal segments, each with its own tint colors, using
 * three bars. Setting Progress clamps it to 0..1 and derives the segment index and the fraction
 * within that segment. The index setter recolors NormalBar and FollowBar and fills BackBar with
 * the previous segment's color, so the finished segment shows behind. The value setter sets
 * NormalBar at once and tweens FollowBar toward the same value over FollowInterval.
 */
using UnityEngine;
using Assets.Plugins.Common;
using System;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    public class UIProgressSeg : UIWidgetContainer
    {
        [Serializable]
        public class UIProgressSegStyle
        {
            [SerializeField]
            public Color NormalBarTintColor = Color.white;
            [SerializeField]
            public Color FollowBarTintColor = Color.white;
        };

        public float FollowInterval = 0.3f;

        public UIProgressBar FollowBar;
        public UIProgressBar NormalBar;
        public UIProgressBar BackBar;

        public UIProgressSegStyle[] SegStyles = new UIProgressSegStyle[1];

        /// <summary>
        /// -1 means no segment has been applied, so the first assignment always recolors.
        /// </summary>
        int _curSegIndex = -1;
        float _curSegValue = 0;

        public int CurSegIndex
        {
            get { return _curSegIndex; }
            set
            {
                if(value != _curSegIndex)
                {
                    _curSegIndex = value;
                    // The value must be a valid SegStyles index; for indexes above 0 the BackBar
                    // branch also reads index-1.
                    var segStyle = SegStyles[_curSegIndex];
                    if(null != NormalBar)
                    {
                        NormalBar.foregroundWidget.color = segStyle.NormalBarTintColor;
                    }
                    if(null != FollowBar)
                    {
                        FollowBar.foregroundWidget.color = segStyle.FollowBarTintColor;
                    }
                    // 当第一阶段时
                    if (_curSegIndex == 0 && null != BackBar)
                    {
                        BackBar.value = 0;
                    }
                    else if (null != BackBar)
                    {
                        BackBar.value = 1;
                        BackBar.foregroundWidget.color =SegStyles[_curSegIndex-1].NormalBarTintColor;
                    }
                }
            }
        }

        public float CurSegValue
        {
            get{return _curSegValue;}
            set
            {
                _curSegValue = value;
                if(null != NormalBar)
                {
                    NormalBar.value = _curSegValue;
                }
                if(null != FollowBar)
                {
                    // The tween restarts on every set, so FollowBar trails behind NormalBar.
                    UITweener tp = TweenProgress.Begin(FollowBar.gameObject, FollowInterval,_curSegValue);
                }
            }
        }

        // 总共多少个分段
        int SegCount
        {
            get{return SegStyles.Length;}
        }

        [SerializeField]
        [HideInInspector]
        float _progress = 1f;

        public float Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                _progress = Mathf.Clamp01(value);
                float segLen = 1f / SegCount;
                // Example with 3 segments and Progress 0.5: segLen is about 0.333, the index is
                // floor(1.5) = 1 and the value is (0.5 - 0.333) / 0.333 = 0.5; Progress 1 gives
                // floor 3, capped to index 2 with value 1.
                CurSegIndex = Math.Min(Mathf.FloorToInt(_progress/ segLen), SegCount - 1);
                CurSegValue = (_progress - CurSegIndex*segLen) / segLen;
            }
        }

        private void Awake()
        {
            if (null == NormalBar)
            {
                Log.LogE("UIProgressSeg must hava main  normal bar");
            }
            // Goes through the setter so the bars match the serialized value at startup.
            Progress = _progress;
        }
    }
}
