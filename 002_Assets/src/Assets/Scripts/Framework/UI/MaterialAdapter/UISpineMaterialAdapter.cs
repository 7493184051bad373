/*
 * Forwards render queue, clipping and color settings to a SkeletonRenderer on the same object and
 * reports that object's Renderer materials. Awake looks up both components once; the queue and
 * clip setters do nothing when no SkeletonRenderer is present, and OnDestroy clears both
 * references.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.UI.MaterialAdapter
{
    public class UISpineMaterialAdapter : UIMaterialAdapter
    {
        private Renderer _render;
        private SkeletonRenderer _skeletonRenderer;

        public override void SetRenderQueue(int renderQueue)
        {
            if (_skeletonRenderer != null)
            {
                _skeletonRenderer.RenderQueue = renderQueue;
            }
        }

        public override void SetClipArea(Vector4 clipArea)
        {
            if (_skeletonRenderer != null)
            {
                _skeletonRenderer.RectangleClipArea = clipArea;
            }
        }

        public override void SetCircleClipArea(Vector4 clipArea)
        {
            if (_skeletonRenderer != null)
            {
                _skeletonRenderer.CircleClipArea = clipArea;
            }
        }

        public override void SetClip(int type, Vector4 parameter0, Vector4 parameter1, Vector4 parameter2)
        {
            if (_skeletonRenderer != null)
            {
                // The type and the three parameter vectors are passed through unchanged; their
                // meaning is decided by SkeletonRenderer.SetClip.
                _skeletonRenderer.SetClip(type, parameter0, parameter1, parameter2);
            }
        }

        public override Material[] GetMaterials()
        {
            // A missing renderer, a null material array and an empty one are all reported as null,
            // so callers have one case to check.
            return _render != null && _render.sharedMaterials != null && _render.sharedMaterials.Length > 0 ? _render.sharedMaterials : null;
        }

        public void SetColor(Color color)
        {
            _skeletonRenderer.SetColor(color);
        }

        private void Awake()
        {
            _render = GetComponent<Renderer>();
            _skeletonRenderer = GetComponent<SkeletonRenderer>();
        }

        private void OnDestroy()
        {
            _render = null;
            _skeletonRenderer = null;
        }
    }

}
