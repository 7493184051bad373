/*
 * Shows short-lived text bubbles built from UI prefabs and fades them in and out over time.
 * Initialize creates the bubble list and registers this object for a repeating timer and per-frame
 * updates, so it must run before DoShowBubble. Uninitialize unregisters both and disposes whatever
 * is left. DoShowBubble checks the text and packs it into a Data, which goes through the
 * overridable ShowBubble to Show. Show picks a prefab by bubble type and stores the bubble's
 * timings. Each timer tick adds 100 to every bubble's elapsed time, updates its alpha and removes
 * it once the whole fade-in, show and fade-out span has passed.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.ScheduleService;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.Bubble
{
    public class UIBubble : IScheduleHandler
    {
        /// <summary>
        /// Request as passed to DoShowBubble; the three durations are counted in the same units as
        /// the elapsed time the timer handler advances.
        /// </summary>
        protected struct Data																//单条数据
        {
            public string BubbleText;
            public int ShowTime;
            public Vector3 Position;
            public int FadeInTime;
            public int FadeOutTime;
            public UIBubbleType BubbleType;
        }

        /// <summary>
        /// Per-bubble runtime state: BubbleMissedtime is the elapsed time since Show, while
        /// BubbleExistTime and BubbleFadeOutStart are derived once in Show from the three
        /// durations.
        /// </summary>
        protected struct BubbleData
        {
            public UIBubblePrefabClass Bubble;
            public int BubbleShowtime;
            public int BubbleMissedtime;
            public int BubbleFadeInTime;
            public int BubbleFadeOutTime;
            public int BubbleExistTime;
            public int BubbleFadeOutStart;
        }

        /// <summary>
        /// Live bubbles in creation order, null until Initialize runs; each entry owns its prefab,
        /// which is disposed when the entry leaves the list.
        /// </summary>
        protected ListView<BubbleData> BubbleDatas;
        private const uint BubbleTextMaxLength = 100;									//文本最大长度

        /// <summary>
        /// The scheduler calls this for both registrations: Updator callbacks go to the
        /// ScheduleUpdateHandle hook, Timer callbacks advance fades and expire bubbles, and other
        /// types do nothing further.
        /// </summary>
        void IScheduleHandler.OnScheduleHandle(ScheduleType type, uint id)
        {
            if (type == ScheduleType.Updator)
            {
                ScheduleUpdateHandle();
            }

            if (type != ScheduleType.Timer)
                return;
            // Walking from the end keeps RemoveAt from shifting entries that have not been visited
            // yet.
            for (var index = BubbleDatas.Count - 1; index >= 0; --index)			//倒着顺子便利删除
            {
                var bubbleData = BubbleDatas[index];
                // A fixed 100 per Timer callback: with fade-in 300, show 1000 and fade-out 500 the
                // bubble lives for 18 ticks.
                bubbleData.BubbleMissedtime += 100;
                UpdateTranform(ref bubbleData);
                // BubbleData is a struct, so the updated copy must be written back or the new
                // elapsed time is lost and the bubble never expires.
                BubbleDatas[index] = bubbleData;
                // Expiry is checked after the alpha update, so the final tick still applies the
                // end of the fade-out before disposal; a bubble whose durations sum to 0 or less
                // goes on its first tick.
                if (bubbleData.BubbleMissedtime < bubbleData.BubbleExistTime) continue;
                UIResourceService.DisposePrefabClass(ref bubbleData.Bubble);
                bubbleData.Bubble = null;
                BubbleDatas.RemoveAt(index);
                // Runs once per expired bubble; bubbles dropped by Show or Clean never reach this
                // hook.
                ShowComplete();
            }
        }

        /// <summary>
        /// When true, Show keeps at most one bubble by disposing all earlier ones before adding the
        /// new one; a subclass returning false lets bubbles stack.
        /// </summary>
        protected virtual bool ConstOne
        {
            get { return true; }
        }

        public bool Initialize()
        {
            BubbleDatas = new ListView<BubbleData>();

            // OnScheduleHandle adds a fixed 100 per Timer callback, independent of the value
            // passed here.
            ExtIScheduleHandler.AddTimer(this, 100, true);
            ExtIScheduleHandler.AddUpdate(this);
            return true;
        }

        public void Uninitialize()
        {
            ExtIScheduleHandler.RemoveTimer(this);
            ExtIScheduleHandler.RemoveUpdate(this);
            Clean();
        }

        public void DoShowBubble(string bubbleText,
            int showTime,
            Vector3 position,
            int fadeInTime = 0,
            int fadeOutTime = 0, UIBubbleType bubbleType = UIBubbleType.Bubble_Normal)
        {
            // Null, empty or longer than BubbleTextMaxLength is logged and no bubble is made;
            // exactly 100 characters is accepted.
            if (string.IsNullOrEmpty(bubbleText) || (bubbleText.Length > BubbleTextMaxLength))
            {
                Log.LogE("DoShowBubble--->bubbleText Parameter Error");
                return;
            }

            var bubbleData = new Data
            {
                BubbleText = bubbleText,
                ShowTime = showTime,
                Position = position,
                FadeInTime = fadeInTime,
                FadeOutTime = fadeOutTime,
                BubbleType = bubbleType,
            };
            ShowBubble(bubbleData);
        }

        /// <summary>
        /// Overridable step between the public entry point and Show, letting subclasses change what
        /// reaches Show.
        /// </summary>
        protected virtual void ShowBubble(Data data)
        {
            Show(data);
        }

        protected void Show(Data data)
        {
            // Earlier bubbles are disposed without calling ShowComplete, and before the new prefab
            // is created, so a failed load below leaves no bubble at all.
            if (ConstOne && BubbleDatas.Count > 0)
            {
                for (var i = 0; i < BubbleDatas.Count; i++)
                {
                    var bubble = BubbleDatas[i];
                    UIResourceService.DisposePrefabClass(ref bubble.Bubble);
                }
                BubbleDatas.Clear();
            }

            var bubbleData = new BubbleData();

            if (bubbleData.Bubble == null)
            {
                UIBubblePrefabClass tempUiPrefab = null;
                // Territory and CollectBattle get their own prefab classes and every other value
                // uses the plain bubble; on load failure the method logs and returns without
                // adding an entry.
                switch (data.BubbleType)
                {
                    case UIBubbleType.Bubble_Territory:
                        tempUiPrefab = UIResourceService.CreatePrefabClass<UIBubbleTerritoryPrefabClass>();
                        if (tempUiPrefab == null)
                        {
                            Log.LogE("UIBubbleService--->Load UIBubbleTerritoryPrefabClass Error");
                            return;
                        }
                        break;
                    case UIBubbleType.Bubble_CollectBattle:
                        tempUiPrefab = UIResourceService.CreatePrefabClass<UIBubbleCollectBattlerefabClass>();
                        if (tempUiPrefab == null)
                        {
                            Log.LogE("UIBubbleService--->Load UIBubbleCollectBattlerefabClass Error");
                            return;
                        }
                        break;
                    default:
                        tempUiPrefab = UIResourceService.CreatePrefabClass<UIBubblePrefabClass>();
                        if (tempUiPrefab == null)
                        {
                            Log.LogE("UIBubbleService--->Load UIBubblePrefabClass Error");
                            return;
                        }
                        break;
                }

                bubbleData.Bubble = tempUiPrefab;
            }

            bubbleData.Bubble.RefreshBubble(data.BubbleText, data.Position);
            // A positive fade-in starts fully transparent and UpdateTranform raises it on later
            // ticks; otherwise the bubble is visible at once.
            if (data.FadeInTime > 0)
            {
                bubbleData.Bubble.RefreshAlpha(0);
            }
            else
            {
                bubbleData.Bubble.RefreshAlpha(1);
            }

            bubbleData.BubbleFadeInTime = data.FadeInTime;
            bubbleData.BubbleFadeOutTime = data.FadeOutTime;
            bubbleData.BubbleMissedtime = 0;
            bubbleData.BubbleShowtime = data.ShowTime;
            // Example: fade-in 300, show 1000 and fade-out 500 give an exist time of 1800 and a
            // fade-out start of 1300.
            bubbleData.BubbleExistTime = bubbleData.BubbleFadeInTime + bubbleData.BubbleFadeOutTime + bubbleData.BubbleShowtime;
            bubbleData.BubbleFadeOutStart = bubbleData.BubbleFadeInTime + bubbleData.BubbleShowtime;

            BubbleDatas.Add(bubbleData);
        }

        protected virtual void ScheduleUpdateHandle()
        {
        }

        /// <summary>
        /// During fade-in alpha rises as elapsed/fadeIn; from the fade-out start it falls as 1
        /// minus (elapsed - start)/fadeOut, both clamped to 0..1. With the timings in Show, elapsed
        /// 200 gives about 0.67 and elapsed 1500 gives 1 - 200/500 = 0.6. Between the two phases
        /// alpha is left as it was.
        /// </summary>
        protected virtual void UpdateTranform(ref BubbleData bubbleData)
        {           
            if (bubbleData.BubbleFadeInTime > 0 &&
                bubbleData.BubbleMissedtime <= bubbleData.BubbleFadeInTime)
            {
                var tempalpha = bubbleData.BubbleMissedtime / (float)bubbleData.BubbleFadeInTime;
                tempalpha = Mathf.Clamp01(tempalpha);
                bubbleData.Bubble.RefreshAlpha(Mathf.Lerp(0, 1.0f, tempalpha));
            }
            if (bubbleData.BubbleFadeOutTime > 0 &&
                bubbleData.BubbleMissedtime >= bubbleData.BubbleFadeOutStart)
            {
                var tempalpha = (bubbleData.BubbleMissedtime - bubbleData.BubbleFadeOutStart)
                    / (float)bubbleData.BubbleFadeOutTime;
                tempalpha = Mathf.Clamp01(tempalpha);
                bubbleData.Bubble.RefreshAlpha(Mathf.Lerp(1.0f, 0, tempalpha));
            }
        }
                
        /// <summary>
        /// Hook run after a bubble expires on a timer tick and has been removed from the list.
        /// </summary>
        protected virtual void ShowComplete()
        {          
        }

        /// <summary>
        /// Disposes every remaining prefab and empties the list; Uninitialize calls it after the
        /// scheduler registrations are removed.
        /// </summary>
        private void Clean()
        {
            for (var i = 0; i < BubbleDatas.Count; ++i)
            {
                var bubble = BubbleDatas[i];;
                if (bubble.Bubble != null)
                {
                    var tempData = BubbleDatas[i];
                    var tempBubble = tempData.Bubble;
                    UIResourceService.DisposePrefabClass(ref tempBubble);
                }
            }

            BubbleDatas.Clear();
        }
    }
}

namespace Assets.Scripts.Framework.UI.Bubble
{
    /// <summary>
    /// Bubble prefab holding a label (component index 0), whose text and local position are set per
    /// bubble, and a panel whose alpha drives the fades; the subclasses differ only by resource
    /// path.
    /// </summary>
    public class UIBubblePrefabClass : UIPrefabClass
    {
        private const int BubbleLabelIndex = 0;

        private UILabel _bubbleLabel;
        private Transform _trans;


        protected override void OnResourceLoaded()
        {
            // Looked up once the resource has loaded; if it is null, later text and position
            // updates are skipped.
            _bubbleLabel = GetComponent<UILabel>(BubbleLabelIndex);
        }

        protected override void OnInitialize(object parameter)
        {
            if (null != _bubbleLabel)
            {
                // Position changes move the label's own transform, not the prefab root.
                _trans = _bubbleLabel.transform;
            }
        }

        protected override void OnUninitialize()
        {
            _trans = null;
        }

        public override string GetPath()
        {
            return "UIPrefab/NeverUnload/UIBubble";
        }

        public void RefreshBubble(string bubbleStr, Vector3 position)
        {
            if (_bubbleLabel != null)
            {
                _bubbleLabel.text = bubbleStr;
            }

            RefreshPosition(position);
        }

        public void RefreshPosition(Vector3 position)
        {
            if (_trans != null)
            {
                _trans.ExtSetLocalPosition(position);
            }
        }

        /// <summary>
        /// Shifts the label's local y by the given amount, keeping x and z.
        /// </summary>
        public void AddPosition(float y)
        {
            if (_trans != null)
            {
                var temp = _trans.localPosition;
                temp.y += y;
                _trans.ExtSetLocalPosition(temp);
            }
        }

        /// <summary>
        /// Only the first panel's alpha is set; with no panels the call does nothing.
        /// </summary>
        public void RefreshAlpha(float alpha)
        {
            if (Prefab.PanelList.Length > 0)
            {
                Prefab.PanelList[0].alpha = alpha;
            }
        }

    }
}

namespace Assets.Scripts.Framework.UI.Bubble
{
    public class UIBubbleTerritoryPrefabClass : UIBubblePrefabClass
    {
        /// <summary>
        /// Same behaviour as the base bubble, loaded from the territory prefab path.
        /// </summary>
        public override string GetPath()
        {
            return "UIPrefab/Territory/UIBubbleTerritory";
        }
    }
}

namespace Assets.Scripts.Framework.UI.Bubble
{
    public class UIBubbleCollectBattlerefabClass : UIBubblePrefabClass
    {
        public override string GetPath()
        {
            return "UIPrefab/CollectBattle/Base/Bubble";
        }
    }
}
