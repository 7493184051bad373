/*
 * Holds a pooled cache entry that pairs a uint id and a frame number with a MoveToEvent, a stop
 * flag and an id array. All four pool hooks clear it through Reset.
 */
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Logic.MoveSync
{
    public class MoveToEventCache : IPoolObject
    {
        public uint Id;
        public MoveToEvent Evt;

        public int Frame;
        public bool IsStop;
        public uint[] IdList;

        public MoveToEventCache()
        {
        }

        public void Reset()
        {
            Id = 0;
            // This only drops the reference, and the event itself is not returned to any pool
            // here.
            Evt = null;
            Frame = 0;
            IsStop = false;
            IdList = null;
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
