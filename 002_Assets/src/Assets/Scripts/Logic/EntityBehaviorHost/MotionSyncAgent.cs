/*
 * Message structs for entity behavior updates, each implementing BehaviorMessage: player state
 * name, move end settings, position, rotation, target rotation and camera watch point. Most carry
 * an EntityID that picks the entity, but the move end and watch point messages carry none. As
 * structs they are copied when passed by value.
 */
using System;
using UnityEngine;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    /// <summary>
    /// 玩家State变化消息,ListenID　r
    /// </summary>
    public struct BehaviorChangePlayerStateMessage : BehaviorMessage
    {
        public int EntityID;
        public string PlayerStateName;
    }

    /// <summary>
    /// Move状态结束消息
    /// </summary>
    public struct BehaviorMoveStateEndMessage : BehaviorMessage
    {
        public UInt32 RedundancyTime; //冗余时间，当预测时间小于这个时间，表示这次预测已经完成，以后的预测将不会考虑
        public bool IgnoreServerStop; //是否忽略对象表现应主动停
    }

    /// <summary>
    /// 位置改变信息,ListenId
    /// </summary>
    public struct BehaviorPosChangeMessage : BehaviorMessage
    {
        public int EntityID;
        public Vector3 Pos;        
    }

    /// <summary>
    /// Same shape as BehaviorTargetRotChangeMessage, an EntityID plus a Quaternion, so only the
    /// struct type tells the two apart.
    /// </summary>
    public struct BehaviorRotChangeMessage : BehaviorMessage
    {
        public int EntityID;
        public Quaternion Rot;
    }

    public struct BehaviorTargetRotChangeMessage : BehaviorMessage
    {
        public int EntityID;
        public Quaternion TargetRot; 
    }

    public struct BehaviorWatchGOPosChangeMessage : BehaviorMessage
    {
        public Vector3 WatGOPos; //镜头应注视的点
    }
    
}
