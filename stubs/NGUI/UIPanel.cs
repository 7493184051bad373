// Stands in for NGUI: UIPanel, which holds the widgets below it, its clipping region and offset; each frame it has its
// changed widgets fill their geometry. Nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
    public enum RenderQueue
    {
        Automatic,
    }

    public delegate void OnClippingMoved(UIPanel panel);

    public static List<UIPanel> list = new List<UIPanel>();

    /// <summary>Called when the clip offset moves (a scroll view being dragged).</summary>
    public OnClippingMoved onClipMove;

    public RenderQueue renderQueue = RenderQueue.Automatic;
    public int startingRenderQueue = 3000;
    /// <summary>The game's grey style: widgets that follow their panel (GrayWidget) grey out while it is set.</summary>
    public bool grayStyle = false;

    [System.NonSerialized] public List<UIWidget> widgets = new List<UIWidget>();

    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth = 0;
    [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public override float alpha
    {
        get { return mAlpha; }
        set
        {
            float a = Mathf.Clamp01(value);
            if (mAlpha == a) return;
            mAlpha = a;
            SetDirty();
        }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public UIDrawCall.Clipping clipping
    {
        get { return mClipping; }
        set { mClipping = value; }
    }

    /// <summary>The clipping rectangle as (centre x, centre y, width, height), before the clip offset.</summary>
    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    /// <summary>How far the clipped view has moved; moving it tells onClipMove.</summary>
    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset == value) return;
            mClipOffset = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    /// <summary>The region shown, in local space: the clipping rectangle moved by the clip offset, or the screen when
    /// the panel does not clip.</summary>
    public Vector4 finalClipRegion
    {
        get
        {
            if (mClipping == UIDrawCall.Clipping.None)
            {
                float adjust = UIRoot.GetPixelSizeAdjustment(cachedGameObject);
                return new Vector4(mClipOffset.x, mClipOffset.y, Screen.width * adjust, Screen.height * adjust);
            }
            return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
        }
    }

    /// <summary>Bottom left, top left, top right, bottom right of the region shown, in world space.</summary>
    public override Vector3[] worldCorners
    {
        get
        {
            Vector4 r = finalClipRegion;
            float x0 = r.x - r.z * 0.5f, y0 = r.y - r.w * 0.5f, x1 = x0 + r.z, y1 = y0 + r.w;
            Transform t = cachedTransform;
            return new Vector3[] { t.TransformPoint(new Vector3(x0, y0)), t.TransformPoint(new Vector3(x0, y1)), t.TransformPoint(new Vector3(x1, y1)), t.TransformPoint(new Vector3(x1, y0)) };
        }
    }

    public void AddWidget(UIWidget w)
    {
        if (!widgets.Contains(w)) widgets.Add(w);
    }

    public void RemoveWidget(UIWidget w)
    {
        widgets.Remove(w);
    }

    protected override void OnEnable()
    {
        list.Add(this);
        base.OnEnable();
    }

    protected override void OnDisable()
    {
        list.Remove(this);
        base.OnDisable();
    }

    /// <summary>Has the changed widgets fill their geometry again.</summary>
    void LateUpdate()
    {
        int frame = Time.frameCount;
        foreach (UIWidget w in widgets.ToArray()) w.UpdateGeometry(frame);
    }

    public static UIPanel Find(Transform trans) { return Find(trans, false, -1); }

    public static UIPanel Find(Transform trans, bool createIfMissing) { return Find(trans, createIfMissing, -1); }

    /// <summary>The panel on trans or above it; when there is none and createIfMissing, one is added to the root.</summary>
    public static UIPanel Find(Transform trans, bool createIfMissing, int layer)
    {
        UIPanel panel = NGUITools.FindInParents<UIPanel>(trans);
        if (panel == null && createIfMissing && trans != null) panel = trans.root.gameObject.AddComponent<UIPanel>();
        return panel;
    }

    /// <summary>Set by the game while its draw calls are hidden under a full screen layer.</summary>
    [System.NonSerialized] public bool drawcallHided = false;

    public float width { get { return finalClipRegion.z; } }
    public float height { get { return finalClipRegion.w; } }

    public Matrix4x4 worldToLocal { get { return cachedTransform.worldToLocalMatrix; } }

    /// <summary>Has every widget fill its geometry again on the next update.</summary>
    public void SetDirty()
    {
        foreach (UIWidget w in widgets) w.MarkAsChanged();
    }

    public void RebuildAllDrawCalls() { SetDirty(); }
}
