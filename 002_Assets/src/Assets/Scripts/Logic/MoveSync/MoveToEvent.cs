/*
 * Holds one pooled movement command: a path of positions with matching rotation and speed-factor
 * lists, a base speed and a millisecond value. All four pool hooks run the same Reset, so
 * whichever one the pool calls, the instance comes back empty.
 */
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Logic.MoveSync
{
    public class MoveToEvent : IPoolObject
    {
        public CMList<Vector3> MovePaths;
        public CMList<float> MoveRotates;
        public CMList<float> MoveSpeedFactors;
        public float Speed;

        public ulong MilliSecond;

        private bool _isValidate;

        public MoveToEvent()
        {
        }

        /// <summary>
        /// Each list is allocated only while null and cleared afterwards, so a reused instance
        /// keeps its list objects.
        /// </summary>
        private void Reset()
        {
            if (MovePaths == null)
                MovePaths = new CMList<Vector3>(8, 0);
            else
                MovePaths.Clear();

            if (MoveRotates == null)
                MoveRotates = new CMList<float>(8, 0);
            else
                MoveRotates.Clear();

            if (MoveSpeedFactors == null)
                MoveSpeedFactors = new CMList<float>(8, 0);
            else
                MoveSpeedFactors.Clear();

            Speed = 0;

            MilliSecond = 0;

            // Only Reset sets this, and the constructor does not call Reset, so IsValidate stays
            // false until a pool hook runs.
            this._isValidate = true;
        }

        public bool IsValidate()
        {
            return this._isValidate;
        }

        public void PoolCreate(object param1 = null, object param2 = null)
        {
            Reset();
        }

        public void PoolDestroy()
        {
            Reset();
        }

        public void PoolConstructor()
        {
            Reset();
        }

        public void PoolDestructor()
        {
            Reset();
        }
    }
}
