/*
 * Draws one atlas sprite on a 3D widget mesh, either as a single quad (Simple) or as a nine-slice
 * grid (Sliced) whose borders keep their pixel size while the middle stretches. Setters only flag
 * vertex or UV rebuilds, and MakePixelPerfect resizes the widget to the sprite's pixel size. Both
 * fill passes emit four corners per quad in the same order, bottom-left, top-left, bottom-right,
 * top-right, so vertices and UVs line up. UVs come from the sprite's pixel rectangle divided by
 * the texture size, with v flipped because sprite y counts from the texture's top.
 */
using System;
using Assets.Plugins.Common;
using UnityEngine;


public class Sprite3D : BaseWidget3D {
    public enum Type {
        Simple,
        Sliced
    }

    public string spriteName {
        get { return mSpriteName; }
        set {
            if (mSpriteName != value) {
                mSpriteName = value;
                mUpdateUV = true;
            }
        }
    }

    public float fillAmount {
        get { return mFillAmount; }
        set {
            // The value is clamped to 0..1 before the comparison, so setting 1.5 when the amount
            // is already 1 changes nothing.
            var newValue = Mathf.Clamp01(value);
            if (mFillAmount != newValue) {
                mFillAmount = newValue;
                mUpdateVertices = true;
                mUpdateUV = true;
            }
        }
    }

    /// <summary>
    /// Only vertices are flagged, since the UVs depend on the sprite, not on the widget size.
    /// </summary>
    public void MakePixelPerfect() {
        var sprite = mAtlas.GetSprite(mSpriteName);
        if (sprite == null) {
            Log.LogE("can not find spriteName, mSpriteName = {0}", mSpriteName);
            return;
        }
        Width = sprite.width;
        Height = sprite.height;
        mUpdateVertices = true;
    }

    /// <summary>
    /// Simple crops from the right: width 200 with fillAmount 0.25 gives a quad 50 wide. Sliced
    /// ignores fillAmount.
    /// </summary>
    protected override void OnFillVertices(BetterList<Vector3> vertices) {
        if (mType == Type.Simple) {
            vertices.Add(new Vector3(0, 0, 0));
            vertices.Add(new Vector3(0, Height, 0));
            vertices.Add(new Vector3(Width * mFillAmount, 0, 0));
            vertices.Add(new Vector3(Width * mFillAmount, Height, 0));
        }
        else if (mType == Type.Sliced) {
            var sprite = mAtlas.GetSprite(mSpriteName);
            if (sprite == null) {
                Log.LogE("can not find spriteName, mSpriteName = {0}", mSpriteName);
                return;
            }

            // Row edges: the bottom border and top border keep their pixel height and the middle
            // band stretches; a 64-high sprite with top border 10 in a 100-high widget puts the
            // third edge at 100 - 10 = 90.
            int[] h = {
                         0, 
                         sprite.borderBottom,
                         Height - sprite.borderTop, 
                         Height
                     };
            // Columns follow the same rule as rows: the left and right borders keep their width
            // and the center column stretches.
            int[] w = {
                         0, 
                         sprite.borderLeft,
                         Width - sprite.borderRight, 
                         Width
                     };

            // Rows run bottom to top and columns left to right, the same loop order as the UV
            // pass, so each cell's UVs land on its own corners.
            for (int i = 0; i < 3; i ++) {
                for (int j = 0; j < 3; j ++) {
                    vertices.Add(new Vector3(w[j], h[i], 0));
                    vertices.Add(new Vector3(w[j], h[i + 1], 0));
                    vertices.Add(new Vector3(w[j + 1], h[i], 0));
                    vertices.Add(new Vector3(w[j + 1], h[i + 1], 0));
                }
            }
        }
    }

    protected override void OnFillUVs(BetterList<Vector2> uvs) {
        var sprite = mAtlas.GetSprite(mSpriteName);
        if (sprite == null) {
            Log.LogE("can not find spriteName, mSpriteName = {0}", mSpriteName);
            return;
        }

        float textureWidth = mAtlas.texture.width;
        float textureHeight = mAtlas.texture.height;

        // The right UV edge shrinks with fillAmount to match the cropped quad: sprite x 64 and
        // width 32 on a 256-wide texture at fill 0.5 give (16 + 64) / 256 = 0.3125.
        var finalX = (sprite.width * mFillAmount + sprite.x) / textureWidth;
        // Texture v runs upward while sprite y counts from the top, so the sprite's lower edge
        // sits at 1 - (y + height) / textureHeight.
        var finalY = 1 - (sprite.y + sprite.height) / textureHeight;

        var left = sprite.x / textureWidth;
        var buttom = 1 - sprite.y / textureHeight;

        if (mType == Type.Simple) {
            uvs.Add(new Vector2(left, finalY));
            uvs.Add(new Vector2(left, buttom));
            uvs.Add(new Vector2(finalX, finalY));
            uvs.Add(new Vector2(finalX, buttom));
        }
        else if (mType == Type.Sliced) {
            // Horizontal slice lines in UV space, from the sprite's lower edge upward, with the
            // inner two lines borderBottom above the lower edge and borderTop below the upper
            // edge, matching the rows in OnFillVertices. A 64-high sprite at y 0 in a 256-high
            // texture with borderBottom 10 gives 0.75 and then 1 - 54/256 ≈ 0.789.
            float[] Z = { 
                            1 - (sprite.y + sprite.height) / textureHeight,
                            1 - (sprite.y + sprite.height - sprite.borderBottom) / textureHeight,
                            1 - (sprite.y + sprite.borderTop) / textureHeight,
                            1 - sprite.y / textureHeight };

            // Vertical slice lines: the left edge, borderLeft in from it, borderRight in from the
            // right edge, and the right edge.
            float[] U = { 
                            sprite.x / textureWidth,
                            (sprite.borderLeft + sprite.x) / textureWidth,
                            (sprite.width - sprite.borderRight + sprite.x) / textureWidth,
                            (sprite.width + sprite.x) / textureWidth };

            for (int i = 0; i < 3; i ++) {
                for (int j = 0; j < 3; j ++) {
                    uvs.Add(new Vector2(U[j], Z[i]));
                    uvs.Add(new Vector2(U[j], Z[i + 1]));
                    uvs.Add(new Vector2(U[j + 1], Z[i]));
                    uvs.Add(new Vector2(U[j + 1], Z[i + 1]));
                }
            }
        }
    }

    protected override Material material {
        get { return (mAtlas == null) ? null : mAtlas.spriteMaterial; }
    }

    [SerializeField][HideInInspector] protected UIAtlas mAtlas;
    [SerializeField][HideInInspector] protected string mSpriteName;
    [SerializeField][HideInInspector] protected Type mType;

    /// <summary>
    /// 1 draws the whole sprite; only the Simple type reads it.
    /// </summary>
    [SerializeField][HideInInspector] float mFillAmount = 1;
}
