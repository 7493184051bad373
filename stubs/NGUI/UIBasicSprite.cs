// Stands in for NGUI: UIBasicSprite, the base of sprites and textures; it fills one quad over its rectangle.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
    public enum Type
    {
        Simple,
        Sliced,
        Tiled,
        Filled,
        Advanced,
    }

    public enum FillDirection
    {
        Horizontal,
        Vertical,
        Radial90,
        Radial180,
        Radial360,
    }

    public enum AdvancedType
    {
        Invisible,
        Sliced,
        Tiled,
    }

    public enum Flip
    {
        Nothing,
        Horizontally,
        Vertically,
        Both,
    }

    [SerializeField] protected Type mType = Type.Simple;
    [SerializeField] protected FillDirection mFillDirection = FillDirection.Radial360;
    [SerializeField] protected float mFillAmount = 1f;
    [SerializeField] protected bool mInvert = false;
    [SerializeField] protected Flip mFlip = Flip.Nothing;

    /// <summary>The game's opacity of the detail layer, packed with the grey-out into uvs2 for its shaders.</summary>
    public float mDetailOpacity = 1f;
    /// <summary>The game's detail layer: where its corners sit (fractions of the rectangle) and how it is moved.</summary>
    public Vector2 mDetailAnchors0, mDetailAnchors1, mDetailAnchors2, mDetailAnchors3;
    public bool mInnerTransform = false;
    public Vector2 mTransformLB, mTransformLT, mTransformRT, mTransformRB;
    /// <summary>The game's gradient angle in degrees (see UIWidget.isGradientColor).</summary>
    public int mGradientAngle = 0;
    /// <summary>How each part of an advanced sprite is drawn.</summary>
    public AdvancedType centerType = AdvancedType.Sliced;
    public AdvancedType leftType = AdvancedType.Sliced;
    public AdvancedType rightType = AdvancedType.Sliced;
    public AdvancedType bottomType = AdvancedType.Sliced;
    public AdvancedType topType = AdvancedType.Sliced;
    /// <summary>The game's count of parts each side of the quad is cut into.</summary>
    public int subDivision = 1;

    /// <summary>The game's tiling of a tiled sprite: how many times the sprite repeats across and down.</summary>
    public int TileCountX { get { return mTileCountX; } set { if (mTileCountX != value) { mTileCountX = value; MarkAsChanged(); } } }
    public int TileCountY { get { return mTileCountY; } set { if (mTileCountY != value) { mTileCountY = value; MarkAsChanged(); } } }

    [SerializeField] int mTileCountX = 1;
    [SerializeField] int mTileCountY = 1;

    public bool hasBorder { get { return border != Vector4.zero; } }

    /// <summary>Drawn with a premultiplied-alpha shader.</summary>
    public bool premultipliedAlpha
    {
        get { Material mat = material; return mat != null && mat.shader != null && mat.shader.name.Contains("Premultiplied"); }
    }

    /// <summary>The size of a sprite pixel in widget pixels.</summary>
    public virtual float pixelSize { get { return 1f; } }

    /// <summary>A sliced or advanced sprite is no narrower than its border.</summary>
    public override int minWidth
    {
        get
        {
            if (mType != Type.Sliced && mType != Type.Advanced) return base.minWidth;
            Vector4 b = border;
            return Mathf.Max(base.minWidth, Mathf.RoundToInt((b.x + b.z) * pixelSize));
        }
    }

    public override int minHeight
    {
        get
        {
            if (mType != Type.Sliced && mType != Type.Advanced) return base.minHeight;
            Vector4 b = border;
            return Mathf.Max(base.minHeight, Mathf.RoundToInt((b.y + b.w) * pixelSize));
        }
    }

    public virtual Type type { get { return mType; } set { if (mType != value) { mType = value; MarkAsChanged(); } } }
    public Flip flip { get { return mFlip; } set { if (mFlip != value) { mFlip = value; MarkAsChanged(); } } }
    public FillDirection fillDirection { get { return mFillDirection; } set { if (mFillDirection != value) { mFillDirection = value; MarkAsChanged(); } } }
    public float fillAmount { get { return mFillAmount; } set { float f = Mathf.Clamp01(value); if (mFillAmount != f) { mFillAmount = f; MarkAsChanged(); } } }
    public bool invert { get { return mInvert; } set { if (mInvert != value) { mInvert = value; MarkAsChanged(); } } }

    /// <summary>One quad over the drawing rectangle (cut by fillAmount when filled), with the whole texture.</summary>
    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols)
    {
        Vector4 v = drawingDimensions;
        if (mType == Type.Filled && mFillDirection == FillDirection.Horizontal) v.z = v.x + (v.z - v.x) * mFillAmount;
        else if (mType == Type.Filled && mFillDirection == FillDirection.Vertical) v.w = v.y + (v.w - v.y) * mFillAmount;
        verts.Add(new Vector3(v.x, v.y));
        verts.Add(new Vector3(v.x, v.w));
        verts.Add(new Vector3(v.z, v.w));
        verts.Add(new Vector3(v.z, v.y));
        uvs.Add(new Vector2(0f, 0f));
        uvs.Add(new Vector2(0f, 1f));
        uvs.Add(new Vector2(1f, 1f));
        uvs.Add(new Vector2(1f, 0f));
        Color32 c = color;
        for (int i = 0; i < 4; ++i) cols.Add(c);
    }

    /// <summary>
    /// Fills the drawing rectangle with quads (four vertices each): one quad with the outer UVs, or nine for a sliced
    /// sprite (the border in pixels, the inner UVs inside it). uvs2 carries the packed detail opacity and grey-out.
    /// The last flag is the game's own; both callers pass false and the stand-in fills the same either way.
    /// </summary>
    protected void Fill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols, Rect outer, Rect inner, bool flag)
    {
        Vector4 v = drawingDimensions;
        float[] xs, ys, us, vs;
        if (mType == Type.Sliced && border != Vector4.zero)
        {
            Vector4 b = border;
            xs = new float[] { v.x, v.x + b.x, v.z - b.z, v.z };
            ys = new float[] { v.y, v.y + b.y, v.w - b.w, v.w };
            us = new float[] { outer.xMin, inner.xMin, inner.xMax, outer.xMax };
            vs = new float[] { outer.yMin, inner.yMin, inner.yMax, outer.yMax };
        }
        else
        {
            xs = new float[] { v.x, v.z };
            ys = new float[] { v.y, v.w };
            us = new float[] { outer.xMin, outer.xMax };
            vs = new float[] { outer.yMin, outer.yMax };
        }
        Color32 c = color;
        Vector4 extra = new Vector4(0f, PackCharUV(new Vector2(mDetailOpacity, finalGreyScale)));
        for (int x = 0; x + 1 < xs.Length; ++x)
        {
            for (int y = 0; y + 1 < ys.Length; ++y)
            {
                verts.Add(new Vector3(xs[x], ys[y]));
                verts.Add(new Vector3(xs[x], ys[y + 1]));
                verts.Add(new Vector3(xs[x + 1], ys[y + 1]));
                verts.Add(new Vector3(xs[x + 1], ys[y]));
                uvs.Add(new Vector2(us[x], vs[y]));
                uvs.Add(new Vector2(us[x], vs[y + 1]));
                uvs.Add(new Vector2(us[x + 1], vs[y + 1]));
                uvs.Add(new Vector2(us[x + 1], vs[y]));
                for (int i = 0; i < 4; ++i) { cols.Add(c); uvs2.Add(extra); }
            }
        }
    }

    /// <summary>Packs a uv of 0..1 into one float (12 bits each).</summary>
    public static float PackUV(Vector2 uv)
    {
        return PackCharUV(uv);
    }

    /// <summary>Packs a vector of 0..1 (11 bits each) with the corner (0..3) it belongs to into one float.</summary>
    public static float PackVec2(Vector2 xy, int corner)
    {
        int x = Mathf.RoundToInt(Mathf.Clamp01(xy.x) * 2047f);
        int y = Mathf.RoundToInt(Mathf.Clamp01(xy.y) * 2047f);
        return ((corner & 3) << 22) + x * 2048 + y;
    }

    public static Vector4 MakeVector4(Vector2 v, float x, float y)
    {
        return new Vector4(v.x, v.y, x, y);
    }

    /// <summary>Lerps from prev to next without clamping t, so t outside 0..1 goes beyond them.</summary>
    public static float OutLerp(float t, float prev, float next)
    {
        return prev + (next - prev) * t;
    }

    /// <summary>Packs two values of 0..1 into one float (12 bits each), as the game's shaders read them.</summary>
    public static float PackCharUV(Vector2 uv)
    {
        int x = Mathf.RoundToInt(Mathf.Clamp01(uv.x) * 4095f);
        int y = Mathf.RoundToInt(Mathf.Clamp01(uv.y) * 4095f);
        return x * 4096 + y;
    }
}
