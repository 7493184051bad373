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
    [SerializeField] protected Color mColor2 = Color.white;
    [SerializeField] protected Color mColor3 = Color.white;
    [SerializeField] protected bool mIsGradientColor = false;

    public OnDimensionsChanged onChange;
    public OnPostFillCallback onPostFill;
    public HitCheck hitCheck;
    public bool autoResizeBoxCollider = false;
    public AspectRatioSource keepAspectRatio = AspectRatioSource.Free;
    public float aspectRatio = 1f;
    /// <summary>The game's switches: hide the widget while its panel is off screen; clip its bounds to the panel's.</summary>
    public bool hideIfOffScreen = false;
    public bool finalBounds = false;
    [System.NonSerialized] public UIDrawCall.OnRenderCallback mOnRender;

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

    /// <summary>The game's gradient: when on, the widget is drawn from color through color2 to color3.</summary>
    public bool isGradientColor
    {
        get { return mIsGradientColor; }
        set { if (mIsGradientColor != value) { mIsGradientColor = value; MarkAsChanged(); } }
    }

    public Color color2
    {
        get { return mColor2; }
        set { if (mColor2 != value) { mColor2 = value; MarkAsChanged(); } }
    }

    public Color color3
    {
        get { return mColor3; }
        set { if (mColor3 != value) { mColor3 = value; MarkAsChanged(); } }
    }

    public void SetColors(Color c1, Color c2, Color c3)
    {
        color = c1;
        color2 = c2;
        color3 = c3;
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

    public float CalculateFinalGreyScale(int frame) { return finalGreyScale; }

    public float CalculateFinalAlpha(int frame) { return finalAlpha; }

    /// <summary>The alpha of the widget and the widgets it sits in, without its panel's.</summary>
    public float CalculateCumulativeAlpha(int frame)
    {
        UIWidget p = parent as UIWidget;
        return p != null ? p.CalculateCumulativeAlpha(frame) * mColor.a : mColor.a;
    }

    /// <summary>The widget's rectangle as bounds in relativeParent's space (its own when null).</summary>
    public Bounds CalculateBounds(Transform relativeParent)
    {
        if (relativeParent == null) return CalculateBounds();
        Vector3[] corners = worldCorners;
        Vector3 min = relativeParent.InverseTransformPoint(corners[0]), max = min;
        for (int i = 1; i < 4; ++i)
        {
            Vector3 p = relativeParent.InverseTransformPoint(corners[i]);
            min = Vector3.Min(min, p);
            max = Vector3.Max(max, p);
        }
        return new Bounds((min + max) * 0.5f, max - min);
    }

    /// <summary>The midpoints of the left, top, right and bottom sides, in relativeTo's space (world when null).</summary>
    public Vector3[] GetSides(Transform relativeTo)
    {
        Vector3[] c = worldCorners;
        Vector3[] sides = { (c[0] + c[1]) * 0.5f, (c[1] + c[2]) * 0.5f, (c[2] + c[3]) * 0.5f, (c[3] + c[0]) * 0.5f };
        if (relativeTo != null)
        {
            for (int i = 0; i < 4; ++i) sides[i] = relativeTo.InverseTransformPoint(sides[i]);
        }
        return sides;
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

    /// <summary>Changes the pivot without moving the widget's position.</summary>
    public Pivot rawPivot
    {
        get { return mPivot; }
        set { if (mPivot != value) { mPivot = value; MarkAsChanged(); } }
    }

    /// <summary>Depth among all widgets: the panel's depth first.</summary>
    public int raycastDepth { get { return panel != null ? mDepth + panel.depth * 1000 : mDepth; } }

    public virtual int minWidth { get { return 2; } }

    public virtual int minHeight { get { return 2; } }

    /// <summary>The sliced border in pixels (left, bottom, right, top).</summary>
    public virtual Vector4 border { get { return Vector4.zero; } set { } }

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

    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    public Vector3 localCenter
    {
        get { Vector4 d = drawingDimensions; return new Vector3((d.x + d.z) * 0.5f, (d.y + d.w) * 0.5f); }
    }

    public Vector3 worldCenter { get { return cachedTransform.TransformPoint(localCenter); } }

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
    /// <summary>The game's second texture, holding the alpha of an atlas split in two.</summary>
    public Texture alphaTexture
    {
        get { return mAlphaTexture; }
        set { if (mAlphaTexture != value) { mAlphaTexture = value; MarkAsChanged(); } }
    }

    [System.NonSerialized] protected Texture mAlphaTexture;
    [System.NonSerialized] protected string mShaderName;

    /// <summary>The name of the shader the widget is drawn with, taken by AssignShaderName.</summary>
    public string shaderName { get { return mShaderName; } }

    public void AssignShaderName()
    {
        Shader s = shader;
        mShaderName = s != null ? s.name : null;
    }

    public UIDrawCall.OnRenderCallback onRender
    {
        get { return mOnRender; }
        set { mOnRender = value; }
    }

    public bool hasBoxCollider { get { return GetComponent<BoxCollider>() != null; } }

    /// <summary>Fits the widget's box collider to its rectangle (considerInactive: even while the widget is hidden).</summary>
    public void ResizeCollider(bool considerInactive)
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null || (!considerInactive && !isVisible)) return;
        Vector4 d = drawingDimensions;
        box.center = new Vector3((d.x + d.z) * 0.5f, (d.y + d.w) * 0.5f, box.center.z);
        box.size = new Vector3(d.z - d.x, d.w - d.y, box.size.z);
    }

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

    public void SetDirty() { mChanged = true; }

    /// <summary>Marks the widget (and with includeChildren the widgets under it) to be filled again.</summary>
    public void Invalidate(bool includeChildren)
    {
        mChanged = true;
        if (!includeChildren) return;
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) w.mChanged = true;
    }

    /// <summary>Places the rectangle at (x, y) (its bottom left corner, in the parent's space) with that size.</summary>
    public void SetRect(float x, float y, float width, float height)
    {
        Vector2 po = pivotOffset;
        Vector3 pos = cachedTransform.localPosition;
        cachedTransform.localPosition = new Vector3(Mathf.Lerp(x, x + width, po.x), Mathf.Lerp(y, y + height, po.y), pos.z);
        SetDimensions(Mathf.FloorToInt(width + 0.5f), Mathf.FloorToInt(height + 0.5f));
    }

    /// <summary>Moves the widget to its panel's layer.</summary>
    public void CheckLayer()
    {
        if (panel != null && panel.gameObject.layer != cachedGameObject.layer) cachedGameObject.layer = panel.gameObject.layer;
    }

    /// <summary>Its parent may have changed: joins the panel now above it.</summary>
    public void ParentHasChanged()
    {
        UIPanel p = UIPanel.Find(cachedTransform, false, cachedGameObject.layer);
        if (p == panel) return;
        RemoveFromPanel();
        CreatePanel();
    }

    [System.NonSerialized] bool mIsVisibleByAlpha = true;
    [System.NonSerialized] bool mIsVisibleByPanel = true;

    /// <summary>Keeps whether the widget is seen through its alpha and in its panel; true when that changed.</summary>
    public bool UpdateVisibility(bool visibleByAlpha, bool visibleByPanel)
    {
        if (mIsVisibleByAlpha == visibleByAlpha && mIsVisibleByPanel == visibleByPanel) return false;
        mChanged = true;
        mIsVisibleByAlpha = visibleByAlpha;
        mIsVisibleByPanel = visibleByPanel;
        return true;
    }

    [System.NonSerialized] Matrix4x4 mLocalToWorld;

    /// <summary>True when the widget moved, turned or scaled since the last call.</summary>
    public bool UpdateTransform(int frame)
    {
        Matrix4x4 m = cachedTransform.localToWorldMatrix;
        if (m == mLocalToWorld) return false;
        mLocalToWorld = m;
        return true;
    }

    /// <summary>Appends the filled geometry (vertices in the panel's space) to a draw call's buffers.</summary>
    public void WriteToBuffers(BetterList<Vector3> v, BetterList<Vector2> u, BetterList<Color32> c, BetterList<Vector3> n, BetterList<Vector4> t, BetterList<Vector4> u2)
    {
        Transform space = panel != null ? panel.cachedTransform : cachedTransform;
        for (int i = 0; i < geometry.verts.size; ++i)
        {
            v.Add(space.InverseTransformPoint(cachedTransform.TransformPoint(geometry.verts[i])));
            u.Add(geometry.uvs[i]);
            c.Add(geometry.cols[i]);
            if (u2 != null && i < geometry.uvs2.size) u2.Add(geometry.uvs2[i]);
        }
    }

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
