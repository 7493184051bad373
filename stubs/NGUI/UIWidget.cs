// Stands in for NGUI: UIWidget, a rectangle of a size, pivot, depth and colour on a panel. It keeps its state and, when
// its panel updates, fills its geometry (OnFill); nothing is drawn.
using UnityEngine;

public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    public enum AspectRatioSource
    {
        Free,
        BasedOnWidth,
        BasedOnHeight,
    }

    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols);
    public delegate bool HitCheck(Vector3 worldPos);

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;
    [SerializeField] protected float mGreyScale = 1f;

    public OnDimensionsChanged onChange;
    public OnPostFillCallback onPostFill;
    public HitCheck hitCheck;
    public bool autoResizeBoxCollider = false;
    public AspectRatioSource keepAspectRatio = AspectRatioSource.Free;
    public float aspectRatio = 1f;

    /// <summary>Set when the geometry must be filled again.</summary>
    [System.NonSerialized] public bool mChanged = true;
    [System.NonSerialized] public UIPanel panel;
    [System.NonSerialized] public UIDrawCall drawCall;
    [System.NonSerialized] public UIGeometry geometry = new UIGeometry();
    /// <summary>When false the widget fills no geometry of its own.</summary>
    [System.NonSerialized] public bool fillGeometry = true;

    public Color color
    {
        get { return mColor; }
        set { if (mColor != value) { mColor = value; MarkAsChanged(); } }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { if (mColor.a != value) { mColor.a = value; MarkAsChanged(); } }
    }

    /// <summary>The game's grey-out amount: 1 draws in colour, lower values towards grey.</summary>
    public float greyScale
    {
        get { return mGreyScale; }
        set { if (mGreyScale != value) { mGreyScale = value; MarkAsChanged(); } }
    }

    /// <summary>The grey-out amount drawn: the widget's own times that of the widget it sits in.</summary>
    public float finalGreyScale
    {
        get { UIWidget p = parent as UIWidget; return p != null ? mGreyScale * p.finalGreyScale : mGreyScale; }
    }

    /// <summary>The widget's rectangle as bounds in its own local space.</summary>
    public Bounds CalculateBounds()
    {
        Vector4 d = drawingDimensions;
        return new Bounds(new Vector3((d.x + d.z) * 0.5f, (d.y + d.w) * 0.5f), new Vector3(d.z - d.x, d.w - d.y));
    }

    public int width
    {
        get { return mWidth; }
        set { SetDimensions(value, mHeight); }
    }

    public int height
    {
        get { return mHeight; }
        set { SetDimensions(mWidth, value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { if (mDepth != value) { mDepth = value; MarkAsChanged(); } }
    }

    public Pivot pivot
    {
        get { return mPivot; }
        set { if (mPivot != value) { mPivot = value; MarkAsChanged(); } }
    }

    /// <summary>Where the pivot sits in the rectangle: (0,0) bottom left, (1,1) top right.</summary>
    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

    /// <summary>The rectangle in local space as (left, bottom, right, top).</summary>
    public virtual Vector4 drawingDimensions
    {
        get
        {
            Vector2 offset = pivotOffset;
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
        }
    }

    /// <summary>Bottom left, top left, top right, bottom right, in local space.</summary>
    public virtual Vector3[] localCorners
    {
        get
        {
            Vector4 d = drawingDimensions;
            return new Vector3[] { new Vector3(d.x, d.y), new Vector3(d.x, d.w), new Vector3(d.z, d.w), new Vector3(d.z, d.y) };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] corners = localCorners;
            for (int i = 0; i < 4; ++i) corners[i] = cachedTransform.TransformPoint(corners[i]);
            return corners;
        }
    }

    public virtual Material material { get { return null; } set { } }
    public virtual Texture mainTexture { get { Material mat = material; return mat != null ? mat.GetTexture("_MainTex") : null; } set { } }
    public virtual Shader shader { get { return null; } set { } }

    /// <summary>Shown: active, enabled and not fully transparent.</summary>
    public bool isVisible { get { return enabled && cachedGameObject.activeInHierarchy && mColor.a > 0.001f; } }

    public virtual bool hasVertices { get { return geometry != null && geometry.hasVertices; } }

    public void SetDimensions(int w, int h)
    {
        if (mWidth == w && mHeight == h) return;
        mWidth = w;
        mHeight = h;
        MarkAsChanged();
        if (onChange != null) onChange();
    }

    public virtual void MarkAsChanged() { mChanged = true; }

    /// <summary>Joins the panel above (one is made on the root when there is none).</summary>
    public UIPanel CreatePanel()
    {
        if (panel == null && enabled && cachedGameObject.activeInHierarchy)
        {
            panel = UIPanel.Find(cachedTransform, true, cachedGameObject.layer);
            if (panel != null) panel.AddWidget(this);
        }
        return panel;
    }

    public void RemoveFromPanel()
    {
        if (panel != null) panel.RemoveWidget(this);
        panel = null;
        drawCall = null;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        mChanged = true;
        CreatePanel();
    }

    protected override void OnDisable()
    {
        RemoveFromPanel();
        base.OnDisable();
    }

    /// <summary>Fills the geometry again when the widget changed; true when it did.</summary>
    public virtual bool UpdateGeometry(int frame)
    {
        if (!mChanged) return false;
        mChanged = false;
        geometry.Clear();
        if (isVisible && fillGeometry)
        {
            OnFill(geometry.verts, geometry.uvs, geometry.uvs2, geometry.cols);
            if (onPostFill != null) onPostFill(this, 0, geometry.verts, geometry.uvs, geometry.cols);
        }
        return true;
    }

    /// <summary>Adds the widget's vertices (four a quad), uvs and colours; a plain widget has none.</summary>
    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols)
    {
    }

    /// <summary>Puts the widget on whole pixels.</summary>
    public virtual void MakePixelPerfect()
    {
        Vector3 pos = cachedTransform.localPosition;
        cachedTransform.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), Mathf.Round(pos.z));
    }

    /// <summary>The part of the rectangle drawn, as fractions (left, bottom, right, top).</summary>
    public Vector4 drawRegion
    {
        get { return mDrawRegion; }
        set { if (!mDrawRegion.Equals(value)) { mDrawRegion = value; MarkAsChanged(); } }
    }

    [SerializeField] protected Vector4 mDrawRegion = new Vector4(0f, 0f, 1f, 1f);

    /// <summary>Its object moved to another layer.</summary>
    public virtual void OnChangeLayer(int layer) { }

    protected virtual void OnDestroy() { RemoveFromPanel(); }
}
