/*
 * Supplies a scene Transform as the target for the base follower. The follower tracks the target's
 * world position, and with hideByTarget set it is hidden while the target is missing or inactive.
 */
using UnityEngine;

/// <summary>
/// Tween the object's position to be on top of a specified target.
/// </summary>
public class UIFollowTarget : UIFollowTargetBase
{
    public Transform target;
    public bool hideByTarget = true;

    protected override bool hasTarget => (target != null);
    protected override Vector3 targetPosition
    {
        get
        {
            if (null != target)
            {
                return target.position;
            }
            return Vector3.zero;
        }
    }

    protected override bool IsTargetVisible()
    {
        // With hideByTarget off, the widget counts as visible even when target is null or
        // inactive.
        if (hideByTarget)
        {
            if (null != target)
            {
               return target.gameObject.activeInHierarchy;
            }
            return false;
        }
        else return true;
    }
}
