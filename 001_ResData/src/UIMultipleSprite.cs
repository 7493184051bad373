/*
 * Merges the meshes of all child UISprites into this one widget's geometry and draws them with a
 * single material. While playing, OnInit calls GrabChildren, which collects the child sprites
 * (inactive ones included), sorts them by ascending depth, deactivates their objects and flags a
 * rebuild. OnFill appends each child's vertices in that order and moves them into this widget's
 * local space. UpdateGeometry consumes the children's change flags so that any child change
 * rebuilds the merged mesh.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using Assets.Plugins.Common;

/// <summary>
/// This UI component is used to display multiple sprites in one stages.
/// </summary>

[ExecuteInEditMode]
public class UIMultipleSprite : UIWidget
{
    /// <summary>
    /// Taken from the first child before sorting; only its atlas material is used for every merged
    /// sprite.
    /// </summary>
    private UISprite defaultSprites;
    private bool mNeedUpdateGeometry = false;

    //sprites merged into this widget's geometry.
    public List<UISprite> allGrabedSprites = new List<UISprite>();

    protected override void OnInit()
    {
        //no need to run ui toolkit's grab in the editor!
        if (Application.isPlaying)
        {
            GrabChildren();
        }
        
        base.OnInit();
    }

    public void GrabChildren()
    {
        //clear last.
        allGrabedSprites.Clear();

        //grab directly
        allGrabedSprites = this.gameObject.GetComponentsInChildren<UISprite>(true).ToList();
        if (allGrabedSprites.Count > 0)
        {
            //default sprite is the first one.
            defaultSprites = allGrabedSprites[0];
        }

        //sort by depth.
        allGrabedSprites.Sort((x, y) =>
        {
            if (x.depth == y.depth)
            {
                return 0;
            }
            else if (x.depth > y.depth)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        });

        //deactive all!
        for (int i = 0; i < allGrabedSprites.Count; ++i)
        {
            // With their objects inactive, only this widget renders the children.
            allGrabedSprites[i].gameObject.ExtSetActive(false);
        }

        mNeedUpdateGeometry = true;
    }

    //multi-sprites to one geometry.
    public override void OnFill(BetterList<Vector3> verts, 
                                    BetterList<Vector2> uvs, 
                                    BetterList<Vector4> uvs2, 
                                    BetterList<Color32> cols)
    {
        for (int i = 0; i < allGrabedSprites.Count; ++i)
        {
            // Only the vertices this child just appended are transformed.
            int oldSize = verts.size;

            allGrabedSprites[i].OnFill(verts, uvs, uvs2, cols);

            int newSize = verts.size;

            //applay tranform
            Matrix4x4 mat = this.cachedTransform.worldToLocalMatrix * allGrabedSprites[i].cachedTransform.localToWorldMatrix;

            for (int j = oldSize, imax = newSize; j < imax; ++j)
            {
                verts[j] = mat.MultiplyPoint3x4(verts[j]);
            }
        }
    }

    //multi-sprites to one material.
    public override Material material
    {
        get
        {
            if (defaultSprites != null)
            {
                return defaultSprites.atlas != null ? defaultSprites.atlas.spriteMaterial : null;
            }

            return null;
        }
    }

    public override bool UpdateGeometry(int frame)
    {
        bool re = false;
        // Every child's flag is cleared here, so each change triggers one rebuild.
        for (int i = 0; i < allGrabedSprites.Count; ++i)
        {
            if (allGrabedSprites[i].mChanged)
            {
                allGrabedSprites[i].mChanged = false;

                re = true;
            }
        }

        mChanged = re;

        // Forces a rebuild after GrabChildren even when no child reported a change.
        if (mNeedUpdateGeometry)
        {
            mChanged = true;
            mNeedUpdateGeometry = false;
        }

        return base.UpdateGeometry(frame);
    }
}
