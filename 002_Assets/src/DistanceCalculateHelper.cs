/*
 * Editor helper, run from the context menu, that logs the distance between two transforms and, for
 * nonzero speed, the estimated travel time.
 */
using UnityEngine;

/// <summary>
/// 计算两个transform的距离，以及在这段距离内运动的时间
/// </summary>
public class DistanceCalculateHelper : MonoBehaviour
{
    /// <summary>
    /// 你所在点（类）
    /// </summary>
    public Transform APoint;

    /// <summary>
    /// 目的点
    /// </summary>
    public Transform BPoint;

    /// <summary>
    /// 你的移动速度，如果此属性不为0，则计算耗时
    /// </summary>
    public int speed;

    [ContextMenu("计算两点距离和运动速度")]
    public void Calculate()
    {
        if (APoint == null || BPoint == null)
            return;

        Debug.Log("两点的距离是：" + Vector3.Distance(APoint.position, BPoint.position));
        // Zero speed skips the estimate, which also avoids dividing by zero.
        if (speed == 0)
            return;
        // Speed is stored in hundredths: 250 gives 2.5, so distance 10 logs 4 seconds.
        float curSpeed = speed / 100f;
        Debug.Log("预计移动时间：" + Vector3.Distance(APoint.position, BPoint.position) / curSpeed + "秒");
    }
}
