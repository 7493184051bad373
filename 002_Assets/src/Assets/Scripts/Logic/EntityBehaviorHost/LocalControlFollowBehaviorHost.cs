/*
 * Walks a follower entity towards its leader's position on the ground plane each update, and stops
 * once it is within FollowDistance. Initialize and UnInitialize add this host to HostUpdator's
 * follow list and remove it again; Update takes the frame's milliseconds. Each step is projected
 * onto the ground and is taken only where there is ground. The new position then goes out as a
 * PosChange message that carries EntityID.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Logic.MoveSync;
using XLua;
using UnityEngine;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    /// <summary>
    /// Keeps a follower within FollowDistance of the locally controlled entity, on the ground
    /// plane; its moves are queued on HostUpdator's message transfer, which forwards them in the
    /// same frame.
    /// </summary>
    public class LocalControlFollowBehaviorHost : BehaviorHost
    {
        public LocalControlBehaviorHost Leader;
        public int EntityID;
        public Vector3 CurPosition;
        public float FollowDistance;
        public float Speed;

        public LocalControlFollowBehaviorHost(LuaTable msgSender, LocalControlBehaviorHost leader, int entityID, Vector3 position, float followDistance, float speed)
            : base(msgSender)
        {
            Leader = leader;
            EntityID = entityID;
            CurPosition = position;
            FollowDistance = followDistance;
            Speed = speed;
        }

        public override void Initialize()
        {
            Singleton<HostUpdator>.GetInstance().AddLocalFollowBehaviorHost(this);
        }

        public override void UnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().RemoveLocalFollowBehaviorHost(this);
        }

        public void Update(uint deltaTime, LuaMessageTransfer msgTransfer)
        {
            // Without a leader the follower does not move.
            if (Leader == null)
            {
                return;
            }
            float distance = MoveSyncUtil.Distance2D(CurPosition, Leader._curPos);
            if (distance <= FollowDistance)
            {
                return;
            }
            // Never steps past the point FollowDistance short of the leader.
            float step = Mathf.Min(Speed * deltaTime / 1000f, distance - FollowDistance);
            Vector3 dir = Leader._curPos - CurPosition;
            dir.y = 0;
            // Example: with distance 5, FollowDistance 2, Speed 4 and deltaTime 500, the step is
            // min(2, 3) = 2 units towards the leader.
            Vector3 next = CurPosition + dir.normalized * step;
            MoveSyncUtil.Result3DPos result = MoveSyncUtil.Get3DPosFrom2DPos(next.x, next.z);
            // When there is no ground under the point, CurPosition stays and nothing is sent, so
            // the next update tries again from the same spot.
            if (result.Suc)
            {
                CurPosition = result.Pos;
                BehaviorPosChangeMessage msg = new BehaviorPosChangeMessage { EntityID = EntityID, Pos = CurPosition };
                if (msgTransfer != null)
                {
                    msgTransfer.SetCurrentMessage("PosChange", "LocalControlFollowBehaviorClass", msg);
                }
                else
                {
                    SendMessageToRegisterUsrData("PosChange", msg);
                }
            }
        }
    }
}
