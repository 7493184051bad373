// Stands in for the inverse-kinematics plug-in's look-at solver: a component the character adapter adds and removes;
// there is no skeleton to turn, so it keeps the point it is told to look at.
using UnityEngine;

public class LookIK : MonoBehaviour
{
    public Vector3 target { get; private set; }

    /// <summary>The point to look at; fresh starts a new look, lookBack marks the return look (kept for the game's calls).</summary>
    public void SetTarget(Vector3 target, bool fresh = false, bool lookBack = false)
    {
        this.target = target;
    }
}
