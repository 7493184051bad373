/*
 * Drives clip and render-queue settings on the material adapters beneath an NGUI widget that draws
 * no geometry of its own. Enabling gathers the adapters and applies state at once. After that,
 * each LateUpdate pushes two things: a render queue taken from neighbouring widgets in the panel's
 * widget list, and clip parameters taken from the widget's world corners. Both steps skip adapters
 * that are no longer under this transform, and _lastRenderQueue stops an unchanged queue from
 * being sent again.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.CommonBehaviour.ClipLayout
{
    public class UIClipLayoutWidget : UIWidget
    {
        /// <summary>
        /// When false, the adapters' render queues are left alone and only clipping is updated.
        /// </summary>
        public bool NeedRenderQueue = false;
        /// <summary>
        /// Selects how Parameter0–2 are turned into clip data in UpdateClip; any value other than
        /// 1–4 sends no clip at all.
        /// </summary>
        public int ClipType = 0;
        public Vector4 Parameter0 = Vector4.zero;
        public Vector4 Parameter1 = Vector4.zero;
        public Vector4 Parameter2 = Vector4.zero;

        private Assets.Scripts.Framework.UI.MaterialAdapter.UIMaterialAdapter[] _adapter = null;
        /// <summary>
        /// -1 means nothing has been sent yet; resetting it makes the next UpdateRenderQueue push
        /// again.
        /// </summary>
        private int _lastRenderQueue = -1;

        public void Recalculate()
        {
            // Includes inactive children, so adapters that are enabled later are already in the
            // array.
            _adapter = GetComponentsInChildren<Assets.Scripts.Framework.UI.MaterialAdapter.UIMaterialAdapter>(true);
            _lastRenderQueue = -1;
            // Applies state immediately instead of waiting for the next frame.
            LateUpdate();
        }

        protected override void Awake()
        {
            // Cleared before base.Awake so the widget adds no geometry; it only supplies a
            // rectangle and a place in the panel's widget list.
            fillGeometry = false;
            base.Awake();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            Recalculate();
        }

        protected override void OnDisable()
        {
            _adapter = null;
            _lastRenderQueue = -1;
            base.OnDisable();
        }

        private void LateUpdate()
        {
            if (_adapter == null || _adapter.Length == 0)
            {
                return;
            }
            UpdateRenderQueue();
            UpdateClip();
        }

        private void UpdateRenderQueue()
        {
            if (!NeedRenderQueue)
            {
                return;
            }
            int renderQueue = GetRenderQueue();
            // With no panel, or when this widget is not in the panel's list, the -1 result equals
            // the reset value, so nothing is sent.
            if (renderQueue == _lastRenderQueue)
            {
                return;
            }
            _lastRenderQueue = renderQueue;
            for (int i = 0; i < _adapter.Length; i++)
            {
                if (_adapter[i] != null && NGUITools.IsChild(cachedTransform, _adapter[i].CachedTransform))
                {
                    _adapter[i].SetRenderQueue(_lastRenderQueue);
                }
            }
        }

        private void UpdateClip()
        {
            Vector4 param0 = Parameter0;
            Vector4 param1 = Parameter1;
            Vector4 param2 = Parameter2;
            // Type 1: xyz is the rect's world centre and w is its half width; corners spanning x
            // 2..6 give w = 2, while param1 and param2 pass through unchanged.
            if (ClipType == 1)
            {
                var corners = this.worldCorners;
                param0 = (corners[0] + corners[2]) * 0.5f;
                param0.w = (corners[3].x - corners[0].x) * 0.5f;
            }
            else if (ClipType == 2 || ClipType == 4)
            {
                var corners = this.worldCorners;
                var center = (corners[0] + corners[2]) * 0.5f;
                var size = (corners[3].x - corners[0].x) * 0.5f;
                // The parameters are points measured in half widths around the centre. Parameter0
                // (1,0,0) with half width 2 and centre (5,5,0) gives (7,5,0); the Vector3 cast
                // drops their w.
                param0 = ((Vector3) param0) * size + center;
                param1 = ((Vector3) param1) * size + center;
                param2 = ((Vector3) param2) * size + center;
                // After the offset, param1 and param2 become edge vectors from param0 rather than
                // points.
                param1 -= param0;
                param2 -= param0;
            }
            else if (ClipType == 3)
            {
                var corners = this.worldCorners;
                param0 = (corners[0] + corners[2]) * 0.5f;
                // Type 3 keeps the centre's x and y but overwrites z with the half width and w
                // with the half height.
                param0.z = (corners[3].x - corners[0].x) * 0.5f;
                param0.w = (corners[1].y - corners[0].y) * 0.5f;
            }
            else
            {
                return;
            }
            for (int i = 0; i < _adapter.Length; i++)
            {
                if (_adapter[i] != null && NGUITools.IsChild(cachedTransform, _adapter[i].CachedTransform))
                {
                    _adapter[i].SetClip(ClipType, param0, param1, param2);
                }
            }
        }

        private int GetRenderQueue()
        {
            if (this.panel == null)
            {
                return -1;
            }
            int index = this.panel.widgets.IndexOf(this);
            if (index == -1)
            {
                return -1;
            }
            // First choice is to sit just above the nearest earlier widget that has a draw call; a
            // queue of 3000 there yields 3001.
            for (int i = index - 1; i >= 0; i--)
            {
                UIWidget widget = this.panel.widgets[i];
                if (widget == null || widget.drawCall == null)
                {
                    continue;
                }
                return widget.drawCall.finalRenderQueue + 1;
            }
            // Otherwise it sits just below the nearest later widget with a draw call; if there is
            // neither, it falls back to the panel's starting queue.
            for (int i = index + 1; i < this.panel.widgets.Count; i++)
            {
                UIWidget widget = this.panel.widgets[i];
                if (widget == null || widget.drawCall == null)
                {
                    continue;
                }
                return widget.drawCall.finalRenderQueue - 1;
            }
            return this.panel.startingRenderQueue;
        }
    }
}
