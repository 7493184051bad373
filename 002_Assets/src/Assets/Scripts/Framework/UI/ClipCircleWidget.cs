/*
 * Feeds a circular clip region to the active material adapters gathered by the base clip widget;
 * the circle is centred on this widget and sized from its scaled rectangle.
 */
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    [ExecuteInEditMode]
    public class ClipCircleWidget : ClipWidget
    {
        //圆形区域的参数
        public float YFactor = 0f;

        protected override void _RealRefreshClip()
        {
            var clipArea = CalcCircleClipArea();
            for (var i = 0; i < _mClipAdapters.Length; i++)
            {
                if (_mClipAdapters[i] != null && _mClipAdapters[i].gameObject.activeInHierarchy)
                {
                    _mClipAdapters[i].SetCircleClipArea(clipArea);
                }
            }
        }

        /// <summary>
        /// 获取裁剪区域
        /// </summary>
        Vector4 CalcCircleClipArea()
        {
            if (root == null)
            {
                return new Vector4(0f, 0f, 2f * Screen.width / Screen.height, 2f);
            }

            var offset = new Vector2(0.5f, 0.5f) - pivotOffset;
            var size = new Vector2(width, height);
            size.Scale(cachedTransform.lossyScale);
            offset.Scale(size);

            var rotation = this.transform.rotation;

            offset = rotation * offset + this.cachedTransform.position - root.transform.position;

            // Squared half diagonal: a 100 by 50 rect at scale 1 gives 50*50 + 25*25 = 3125, the
            // squared radius of the circle through the corners. Size is not rotated here, unlike
            // the rectangular version.
            var r2 = size.x * 0.5f * size.x * 0.5f + size.y * 0.5f * size.y * 0.5f;

            return new Vector4(offset.x, offset.y, r2,YFactor);
        }
    }
}
