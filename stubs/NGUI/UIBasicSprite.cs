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

    /// <summary>Packs two values of 0..1 into one float (12 bits each), as the game's shaders read them.</summary>
    public static float PackCharUV(Vector2 uv)
    {
        int x = Mathf.RoundToInt(Mathf.Clamp01(uv.x) * 4095f);
        int y = Mathf.RoundToInt(Mathf.Clamp01(uv.y) * 4095f);
        return x * 4096 + y;
    }
}
