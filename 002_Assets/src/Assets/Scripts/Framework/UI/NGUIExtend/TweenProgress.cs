/*
 * Drives a UIProgressBar on the same object through UITweener, and can also play a chain of
 * from/to/duration steps one after another. PlayQueue loads the step lists, starts the first step
 * and registers HandleOnFinshed on onFinished. Each finished step then calls PlayNextQueueIndex,
 * which loads the next step or, after the last one, plays Effect, clears the queue and reports
 * success through AllAniFinished. A PlayQueue call during a queue that is still on time appends to
 * it; a call after one that is running late starts over. The static Begin helpers set up a single
 * tween instead.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Network;
using Assets.Scripts.Framework.UI.Miscellaneous;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    /// <summary>
    /// Tween the value of a progress bar.
    /// </summary>
    public class TweenProgress : UITweener
    {
        /// <summary>
        /// Start and end of the current step. OnUpdate interpolates between them, and the queue
        /// rewrites both for each step.
        /// </summary>
        [Range(0f, 1f)] public float from = 1f;
        [Range(0f, 1f)] public float to = 1f;

        /// <summary>
        /// Parallel step lists: index i of all three lists forms one step. _currentIndex points
        /// into them and is -1 when no queue is loaded.
        /// </summary>
        List<float> _queueFrom = new List<float>();
        List<float> _queueTo = new List<float>();
        List<float> _queueDuration = new List<float>();

        int _currentIndex = -1;
        bool _isPlaying = false;

        /// <summary>
        /// _queueStartTime holds the server time at which a fresh queue began. PlayQueue measures
        /// elapsed time from it to decide whether to append or restart.
        /// </summary>
        bool _isQueue = false;
        double _queueStartTime = -1;

        [Obsolete("Use 'value' instead")]
        public float progress
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// The bar is looked up once, on first use of value. mCached stays true even if no
        /// UIProgressBar was found, so the getter then returns 1 and the setter does nothing.
        /// </summary>
        bool mCached = false;
        UIProgressBar mBar;

        void Cache()
        {
            mCached = true;
            mBar = GetComponent<UIProgressBar>();
        }

        /// <summary>
        /// Tween's current value.
        /// </summary>

        public float value
        {
            get
            {
                if (!mCached) Cache();
                return mBar != null ? mBar.value : 1f;
            }
            set
            {
                if (!mCached) Cache();

                if (mBar != null)
                {
                    mBar.value = value;

                    // This runs on every assignment, including each tween frame from OnUpdate, so
                    // StepFinishEffect is activated and played again and again while a tween runs.
                    if (StepFinishEffect)
                    {
                        StepFinishEffect.gameObject.ExtSetActive(true);
                        StepFinishEffect.Play();
                    }
                }
            }
        }

        /// <summary>
        /// Tween the value.
        /// </summary>

        protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

        /// <summary>
        /// Start the tweening operation.
        /// </summary>

        static public TweenProgress Begin(GameObject go, float duration, float progress)
        {
            TweenProgress comp = UITweener.Begin<TweenProgress>(go, duration);
            if (comp != null)
            {
                // Only a fall animates. If the bar is below the target, from becomes the target
                // and duration becomes 0, so the bar jumps. Example: value 0.3 and progress 0.8
                // jump straight to 0.8; value 0.8 and progress 0.3 tween from 0.8 to 0.3.
                if (comp.value < progress)
                {
                    comp.from = progress;
                    duration = 0f;
                }
                else
                {
                    comp.from = comp.value;
                }

                comp.to = progress;
                // A zero or negative duration, whether passed in or forced above, applies the end
                // value now and disables the tweener.
                if (duration <= 0f)
                {
                    comp.Sample(1f, true);
                    comp.enabled = false;
                }
            }
            return comp;
        }

        /// <summary>
        /// 传入进度条的变化需要变化的进度值，动画将从组件进度条的初始值变化到目标进度值。意义在于记录动画开始前进度条的初始进度。
        /// </summary>
        static public TweenProgress BeginEx(GameObject go, float duration, float progress)
        {
            // Unlike Begin, this always tweens from the bar's present value for the given
            // duration, whether the bar rises or falls.
            TweenProgress comp = UITweener.Begin<TweenProgress>(go, duration);
            if (comp != null)
            {
                comp.from = comp.value;
                comp.to = progress;
            }
            return comp;
        }

        /// <summary>
        /// 带队列功能的进度条。
        /// </summary>
        static public TweenProgress BeginQueue(GameObject go, float[] from, float[] to, float[] duration)
        {
            // Uses an existing component only and never adds one. If go has none, nothing plays
            // and null is returned.
            TweenProgress comp = go.GetComponent<TweenProgress>();
            if (comp != null)
            {
                comp.PlayQueue(from, to, duration);
            }
            return comp;
        }

        //将需要执行的队列数据进队列。
        public void PlayQueue(float[] from, float[] to, float[] duration)
        {
            _isQueue = true;

            //1.1如果没有播放任何动画，清除所有参数，开始新的队列播放。
            //1.2如果正在播放动画，判断播放时长是否超过1.0f。如果超过，那么就清除参数，开始新的队列播放。如果没超过，则在队列中添加参数。
            //   1.2.1对队列中未播放的进度条时间进行设置为0.1秒。
            //   1.2.2添加参数到队列。

            bool next_queue_playable = true;

            // Decides whether the running queue is still on time. Elapsed server time since the
            // queue began is compared with the summed durations of the steps up to the current
            // one. Example: durations 0.5 and 0.5 with _currentIndex 1 sum to 1.0. Elapsed 1.8
            // leaves 0.8, so the steps are appended; elapsed 2.5 leaves 1.5, which exceeds 1.0, so
            // the queue restarts.
            if (_isPlaying)
            {
                double nowTime = DateTimeService.GetInstance().CurrentServerTime;
                double delatTime = nowTime - _queueStartTime;

                float totalTime = 0f;
                for (int i = 0; i <= _currentIndex; ++i)
                {
                    if (i >= _queueDuration.Count)
                    {
                        break;
                    }

                    totalTime += _queueDuration[i];
                }

                if ((float)delatTime - totalTime > 1.0f)
                {
                    next_queue_playable = false;
                }
            }

            if (_isPlaying && next_queue_playable)
            {
                if (from.Length > 0 && to.Length > 0 && duration.Length > 0)
                { 
                    // Waiting steps after the current one are cut to 0.1 so the appended steps
                    // come soon. The current step keeps its own duration.
                    for (int i = _currentIndex + 1; i < _queueDuration.Count; i++)
                    {
                        _queueDuration[i] = 0.1f;
                    }

                    // Steps are taken up to the length of the shortest of the three arrays; extra
                    // entries in the longer arrays are ignored.
                    for (int i = 0; i < from.Length; ++i)
                    {
                        if (i >= to.Length)
                        {
                            break;
                        }
                        if (i >= duration.Length)
                        {
                            break;
                        }

                        _queueFrom.Add(from[i]);
                        _queueTo.Add(to[i]);
                        _queueDuration.Add(duration[i]);
                    }
                }
            }
            else
            {
                // Restart path: the old queue is dropped even when the new arrays are empty. In
                // that case no tween starts and _isPlaying stays false.
                ResetQueueParam();

                _queueStartTime = DateTimeService.GetInstance().CurrentServerTime;

                if (from.Length > 0 && to.Length > 0 && duration.Length > 0)
                {
                    for (int i = 0; i < from.Length; ++i)
                    {
                        if (i >= to.Length)
                        {
                            break;
                        }
                        if (i >= duration.Length)
                        {
                            break;
                        }
                        _queueFrom.Add(from[i]);
                        _queueTo.Add(to[i]);
                        _queueDuration.Add(duration[i]);
                    }

                    if (_queueFrom.Count > 0)
                    {
                        // ResetQueueParam removed this handler just before, so it is registered
                        // once per fresh queue.
                        EventDelegate.Add(onFinished, HandleOnFinshed);

                        _currentIndex = 0;
                        _isPlaying = true;
                        this.duration = _queueDuration[0];

                        this.from = _queueFrom[0];
                        this.to = _queueTo[0];

                        ResetToBeginning();

                        this.PlayForward();
                    }
                }

            }
        }

        public void HandleOnFinshed()
        {
            if (!mExecuting)
            {
                if (EventDelegate.IsValid(onAniFinished))
                    EventDelegate.Execute(onAniFinished);

                mExecuting = false;
            }

            // Outside a running queue, the finish counts as the end of a single tween, and
            // AllAniFinished fires once and is then cleared.
            if (_isQueue && _isPlaying)
            {
                PlayNextQueueIndex();
            }
            else if (AllAniFinished != null)
            { 
                AllAniFinished((int)TweenProgressQueueErrorID.QueueErrorSucceseed);
                AllAniFinished = null;
            }
        }

        void ResetQueueParam()
        {
            // Unhooking from onFinished keeps later tween completions from advancing a queue that
            // no longer exists.
            EventDelegate.Remove(onFinished, HandleOnFinshed);

            _queueFrom.Clear();
            _queueTo.Clear();
            _queueDuration.Clear();

            _currentIndex = -1;
            _isPlaying = false;
        }

        //播放下一组队列。
        void PlayNextQueueIndex()
        {
            _currentIndex++;
            if (_currentIndex < _queueFrom.Count)
            {
                duration = _queueDuration[_currentIndex];
                from = _queueFrom[_currentIndex];
                to = _queueTo[_currentIndex];

                // A step whose ends differ by at most 0.0001 is not tweened. The bar is set to its
                // start value and the next step is tried at once through recursion.
                if (Mathf.Abs(_queueFrom[_currentIndex] - _queueTo[_currentIndex]) > 0.0001f)
                {
                    ResetToBeginning();
                    PlayForward();
                    enabled = true;
                }
                else
                {
                    value = _queueFrom[_currentIndex];
                    PlayNextQueueIndex();
                }
            }
            else
            {
                if (Effect != null)
                {
                    Effect.gameObject.SetActive(true);
                    Effect.Play();
                }

                ResetQueueParam();

                if (AllAniFinished != null)
                { 
                    AllAniFinished((int)TweenProgressQueueErrorID.QueueErrorSucceseed);
                    AllAniFinished = null;
                }
            }
        }

        /// <summary>
        /// Make tween's current value the origin.
        /// </summary>

        public override void SetStartToCurrentValue() { from = value; }

        /// <summary>
        /// Make tween's current value the destination.
        /// </summary>

        public override void SetEndToCurrentValue() { to = value; }

        /// <summary>
        /// Drops the queue and clears AllAniFinished without calling it. The tweener is not
        /// disabled here, but its finish no longer advances or reports anything.
        /// </summary>
        public void Stop()
        {
            ResetQueueParam();

            if (AllAniFinished != null)
            {
                AllAniFinished = null;
            }
        }

        public UIParticle Effect;

        public UIParticle StepFinishEffect;

        public Action<int> AllAniFinished;

        [NonSerialized]
        [HideInInspector]
        public List<EventDelegate> onAniFinished = new List<EventDelegate>();

        bool mExecuting = false;
    }
}
