/*
 * Keeps a target's local position inside the box from MinPos to MaxPos, in the editor as well as
 * in play mode. The target is placed at StartPos on start, or from the context menu. A position
 * exactly equal to StartPos is left unclamped, even when StartPos lies outside the box.
 */
using UnityEngine;

/// <summary>
/// 摄像机视野范围控制
/// 请再Main摄像机挂载该脚本
/// </summary>
[ExecuteInEditMode()]
public class CameraPositionLimit : MonoBehaviour
{
    /// <summary>
    /// 运动节点
    /// </summary>
    public Transform Target;
    
    /// <summary>
    /// 初始位置(参考 Target ,设置后在Target上看效果)
    /// </summary>
    public Vector3 StartPos = Vector3.zero;

    /// <summary>
    /// 最小移动位置(参考 Target ,设置后在Target上看效果)
    /// </summary>
    public Vector3 MinPos = Vector3.zero;

    /// <summary>
    /// 最大移动位置(参考 Target ,设置后在Target上看效果)
    /// </summary>
    public Vector3 MaxPos = Vector3.zero;

    void Start()
    {
        if (Target != null)
        {
            Target.localPosition = StartPos;
        }
    }

    /// <summary>
    /// 重设位置
    /// </summary>
    [ContextMenu("ResetToStartPos")]
    public void ResetToStartPos()
    {
        if (Target != null)
        {
            Target.localPosition = StartPos;
        }
    }

    [ExecuteInEditMode()]
    void Update()
    {
        if (Target != null)
        {
            Vector3 newPos = Target.localPosition;
            //和初始化位置一致 就忽略后面的计算
            if (newPos == StartPos)
            {
                return;
            }
            //控制移动在最小移动和最大移动位置范围之内
            if (newPos.x < MinPos.x) newPos.x = MinPos.x;
            if (newPos.y < MinPos.y) newPos.y = MinPos.y;
            if (newPos.z < MinPos.z) newPos.z = MinPos.z;

            // The clamp works per axis. For example, with MinPos (-5, 0, -5) and MaxPos (5, 10,
            // 5), a local position (7, -1, 3) becomes (5, 0, 3). Max is applied after min, so max
            // wins on any axis where MinPos exceeds MaxPos.
            if (newPos.x > MaxPos.x) newPos.x = MaxPos.x;
            if (newPos.y > MaxPos.y) newPos.y = MaxPos.y;
            if (newPos.z > MaxPos.z) newPos.z = MaxPos.z;
            //针对移动位置和之前的位置进行比对发生改变的话 就修改位置信息
            if (newPos != Target.localPosition)
            {
                Target.localPosition = newPos;
            }
        }
    }
}
