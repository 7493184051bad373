/*
 * Animates a UILabel counting from one integer to another one unit at a time, spacing the steps so
 * the whole run lasts a time looked up from the size of the change. Play shows the start value,
 * sets the direction and step interval, and arms Update. Update then advances the number by as
 * many whole intervals as have built up, clamps at the target, and on reaching it disarms, drops
 * the label and fires the callback once. Stop disarms without firing the callback, and Shuttle and
 * MaxTimes feed the time lookup in GetMaxTime.
 */
using UnityEngine;
using System;
using XLua;

/// <summary>
/// 数字滚动动画
/// </summary>

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    public class UIDigitalScrollingAni : MonoBehaviour
    {
        UILabel _numLabel;
        int _sourceNum;
        int _desNum;
        bool _play;
        float _accumulateTime;
        float _relInterval;
        int _addValue = 1;
        Action _backHandler;
        string _format = string.Empty;

        /// <summary>
        /// Read as ranges: a difference in [Shuttle[i], Shuttle[i+1]) uses MaxTimes[i].
        /// </summary>
        public int[] Shuttle; //偏差值阶梯
        public float[] MaxTimes; //对应的偏差阶梯最大动画时间

        void Update()
        {
            if ( _play )
            {
                if ( null != _numLabel )
                {
                    _accumulateTime += Time.deltaTime;
                    // More than one step can fall in a single frame, e.g. with a 0.02s interval
                    // and 0.05s accumulated this gives 2 steps and leaves 0.01s for the next
                    // frame.
                    int addValue = (int)(_accumulateTime / _relInterval);
                    if (addValue > 0)
                    {
                        _accumulateTime -= addValue * _relInterval;
                        _sourceNum += addValue * _addValue;
                        // Multi-step frames can overshoot, so the value is clamped to the target
                        // on the side of the current direction.
                        if (_addValue > 0)
                        {
                            _sourceNum = _sourceNum < _desNum ? _sourceNum : _desNum;
                        }
                        else
                        {
                            _sourceNum = _sourceNum > _desNum ? _sourceNum : _desNum;
                        }
                        _numLabel.text = string.IsNullOrEmpty(_format) ? _sourceNum.ToString() : string.Format(_format, _sourceNum);
                        if (_sourceNum == _desNum)
                        {
                            _play = false;
                            // Dropping the label makes later Updates do nothing until Play is
                            // called again.
                            _numLabel = null;
                            if (null != _backHandler)
                            {
                                Action handler = _backHandler;
                                // Cleared before the call so the callback runs once per run.
                                _backHandler = null;
                                handler();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Example: Shuttle {0,100,1000} and MaxTimes {1,2} give 1 for a difference of 50, and 2
        /// (the largest time seen) for 5000, which fits no range; the result is 2 seconds if the
        /// arrays are too short or no positive time is seen.
        /// </summary>
        private float GetMaxTime(int cha)
        {
            if ( null!= Shuttle && Shuttle.Length >1 && null!= MaxTimes && MaxTimes.Length>0)
            {
                float defTime = 0f;
                for ( int i = 0; i < Shuttle.Length-1 && i< MaxTimes.Length; i++)
                {
                    if(cha>= Shuttle[i] && cha< Shuttle[i+1] )
                    {
                        return MaxTimes[i];
                    }
                    if ( MaxTimes[i] >defTime )
                    {
                        defTime = MaxTimes[i];
                    }
                }

                if (defTime >0f)
                {
                    return defTime;
                }
            }
            return 2f;
        }

        public int GetCurSourceNum()
        {
            return _sourceNum;
        }

        public bool GetStatus()
        {
            return _play;
        }

        public void Play(UILabel numLabel, int sourceNum, int desNum, Action backHandler = null, string format = "")
        {
            _format = format;
            // Any callback still pending from an unfinished run is discarded here.
            _backHandler = null;
            if (null != numLabel)
            {
                _numLabel = numLabel;
                _numLabel.text = string.IsNullOrEmpty(_format) ? sourceNum.ToString() : string.Format(_format,sourceNum);
                if (sourceNum!=desNum)
                {
                    int cha = Mathf.Abs(desNum - sourceNum);
                    _addValue = (desNum > sourceNum) ? 1 : -1; 
                    // The total time is spread evenly over the units, e.g. a change of 200 with 2
                    // seconds gives 0.01s per unit.
                    _relInterval = GetMaxTime(cha)/(float)cha;
                    _accumulateTime = 0f;
                    _play = true;
                    _sourceNum = sourceNum;
                    _desNum = desNum;
                    _backHandler = backHandler;
                }else
                {
                    // Equal values need no animation, so the callback runs at once.
                    _play = false;
                    if ( null!= backHandler)
                    {
                        backHandler();
                    }
                }
            }
        }

        /// <summary>
        /// The pending callback is not called; the next Play clears it.
        /// </summary>
        public void Stop()
        {
            _play = false;
            _numLabel = null;
        }
    }
}
