/*
 * Widget references exist only between OnResourceLoaded and OnResourceUnLoaded. Every setter
 * checks its widget for null first, so the update flows can call them before the prefab loads or
 * after it unloads without effect or error. ShowMessage and both SetProgress overloads end up in
 * the one float setter, which clamps the value.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using UnityEngine;

namespace Assets.Scripts.Logic.Update
{
    /// <summary>
    /// The update screen the update flows report to: versions, a message (centre or right-bottom) and a
    /// progress bar. Widget slots are fetched by index, in the prefab's component order.
    /// </summary>
    public class UIUpdatePrefabClass : UIPrefabClass, IUpdateUI
    {
        private const int LabelVersionIndex = 0;
        private const int LabelMessageIndex = 1;
        private const int LabelRightBottomIndex = 2;
        private const int ProgressBarIndex = 3;

        private UILabel _labelVersion;
        private UILabel _labelMessage;
        private UILabel _labelRightBottom;
        private UIProgressBar _progressBar;

        public override string GetPath()
        {
            return "UIPrefab/AppUpdate/Base/UIUpdate";
        }

        protected override void OnResourceLoaded()
        {
            // The int argument is the widget slot index from the constants above, not a type
            // lookup.
            _labelVersion = GetComponent<UILabel>(LabelVersionIndex);
            _labelMessage = GetComponent<UILabel>(LabelMessageIndex);
            _labelRightBottom = GetComponent<UILabel>(LabelRightBottomIndex);
            _progressBar = GetComponent<UIProgressBar>(ProgressBarIndex);
        }

        protected override void OnResourceUnLoaded()
        {
            // Once these are null, every setter below does nothing until the prefab loads again.
            _labelVersion = null;
            _labelMessage = null;
            _labelRightBottom = null;
            _progressBar = null;
        }

        public void UpdateVersion(string appVersion, string resVersion)
        {
            if (_labelVersion != null)
            {
                _labelVersion.text = string.Format("{0} / {1}", appVersion, resVersion);
            }
        }

        public void ShowMessage(string message, bool resetProgress = true, bool rightBottom = false)
        {
            // Only the chosen label changes; the other keeps its old text.
            UILabel label = rightBottom ? _labelRightBottom : _labelMessage;
            if (label != null)
            {
                label.text = message;
            }

            // By default a new message sends the bar back to 0, so a caller showing a message
            // partway through a download passes false to keep the bar where it is.
            if (resetProgress)
            {
                SetProgress(0f);
            }
        }

        /// <summary>A size of 0 reads as nothing to do, so the bar shows full.</summary>
        public void SetProgress(ulong now, ulong size)
        {
            // The division is done in double so large byte counts lose less precision before the
            // narrowing to float; for example, now 512 and size 2048 give 0.25.
            SetProgress(size == 0 ? 1f : (float)((double)now / size));
        }

        public void SetProgress(float progress)
        {
            if (_progressBar != null)
            {
                // A ratio outside 0..1, such as now greater than size, shows as full or empty
                // rather than overrunning the bar.
                _progressBar.value = Mathf.Clamp01(progress);
            }
        }

        public void SetVisible(bool isVisible)
        {
            Go.ExtSetActive(isVisible);
        }

        public void ShowProgressBar(bool isShow)
        {
            if (_progressBar != null)
            {
                // Hides only the bar's own object; values set while it is hidden still reach the
                // bar.
                _progressBar.gameObject.ExtSetActive(isShow);
            }
        }
    }
}
