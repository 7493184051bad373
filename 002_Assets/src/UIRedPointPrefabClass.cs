/*
 * Base for UI prefab classes that carry a red-point marker under WidgetParent, which the subclass
 * supplies. It toggles the marker with hooks around activation. It places the marker either at an
 * absolute offset or at the top-right corner of the first BoxCollider under the root's parent.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using UnityEngine;

/// <summary>
/// UI中带红点的预制class
/// </summary>
public abstract class UIRedPointPrefabClass : UIPrefabClass
{
    protected abstract UIWidget WidgetParent { get; }

    public void SetVisible(bool visible)
    {
        // OnInVisible runs while the node is still active and OnVisible runs after activation, so
        // both hooks see the node active.
        if (visible == false)
        {
            OnInVisible();
        }

        if (WidgetParent != null)
        {
            WidgetParent.gameObject.ExtSetActive(visible);
        }

        if (visible)
        {
            OnVisible();
        }
    }

    protected virtual void OnVisible()
    {
    }

    protected virtual void OnInVisible()
    {
    }

    /// <summary>
    /// 刷新红点位置
    /// </summary>
    public void RefreshRedSignPos(bool isAbsultOffset = false, float xOffset = 0, float yOffset = 0, int layerDepth = -1)
    {
        if (WidgetParent == null)
        {
            return;
        }

        if (isAbsultOffset)
        {
            WidgetParent.transform.ExtSetLocalPosition(new Vector3(xOffset, yOffset, 0));
        }
        else
        {
            BoxCollider[] bc = RootTf.parent.ExtGetComponentsInChildren<BoxCollider>(true);
            if (bc != null && bc.Length > 0)
            {
                // Corner placement: center (0,0,0) and size (100,40) with no offsets put the
                // marker at (50,20,0), the collider's top-right corner.
                WidgetParent.transform.ExtSetLocalPosition(bc[0].center + new Vector3(bc[0].size.x * 0.5f + xOffset, bc[0].size.y * 0.5f + yOffset));
            }
        }

        // -1 means leave the current depth unchanged.
        if (layerDepth != -1)
        {
            WidgetParent.depth = layerDepth;
        }
    }
}
