/*
 * Collects the material adapters under this widget and keeps their clip region and render queue in
 * step with the widget. Recalculate gathers the adapters, and LateUpdate and both refresh paths do
 * nothing until it has run. Each late update, a one-shot NeedRefresh or a standing AutoRefresh
 * pushes the computed rectangle into the adapters. When enabled, the render queue derived from
 * neighbouring widgets in the panel is pushed whenever it changes.
 */
using Assets.Plugins.Common;
using UnityEngine;
using Assets.Scripts.Framework.UI.MaterialAdapter;

namespace Assets.Scripts.Framework.UI
{
    [ExecuteInEditMode]
    public class ClipWidget : UIWidget
    {
        public ClipShaderDict ClipShaderDict;
        public Renderer[] Renderers;
        //是否自动裁剪
        public bool AutoRefresh = false;
        //是否需要刷新
        public bool NeedRefresh = false;
        //是否需要改变queue
        public bool NeedChangeRenderQueue = false;
        //是否需要被裁剪
        public bool NeedClip = true;

        protected UIMaterialAdapter[] _mClipAdapters;

        int _mLastQueue=0;
        /// <summary>
        /// 重新计算
        /// </summary>
        public void Recalculate()
        {
            //获取所有子节点上的materialadapter
            _mClipAdapters = GetComponentsInChildren<UIMaterialAdapter>(true);

            RefreshClip();

            // Resetting to -1 forces the next RefreshRenderQueue to push again, since any valid
            // queue differs from it; a computed -1 (no panel, or not in its list) is not pushed.
            _mLastQueue = -1;
            if (panel != null)
            {
                panel.SetDirty();
            }
        }

        protected override void Awake()
        {
            fillGeometry = false;

            base.Awake();
        }

        protected override void OnStart()
        {
            Recalculate();
            base.OnStart();
        }

        void LateUpdate()
        {
            if (_mClipAdapters == null)
            {
                return;
            }
            //以需要重新计算为优先
            if (NeedRefresh)
            {
                // Cleared before refreshing so the request is handled once; NeedRefresh takes
                // priority over AutoRefresh, which refreshes every frame.
                NeedRefresh = false;
                RefreshClip();
            }
            else if (AutoRefresh)
            {
                RefreshClip();
            }

            RefreshRenderQueue();
        }

        void RefreshRenderQueue()
        {
            if (!NeedChangeRenderQueue || _mClipAdapters == null)
            {
                return;
            }
            var tmpQueue = GetRenderQueue();
            if (_mLastQueue != tmpQueue)
            {
                _mLastQueue = tmpQueue;
                for (var i = 0; i < _mClipAdapters.Length; i++)
                {
                    // Only adapters still under this transform are updated, because the array is a
                    // snapshot taken at Recalculate.
                    if (_mClipAdapters[i] != null && NGUITools.IsChild(this.transform, _mClipAdapters[i].transform))
                    {
                        _mClipAdapters[i].SetRenderQueue(_mLastQueue);
                    }
                }
            }
        }

        /// <summary>
        /// 刷新裁剪区域
        /// </summary>
        void RefreshClip()
        {
            if (!NeedClip || _mClipAdapters == null)
            {
                return;
            }
            _RealRefreshClip();
        }

        protected virtual void _RealRefreshClip()
        {
            var clipArea = CalcClipArea();
            for (var i = 0; i < _mClipAdapters.Length; i++)
            {
                if (_mClipAdapters[i] != null && NGUITools.IsChild(this.transform, _mClipAdapters[i].transform))
                {
                    _mClipAdapters[i].SetClipArea(clipArea);
                }
            }
        }

        /// <summary>
        /// 获取裁剪区域
        /// </summary>
        Vector4 CalcClipArea()
        {
            if (root == null)
            {
                return new Vector4(0f, 0f, 2f * Screen.width / Screen.height, 2f);
            }

            // Offset from the pivot to the rect centre: a bottom-left pivot (pivotOffset 0,0) with
            // a 200 by 100 scaled size gives (100, 50), and a centred pivot gives zero. The offset
            // is then rotated and made relative to the root's position.
            var offset = new Vector2(0.5f, 0.5f) - pivotOffset;
            var size = new Vector2(width, height);
            size.Scale(cachedTransform.lossyScale);
            offset.Scale(size);

            var rotation = this.transform.rotation;

            offset = rotation * offset + this.cachedTransform.position - root.transform.position;
            size = rotation * size;

            return new Vector4(offset.x, offset.y, size.x, size.y);
        }


        /// <summary>
        /// Takes the queue from the nearest widget with a draw call: the previous one's
        /// finalRenderQueue plus one (3000 gives 3001), otherwise the next one's minus one (3000
        /// gives 2999), otherwise the panel's starting queue.
        /// </summary>
        int GetRenderQueue()
        {
            if (panel == null)
                return -1;
            int index = panel.widgets.IndexOf(this);
            if (index == -1)
                return -1;

            // Search back - if there is another widget, get it's render queue 
            for (int i = index - 1; i >= 0; i--)
            {
                UIWidget w = panel.widgets[i];
                if (w == null || w.drawCall == null)
                    continue;
                return w.drawCall.finalRenderQueue + 1;
            }

            // Search forward - if there is another widget, get it's render queue
            for (int i = index + 1; i < panel.widgets.Count; i++)
            {
                UIWidget w = panel.widgets[i];
                if (w == null || w.drawCall == null)
                    continue;
                return w.drawCall.finalRenderQueue - 1;
            }

            // No siblings - use panel's start queue value
            return panel.startingRenderQueue;
        }
    }
}
