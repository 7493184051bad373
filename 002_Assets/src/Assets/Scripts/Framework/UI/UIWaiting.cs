using Assets.Plugins.Common;
using Assets.Scripts.Framework.ScheduleService;
using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// The waiting overlay that UIWaitingControl shows while any key holds it. The root blocks
    /// input while active; the dim mask shows only when asked, and the spinner with its message
    /// comes up after the given delay, or at once while a loading screen has set
    /// WaitingShowType.Show.
    /// </summary>
    public class UIWaiting : UIPrefabClass, IScheduleHandler
    {
        public enum WaitingShowType
        {
            None,
            Show,
        }

        private static WaitingShowType _showType = WaitingShowType.None;

        private const int MaskIndex = 0;
        private const int WaitingNodeIndex = 1;
        private const int MsgLabelIndex = 2;

        private GameObject _maskGo;
        private GameObject _waitingGo;
        private UILabel _msgLabel;

        public static void SetWaitingShowType(WaitingShowType showType)
        {
            _showType = showType;
        }

        public override string GetPath()
        {
            return "UIPrefab/NeverUnload/Base/UIWaiting";
        }

        protected override void OnResourceLoaded()
        {
            _maskGo = GetGameObject(MaskIndex);
            _waitingGo = GetGameObject(WaitingNodeIndex);
            _msgLabel = GetComponent<UILabel>(MsgLabelIndex);
        }

        protected override void OnResourceUnLoaded()
        {
            _maskGo = null;
            _waitingGo = null;
            _msgLabel = null;
        }

        protected override void OnUninitialize()
        {
            this.RemoveTimer();
        }

        /// <summary>
        /// A new call restarts the delay; a delay of zero or less shows the spinner at once.
        /// </summary>
        public void SetMsg(string msg, int delayTime, bool showMask)
        {
            if (_msgLabel != null)
            {
                _msgLabel.text = msg;
            }
            _maskGo.ExtSetActive(showMask);

            this.RemoveTimer();
            if (delayTime <= 0 || _showType == WaitingShowType.Show)
            {
                _waitingGo.ExtSetActive(true);
            }
            else
            {
                _waitingGo.ExtSetActive(false);
                this.AddTimer(delayTime, false);
            }
        }

        void IScheduleHandler.OnScheduleHandle(ScheduleType type, uint id)
        {
            if (type == ScheduleType.Timer)
            {
                _waitingGo.ExtSetActive(true);
            }
        }
    }
}
