using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Logic.MoveSync
{
    /// <summary>
    /// Frame time and server time for movement sync, in milliseconds. HostUpdator calls UpdateDelta
    /// once a frame; the server clock runs on from the last time the server told us
    /// (EnableUpdateSvrTime / RefreshTime) until DisableUpdateSvrTime. The heartbeat interval is
    /// the network's business; it is taken and not used here.
    /// </summary>
    public class MoveSyncTime : Singleton<MoveSyncTime>
    {
        private double _lastRealTime = -1;
        private uint _deltaTime;
        private bool _updateSvrTime;
        private ulong _svrMilliSecond;
        private double _svrRefreshRealTime;

        public override bool Initialize()
        {
            _lastRealTime = -1;
            _deltaTime = 0;
            _updateSvrTime = false;
            _svrMilliSecond = 0;
            return true;
        }

        public override void Uninitialize()
        {
            _updateSvrTime = false;
        }

        /// <summary>
        /// The first call only takes the starting point, so its delta is zero.
        /// </summary>
        public void UpdateDelta()
        {
            double now = Time.realtimeSinceStartup * 1000.0;
            _deltaTime = _lastRealTime < 0 ? 0 : (uint)(now - _lastRealTime);
            _lastRealTime = now;
        }

        public uint GetDeltaTime()
        {
            return _deltaTime;
        }

        public bool IsUpdateSvrTime()
        {
            return _updateSvrTime;
        }

        public void EnableUpdateSvrTime(ulong svrTime, int heartBeatIntervalTime)
        {
            _updateSvrTime = true;
            RefreshTime(svrTime);
        }

        public void DisableUpdateSvrTime()
        {
            _updateSvrTime = false;
        }

        public void RefreshTime(ulong svrTime)
        {
            _svrMilliSecond = svrTime;
            _svrRefreshRealTime = Time.realtimeSinceStartup * 1000.0;
        }

        /// <summary>
        /// The last server time plus the real time since it came; while the clock is off it
        /// stays at the last server time.
        /// </summary>
        public ulong GetServerMilliSecond()
        {
            if (!_updateSvrTime)
            {
                return _svrMilliSecond;
            }
            double passed = Time.realtimeSinceStartup * 1000.0 - _svrRefreshRealTime;
            return _svrMilliSecond + (ulong)(passed > 0 ? passed : 0);
        }
    }
}
