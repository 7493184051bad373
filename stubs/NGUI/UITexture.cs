// Stands in for NGUI: UITexture, a widget showing a whole texture.
using UnityEngine;

public class UITexture : UIBasicSprite
{
    [SerializeField] Rect mRect = new Rect(0f, 0f, 1f, 1f);
    [SerializeField] Texture mTexture;
    [SerializeField] Material mMat;
    [SerializeField] Shader mShader;
    [SerializeField] Vector4 mBorder = Vector4.zero;

    public override Vector4 border
    {
        get { return mBorder; }
        set { if (mBorder != value) { mBorder = value; MarkAsChanged(); } }
    }

    public override Texture mainTexture
    {
        get { return mTexture != null ? mTexture : (mMat != null ? mMat.GetTexture("_MainTex") : null); }
        set { if (mTexture != value) { mTexture = value; MarkAsChanged(); } }
    }

    public override Material material
    {
        get { return mMat; }
        // Unlike NGUI, which takes the widget off its panel and clears the shader when the
        // material changes, this stub only marks it changed.
        set { if (mMat != value) { mMat = value; MarkAsChanged(); } }
    }

    public override Shader shader
    {
        get { return mShader; }
        set { if (mShader != value) { mShader = value; MarkAsChanged(); } }
    }

    public Rect uvRect
    {
        get { return mRect; }
        set { if (mRect != value) { mRect = value; MarkAsChanged(); } }
    }

    /// <summary>No quad without a texture to show.</summary>
    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols)
    {
        if (mainTexture != null) base.OnFill(verts, uvs, uvs2, cols);
    }
}
