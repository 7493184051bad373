/*
 * Makes the materials of renderers under this widget follow the render queue of the widgets next
 * to it in its panel. RecalculateRenderers collects UIMaterialAdapter components, or plain
 * Renderers when there are none. LateUpdate then calls CheckRender each frame, which asks
 * GetRenderQueue for a queue and writes it only when it differs from the last one written.
 * OnDisable and OnDestroy set the queues back to -1 and drop the collected lists, and OnEnable
 * collects and applies them again.
 */
using Assets.Scripts.Framework.UI.MaterialAdapter;
using Framework.UI;
using UnityEngine;
using XLua;

namespace Assets.Scripts.Framework.UI
{
    public class UIParticleWidget : UIWidget
    {
        /// <summary>
        /// RecalculateRenderers fills this array only when no UIMaterialAdapter is found under the
        /// widget.
        /// </summary>
        Renderer[] _mRenderers;
        UIMaterialAdapter[] _mMaterialAdapter;
        /// <summary>
        /// The queue last written to the materials; 0 means none has been written yet, so the next
        /// CheckRender writes whatever GetRenderQueue returns unless that is also 0.
        /// </summary>
        int _mLastQueue = 0;

        [Hotfix]
        public void RecalculateRenderers()
        {
            // Restores the queues of the previously collected materials before the lists are
            // replaced, so materials no longer under this widget keep no old queue.
            RecoverRenderQueue();
            _mMaterialAdapter = GetComponentsInChildren<UIMaterialAdapter>(true);
            if (_mMaterialAdapter == null || _mMaterialAdapter.Length == 0)
            {
                _mMaterialAdapter = null;
                _mRenderers = GetComponentsInChildren<Renderer>(true);
            }
            _mLastQueue = 0;
        }

        protected override void Awake()
        {
            fillGeometry = false;
            base.Awake();

            // Renderers are collected only in play mode, not when the component wakes in the
            // editor.
            if (Application.isPlaying)
                RecalculateRenderers();
        }

        /// <summary>
        /// Runs every frame after all Update calls, so the queue check sees widget changes made
        /// during that frame's updates.
        /// </summary>
        void LateUpdate()
        {
            CheckRender();
        }

        [Hotfix]
        void RecoverRenderQueue()
        {
            if (_mMaterialAdapter != null)
            {
                for (int i = 0; i < _mMaterialAdapter.Length; i++)
                {
                    var currentAssociatedMaterial = _mMaterialAdapter[i];
                    if (currentAssociatedMaterial == null)
                        continue;
                    currentAssociatedMaterial.SetRenderQueue(-1);
                }
            }
            if (_mRenderers != null)
            {
                for (int i = 0; i < _mRenderers.Length; i++)
                {
                    var currentAssociatedMaterial = _mRenderers[i];
                    if (currentAssociatedMaterial == null || currentAssociatedMaterial.sharedMaterial == null)
                        continue;
                    // A material render queue of -1 makes Unity fall back to the shader's own
                    // queue.
                    currentAssociatedMaterial.sharedMaterial.renderQueue = -1;
                }
            }
        }

        [Hotfix]
        void CheckRender()
        {
            if (_mRenderers == null && _mMaterialAdapter == null)
                return;
            var queue = GetRenderQueue();
            // Skips the writes when the queue has not changed since the last write.
            if (_mLastQueue == queue)
                return;
            _mLastQueue = queue;

            if (_mMaterialAdapter != null)
            {
                for (int i = 0; i < _mMaterialAdapter.Length; i++)
                {
                    var currentAssociatedMaterial = _mMaterialAdapter[i];
                    if (currentAssociatedMaterial != null)
                        currentAssociatedMaterial.SetRenderQueue(_mLastQueue);
                }
            }

            if (_mRenderers != null)
            {
                for (int i = 0; i < _mRenderers.Length; i++)
                {
                    var currentAssociatedMaterial = _mRenderers[i];
                    if (currentAssociatedMaterial != null && currentAssociatedMaterial.sharedMaterial != null)
                        currentAssociatedMaterial.sharedMaterial.renderQueue = _mLastQueue;
                }
            }
        }

        /// <summary>
        /// Derives the queue from the panel's widget list. It scans backwards for the nearest
        /// earlier widget with a draw call and returns that draw call's queue plus one. Otherwise
        /// it scans forwards for the nearest later one and returns its queue minus one, or else the
        /// panel's starting queue. If the widget just before this one draws at 3002, the result is
        /// 3003. Returns -1 when there is no panel or this widget is not in its list.
        /// </summary>
        [Hotfix]
        int GetRenderQueue()
        {
            if (panel == null)
                return -1;
            var i = panel.widgets.IndexOf(this);
            if (i == -1)
                return -1;
            for (int j = i - 1; j >= 0; j--)
            {
                var widget = panel.widgets[j];
                if (widget == null || widget.drawCall == null)
                    continue;
                return widget.drawCall.finalRenderQueue + 1;
            }
            for (int j = i + 1; j < panel.widgets.Count; j++)
            {
                var widget = panel.widgets[j];
                if (widget == null || widget.drawCall == null)
                    continue;
                return widget.drawCall.finalRenderQueue - 1;
            }
            return panel.startingRenderQueue;
        }

        protected override void OnDestroy()
        {
            RecoverRenderQueue();
            _mRenderers = null;
            _mMaterialAdapter = null;
            base.OnDestroy();
        }

        protected override void OnEnable()
        {
            if (gameObject.activeInHierarchy)
            {
                RecalculateRenderers();
                _mLastQueue = 0;
                // Applies the current queue at once instead of waiting for the next LateUpdate.
                CheckRender();
            }
            base.OnEnable();
        }

        protected override void OnDisable()
        {
            RecoverRenderQueue();
            // With both lists cleared, CheckRender returns early while the widget is disabled.
            _mRenderers = null;
            _mMaterialAdapter = null;
            base.OnDisable();
        }
    }
}
