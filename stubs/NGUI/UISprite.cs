// Stands in for NGUI: UISprite, a sprite of an atlas by name.
using UnityEngine;

public class UISprite : UIBasicSprite
{
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;
    /// <summary>The sprite data in use; cleared when the atlas or sprite name changes.</summary>
    [System.NonSerialized] protected UISpriteData mSprite;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { if (mAtlas != value) { RemoveFromPanel(); mAtlas = value; mSprite = null; MarkAsChanged(); CreatePanel(); } }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { if (mSpriteName != value) { mSpriteName = value; mSprite = null; MarkAsChanged(); } }
    }

    public override Material material { get { return mAtlas != null ? mAtlas.spriteMaterial : null; } }

    public override Vector4 border
    {
        get { UISpriteData s = GetAtlasSprite(); return s != null ? new Vector4(s.borderLeft, s.borderBottom, s.borderRight, s.borderTop) : Vector4.zero; }
    }

    public UISpriteData GetAtlasSprite() { return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null; }

    /// <summary>A simple sprite takes its sprite's size in the atlas.</summary>
    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        UISpriteData sprite = GetAtlasSprite();
        if (sprite != null && mType == Type.Simple && sprite.width > 0 && sprite.height > 0) SetDimensions(sprite.width, sprite.height);
    }

    /// <summary>No quad without a sprite to show.</summary>
    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols)
    {
        if (mAtlas != null && !string.IsNullOrEmpty(mSpriteName)) base.OnFill(verts, uvs, uvs2, cols);
    }

    /// <summary>The size of the sprite in the atlas (zero without one).</summary>
    public Vector2 SpriteSize
    {
        get { UISpriteData sprite = GetAtlasSprite(); return sprite != null ? new Vector2(sprite.width, sprite.height) : Vector2.zero; }
    }
}
