/*
 * Base for components that lay out the child sprites of a UISpriteList. It runs the subclass's
 * Arrange once in LateUpdate whenever NeedRefresh is set, in edit mode too.
 */
using UnityEngine;

[ExecuteInEditMode]
public abstract class UISpriteArrange : UISpriteList
{
    public int VisableCount;
    public int Depth;
    public bool NeedRefresh;

    protected override void Awake()
    {
        base.Awake();
        NeedRefresh = true;
    }

    private void LateUpdate()
    {
        if (NeedRefresh)
        {
            NeedRefresh = false;
            Arrange();
        }
    }

    public abstract void Arrange();

    /// <summary>
    /// Returns null when GetSprite has no sprite at idx. Otherwise it restyles the sprite with
    /// Depth and its pixel-perfect size.
    /// </summary>
    protected UISprite PrepareSprite(int idx, UIAtlas atlas, string spriteName)
    {
        UISprite sprite = GetSprite(idx);
        if (sprite != null)
        {
            sprite.atlas = atlas;
            sprite.spriteName = spriteName;
            sprite.depth = Depth;
            sprite.MakePixelPerfect();
        }
        return sprite;
    }
}
