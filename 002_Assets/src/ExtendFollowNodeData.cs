using UnityEngine;

//将视图中的节点跟随节点列表
public class ExtendFollowNodeData
{
    public Transform Node;//挂载的节点
    public Vector3 Offset;//偏移量
    /// <summary>
    /// Index into the swing system's follow list; it must be a valid position there.
    /// </summary>
    public int FollowIndex;//跟随系统中的索引
    public bool AllowScale;//是否继承缩放数值
}
