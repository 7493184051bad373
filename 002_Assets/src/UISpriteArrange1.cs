/*
 * Arranges the first VisableCount child sprites, all using one image, as a symmetric fan. Sprites
 * farther from the center are pushed outward, scaled up by ScaleFactor per step and raised by
 * YBiasFactor times their offset. Each sprite gets a slot rank from Alignment: Left orders sprites
 * left to right, Right orders them right to left, and any other value alternates them outward from
 * the center.
 */
using Assets.Plugins.Common;
using UnityEngine;

public class UISpriteArrange1 : UISpriteArrange
{
    public UISpriteReference Sprite;
    public float Space;
    public float ScaleFactor;
    public float YBiasFactor;
    public NGUIText.Alignment Alignment;

    public override void Arrange()
    {
        UsedSpriteCount = VisableCount;
        for (int n = 0; n < VisableCount; ++n)
        {
            this.Arrange(n);
        }
    }

    private float ArrangeCenter()
    {
        UISprite center = PrepareSprite(0, Sprite.Atlas, Sprite.SpriteName);
        if (center != null)
        {
            center.cachedTransform.localPosition = Vector3.zero;
            center.cachedTransform.localScale = Vector3.one;
            return center.width * 0.5f;
        }
        return 0f;
    }

    private float ArrangeSide(int spriteIdx, float curExtend)
    {
        UISprite sprite = PrepareSprite(spriteIdx, Sprite.Atlas, Sprite.SpriteName);
        UISprite sprite2 = PrepareSprite(spriteIdx + 1, Sprite.Atlas, Sprite.SpriteName);
        if (sprite != null)
        {
            float halfWidth = sprite.width * 0.5f;
            float xbias = (halfWidth + curExtend) / (1f + halfWidth * ScaleFactor);
            float scale = 1f - xbias * ScaleFactor;
            sprite.cachedTransform.localPosition = new Vector3(-xbias, xbias * YBiasFactor, 0f);
            sprite.cachedTransform.localScale = new Vector3(scale, scale, 1f);
            if (sprite2 != null)
            {
                sprite2.cachedTransform.localPosition = new Vector3(xbias, xbias * YBiasFactor, 0f);
                sprite2.cachedTransform.localScale = new Vector3(scale, scale, 1f);
            }
            return xbias + halfWidth * scale;
        }
        return 0f;
    }

    private void Arrange(int spriteIdx)
    {
        // The slot count comes from MaxCount when it is set, so VisableCount sprites are placed on
        // a layout sized for MaxCount.
        int cnt = MaxCount > 0 ? MaxCount : VisableCount;
        int rank = 0;
        if (Alignment == NGUIText.Alignment.Right)
        {
            // Example for 4 slots: sprites 0 to 3 get ranks 2, 0, 1 and 3. Sprites 0 and 1 land
            // right of center (far, then near), and sprites 2 and 3 land left of it (near, then
            // far).
            int half = Mathf.CeilToInt(cnt / 2f);
            if (spriteIdx < half)
            {
                rank = cnt - (spriteIdx * 2) - 1;
                if (cnt % 2 == 0)
                {
                    rank--;
                }
            }
            else
            {
                rank = (spriteIdx - half) * 2 + 1;
            }
        }
        else if (Alignment == NGUIText.Alignment.Left)
        {
            // Example for 4 slots: the ranks are 3, 1, 0 and 2, placing sprite 0 far left, 1 near
            // left, 2 near right and 3 far right.
            int off = cnt / 2;
            if (spriteIdx < off)
            {
                rank = cnt - (spriteIdx * 2 + 1);
                if (cnt % 2 > 0)
                {
                    rank--;
                }
            }
            else
            {
                rank = (spriteIdx - off) * 2;
            }
        }
        else
        {
            rank = spriteIdx;
        }


        UISprite sprite = PrepareSprite(spriteIdx, Sprite.Atlas, Sprite.SpriteName);
        if (sprite == null)
        {
            return;
        }
        float varWidth = sprite.width + Space;
        float extend = varWidth * 0.5f;
        int idx = 0;
        float centerOffset = 0f;
        // An odd rank goes left and an even rank goes right, and idx counts steps from the center.
        // With an even slot count no sprite sits at the center, so the innermost pair is shifted
        // by half a step.
        if (cnt % 2 > 0)
        {
            idx = (rank + 1) / 2;
            centerOffset = 0;
        }
        else
        {
            idx = rank / 2;
            centerOffset = extend;
        }
        float scale = 1 + idx * ScaleFactor;
        // Example: idx 2 with ScaleFactor 0.1 gives (2 + 0.2) * 2 / 2 = 2.2 steps, and ScaleFactor
        // 0 gives exactly idx steps. A step is the sprite's own width plus Space.
        float xbias = (2 + idx * ScaleFactor) * idx / 2 * varWidth;
        int sign = rank % 2 > 0 ? -1 : 1;
        sprite.cachedTransform.localPosition = new Vector3((xbias + centerOffset) * sign, xbias * YBiasFactor, 0f);
        sprite.cachedTransform.localScale = new Vector3(scale, scale, 1f);
    }
}
