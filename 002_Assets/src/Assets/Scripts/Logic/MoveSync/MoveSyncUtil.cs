using System;
using Assets.Plugins.Common;
using CSProtocol;
using UnityEngine;
using XLua;

namespace Assets.Scripts.Logic.MoveSync
{
    /// <summary>
    /// Helpers of movement sync: ground height, ground-plane distances, where a server path has
    /// got to, and server move data turned into pooled MoveToEvents. Server positions and speeds
    /// are integers in hundredths of a unit, and a path's speed rate is in hundredths (100 is 1).
    /// </summary>
    public static class MoveSyncUtil
    {
        public const float SvrScale = 100f;
        /// <summary>
        /// The terrain layer, as NormalCameraBehaviorHost names it; rays start this high above it.
        /// </summary>
        public const int GroundLayerMask = 1 << 22;
        public const float GroundRayHeight = 500f;

        public struct Result3DPos
        {
            public bool Suc;
            public Vector3 Pos;
        }

        /// <summary>
        /// Casts down onto the ground at x/z. On a miss Suc is false and Pos keeps height 0.
        /// </summary>
        public static Result3DPos Get3DPosFrom2DPos(float x, float z)
        {
            Result3DPos result = new Result3DPos();
            result.Pos = new Vector3(x, 0f, z);
            Ray ray = new Ray(new Vector3(x, GroundRayHeight, z), Vector3.down);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, float.PositiveInfinity, GroundLayerMask))
            {
                result.Suc = true;
                result.Pos = hit.point;
            }
            return result;
        }

        public static float Distance2D(Vector3 from, Vector3 to)
        {
            from.y = 0;
            to.y = 0;
            return Vector3.Distance(from, to);
        }

        /// <summary>
        /// a - b, or 0 when b is larger.
        /// </summary>
        public static uint SafeSub(uint a, uint b)
        {
            return a > b ? a - b : 0;
        }

        /// <summary>
        /// Where a path started at startTime has got to at curTime: segment k runs from paths[k-1]
        /// to paths[k] at speed * speedFactors[k-1] units a second. index is the node being walked
        /// to; a path already walked ends at its last node. False (index -1) for a path of fewer
        /// than two nodes or no speed.
        /// </summary>
        public static bool CalculateSvrPosition(CMList<Vector3> paths, CMList<float> speedFactors, ulong startTime, ulong curTime, float speed, out Vector3 position, out int index)
        {
            position = Vector3.zero;
            index = -1;
            if (paths == null || paths.Count < 2 || speed <= 0)
            {
                return false;
            }
            float leftTime = curTime > startTime ? curTime - startTime : 0f;
            for (int i = 1; i < paths.Count; ++i)
            {
                float factor = (speedFactors != null && i - 1 < speedFactors.Count) ? speedFactors[i - 1] : 1f;
                float segSpeed = speed * (factor > 0 ? factor : 0.001f);
                float distance = Distance2D(paths[i - 1], paths[i]);
                float segTime = distance * 1000f / segSpeed;
                if (leftTime < segTime)
                {
                    position = Vector3.Lerp(paths[i - 1], paths[i], leftTime / segTime);
                    index = i;
                    return true;
                }
                leftTime -= segTime;
            }
            position = paths[paths.Count - 1];
            index = paths.Count - 1;
            return true;
        }

        public static Vector3 TransPoint3DSvrToVector3(CSDT_POINT3D point)
        {
            return new Vector3(point.x / SvrScale, point.y / SvrScale, point.z / SvrScale);
        }

        /// <summary>
        /// The other way: a position in the server's units, rounded.
        /// </summary>
        public static CSDT_POINT3D TransVector3ToPoint3DSvr(Vector3 position)
        {
            CSDT_POINT3D point = new CSDT_POINT3D();
            point.x = Mathf.RoundToInt(position.x * SvrScale);
            point.y = Mathf.RoundToInt(position.y * SvrScale);
            point.z = Mathf.RoundToInt(position.z * SvrScale);
            return point;
        }

        /// <summary>
        /// The server's move data as a pooled MoveToEvent (the pool may give null). The actor id is
        /// not part of the event.
        /// </summary>
        public static MoveToEvent TransMoveToEvent(uint actorID, CSDT_MOVE_DATA moveData, uint speed)
        {
            MoveToEvent evt = Singleton<DataService.DataService>.GetInstance().MoveSyncData.MoveToEventPool.CreateObject();
            if (evt == null)
            {
                return null;
            }
            evt.MovePaths.Add(TransPoint3DSvrToVector3(moveData.stPos));
            for (int i = 0; i < moveData.bPathLen && i < moveData.astPath.Length; ++i)
            {
                AddPathNode(evt, TransPoint3DSvrToVector3(moveData.astPath[i].stPos), moveData.astPath[i].wSpeedRate / SvrScale);
            }
            evt.MilliSecond = moveData.ullMoveTime;
            evt.Speed = speed / SvrScale;
            return evt;
        }

        /// <summary>
        /// The same from a script table with the protocol's field names less their type prefix:
        /// Pos, PathLen, Path (1-based; each SpeedRate and Pos) and MoveTime; a Pos holds x, y, z.
        /// </summary>
        public static MoveToEvent TransMoveToEventByLuaTable(uint actorID, LuaTable moveData, uint speed)
        {
            MoveToEvent evt = Singleton<DataService.DataService>.GetInstance().MoveSyncData.MoveToEventPool.CreateObject();
            if (evt == null || moveData == null)
            {
                return evt;
            }
            evt.MovePaths.Add(TransLuaPosToVector3(moveData.Get<LuaTable>("Pos")));
            int pathLen = moveData.Get<int>("PathLen");
            LuaTable path = moveData.Get<LuaTable>("Path");
            for (int i = 1; path != null && i <= pathLen; ++i)
            {
                LuaTable node = path.Get<int, LuaTable>(i);
                if (node != null)
                {
                    AddPathNode(evt, TransLuaPosToVector3(node.Get<LuaTable>("Pos")), node.Get<int>("SpeedRate") / SvrScale);
                }
            }
            evt.MilliSecond = moveData.Get<ulong>("MoveTime");
            evt.Speed = speed / SvrScale;
            return evt;
        }

        private static Vector3 TransLuaPosToVector3(LuaTable pos)
        {
            if (pos == null)
            {
                return Vector3.zero;
            }
            return new Vector3(pos.Get<int>("x") / SvrScale, pos.Get<int>("y") / SvrScale, pos.Get<int>("z") / SvrScale);
        }

        /// <summary>
        /// Adds a node with its segment's speed factor and yaw, as MovementBehaviorHost does.
        /// </summary>
        private static void AddPathNode(MoveToEvent evt, Vector3 node, float speedFactor)
        {
            Vector3 forwardDir = node - evt.MovePaths[evt.MovePaths.Count - 1];
            forwardDir.y = 0;
            evt.MovePaths.Add(node);
            evt.MoveSpeedFactors.Add(speedFactor);
            evt.MoveRotates.Add(forwardDir.magnitude < 0.0001f ? 0f : Quaternion.LookRotation(forwardDir.normalized).eulerAngles.y);
        }
    }
}
