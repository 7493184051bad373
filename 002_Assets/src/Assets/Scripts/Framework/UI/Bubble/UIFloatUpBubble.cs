/*
 * Queues bubble data and shows the queued items one at a time, at least 0.8 seconds apart. Each
 * scheduled update also moves every live bubble by 3 units through AddPosition.
 */
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.Bubble
{
    public class UIFloatUpBubble : UIBubble
    {
        private ListView<Data> _dataList;
        private bool _isComplete;
        private float _detalTime;

        public UIFloatUpBubble()
        {
            _dataList = new ListView<Data>();
            // Starting as complete lets the first ShowBubble call display at once instead of
            // waiting 0.8 seconds.
            _isComplete = true;
        }

        protected override bool ConstOne
        {
            get
            {
                return false;
            }
        }

        protected override void ShowBubble(Data data)
        {
            _dataList.Add(data);
            CheckShow();
        }

        private void CheckShow()
        {
            if (_dataList.Count == 0 || !_isComplete)
            {
                return;
            }

            var temp = _dataList[0];
            _dataList.RemoveAt(0);

            _isComplete = false;
            // The timer only resets when something is shown. With an empty queue it keeps growing
            // past 0.8, so the next arrival is shown as soon as it is queued.
            _detalTime = 0;

            Show(temp);
        }

        protected override void ScheduleUpdateHandle()
        {
            _detalTime += Time.deltaTime;
            if (_detalTime > 0.8f)
            {
                _isComplete = true;
                CheckShow();
            }

            for (int i = 0; i < BubbleDatas.Count; i++)
            {
                var bubbleData = BubbleDatas[i];
                if (bubbleData.Bubble != null)
                {
                    var bubble = BubbleDatas[i];
                    UpdatePosition(bubble.Bubble);
                    BubbleDatas[i] = bubble;
                }
            }
        }

        protected void UpdatePosition(UIBubblePrefabClass bubble)
        {
            bubble.AddPosition(3);
        }
    }
}
