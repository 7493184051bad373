using Assets.Plugins.PlatformService;
using UnityEngine;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// Reconnects a connector after it was lost. StartPolicy arms it with the reason and a delay in
    /// seconds; the owner's UpdatePolicy (called while neither connected nor connecting) asks the
    /// callback once the delay has passed and, unless the callback stopped the policy or reports more
    /// tries than the maximum, connects again with the last parameters (arming itself again when that cannot start).
    /// </summary>
    public class ReconnectPolicy
    {
        private BaseConnector _connector;
        private tryReconnectDelegate _callback;
        private uint _maxCount;
        private bool _started;
        private PlatformResult _reason = PlatformResult.Success;
        private float _reconnectTime;
        private int _delaySeconds;

        public void SetConnector(BaseConnector connector, tryReconnectDelegate callback, uint maxCount)
        {
            _connector = connector;
            _callback = callback;
            _maxCount = maxCount;
        }

        public void StartPolicy(PlatformResult result, int delaySeconds)
        {
            _started = true;
            _reason = result;
            _delaySeconds = delaySeconds;
            _reconnectTime = Time.realtimeSinceStartup + delaySeconds;
        }

        public void StopPolicy()
        {
            _started = false;
        }

        public void UpdatePolicy()
        {
            if (!_started || null == _connector || Time.realtimeSinceStartup < _reconnectTime)
            {
                return;
            }
            uint tries = 0;
            if (null != _callback)
            {
                tries = _callback(_maxCount, _reason);
            }
            if (!_started)
            {
                return;
            }
            _started = false;
            if (tries > _maxCount)
            {
                return;
            }
            if (!_connector.Reconnect())
            {
                StartPolicy(_reason, _delaySeconds);
            }
        }
    }
}
