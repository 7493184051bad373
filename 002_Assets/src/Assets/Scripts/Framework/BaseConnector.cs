/*
 * Wraps one platform connector: creating it installs this object's handlers on the parameters and
 * marks the state connecting, and the handlers then move the state to connected or back to none
 * before calling the matching virtual Deal* hook. Every failure path releases the connector
 * through _DestroyConnector, and the last parameters are kept for Reconnect.
 */
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.ConnectorSubService;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// One server connection over the platform connector sub-service. The connector's events arrive on
    /// the main thread and move the state; subclasses handle them in the DealConnect* methods.
    /// </summary>
    public class BaseConnector
    {
        public enum State
        {
            CONNSTATE_NONE = 0,
            CONNSTATE_CONNECTING,
            CONNSTATE_CONNECTED,
        }

        public IPlatformConnector connector = null;
        protected ConnectorParam _param = null;
        protected State _state = State.CONNSTATE_NONE;

        public bool Connected
        {
            get { return _state == State.CONNSTATE_CONNECTED; }
        }

        public bool Connecting
        {
            get { return _state == State.CONNSTATE_CONNECTING; }
        }

        public ConnectorParam GetConnectionParam()
        {
            return _param;
        }

        /// <summary>
        /// Creates the platform connector for para and starts connecting; false when it cannot be
        /// created. A connector already open is destroyed first.
        /// </summary>
        protected bool _CreateConnector(ConnectorParam para)
        {
            // Tearing down first keeps at most one connector per object and resets the state, so
            // an early return below leaves CONNSTATE_NONE.
            _DestroyConnector();
            if (null == para)
            {
                Log.LogE("BaseConnector._CreateConnector param is null");
                return false;
            }
            IConnectorSubService service = Singleton<PlatformService>.GetInstance().GetConnectorSubService();
            if (null == service)
            {
                return false;
            }
            // Kept even when creation fails below, so Reconnect retries with the same parameters.
            _param = para;
            para.ConnectHandle = OnConnect;
            para.DisconnectHandler = OnDisconnect;
            para.ErrorHandler = OnError;
            para.ReconnectHandler = OnReconnect;
            _state = State.CONNSTATE_CONNECTING;
            connector = service.CreateConnector(para);
            // A null connector drops the state set just above back to none.
            if (null == connector)
            {
                _state = State.CONNSTATE_NONE;
                return false;
            }
            return true;
        }

        /// <summary>Connects again with the parameters of the last connection.</summary>
        public bool Reconnect()
        {
            return _CreateConnector(_param);
        }

        protected void _DestroyConnector()
        {
            // Field and state are cleared before release, so Connected and Connecting already read
            // false and a repeated call has nothing to release.
            IPlatformConnector old = connector;
            connector = null;
            _state = State.CONNSTATE_NONE;
            if (null != old)
            {
                IConnectorSubService service = Singleton<PlatformService>.GetInstance().GetConnectorSubService();
                if (null != service)
                {
                    service.DestroyConnector(old);
                }
                else
                {
                    // Without the sub-service the connector is still released through its own
                    // Uninitialize.
                    old.Uninitialize();
                }
            }
        }

        private void OnConnect(PlatformResult result)
        {
            if (result == PlatformResult.Success)
            {
                _state = State.CONNSTATE_CONNECTED;
                DealConnectSucc();
            }
            else
            {
                // Released before the hook, so DealConnectFail sees CONNSTATE_NONE and can call
                // Reconnect at once.
                _DestroyConnector();
                DealConnectFail(result);
            }
        }

        private void OnDisconnect(PlatformResult result)
        {
            // Only the state is reset; the connector stays in the field until the next create or
            // destroy.
            _state = State.CONNSTATE_NONE;
            DealConnectClose(result);
        }

        private void OnError(PlatformResult result)
        {
            // Read before _DestroyConnector resets the state; it tells a dropped live connection
            // (DealConnectError) from a failed attempt (DealConnectFail).
            bool wasConnected = Connected;
            _DestroyConnector();
            if (wasConnected)
            {
                DealConnectError(result);
            }
            else
            {
                DealConnectFail(result);
            }
        }

        private void OnReconnect(PlatformResult result)
        {
            // A failed reconnect result changes nothing and calls no hook.
            if (result == PlatformResult.Success)
            {
                _state = State.CONNSTATE_CONNECTED;
                DealConnectSucc();
            }
        }

        /// <summary>
        /// The base hooks do nothing.
        /// </summary>
        protected virtual void DealConnectSucc()
        {
        }

        protected virtual void DealConnectFail(PlatformResult result)
        {
        }

        protected virtual void DealConnectError(PlatformResult result)
        {
        }

        protected virtual void DealConnectClose(PlatformResult result)
        {
        }
    }
}
