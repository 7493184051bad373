/*
 * Keeps a shared state connection open while callers hold tasks, and opens other connections to a
 * given host and port on request. AddTask registers the service for scheduled updates, calls
 * Connect and records a new id. FinishTask removes that id. On each scheduled update, an empty
 * task list stops the state connection and unregisters the service. Both connect paths start a
 * connector only when _switch is set and NetworkService reports that connector type as
 * CONNSTATE_NONE. Initialize must run first because it sets the host, the port and the task list.
 */
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.ConnectorSubService;
using Assets.Scripts.Framework.ScheduleService;
using System;
using CoreInitSubService = Assets.Plugins.PlatformService.CoreInitSubService;
using NetConnectState = Assets.Scripts.Framework.BaseConnector.State;

namespace Assets.Scripts.Framework.StatelessService
{
    /// <summary>
    /// 暂无状态服务类，只用于保持暂无状态连接
    /// </summary>
    public class StatelessService : Singleton<StatelessService>, IScheduleHandler
    {
        /// <summary>
        /// Initialize replaces these defaults with localized strings; if the port string does not
        /// parse, TryParse leaves PORT at 0.
        /// </summary>
        private string DOMAIN = "test.stateless.example";
        private ushort PORT = 9271;
        /// <summary>
        /// While false, Connect and ConnectStatelessSvr return without doing anything.
        /// </summary>
        private bool _switch = true;
        /// <summary>
        /// HandleTryReconnect returns the incremented count; the connect and disconnect callbacks
        /// and Stop reset it to 0.
        /// </summary>
        private UInt32 _reconnectTimes = 0;
        /// <summary>
        /// Pre-incremented in AddTask, so the first id handed out is 1.
        /// </summary>
        private int _taskId = 0;
        /// <summary>
        /// Ids of open tasks; while any remain, scheduled updates leave the state connection up.
        /// </summary>
        private ListView<int> _tasks;

        public override bool Initialize()
        {
            // AddTask and FinishTask use this list, so Initialize must run before either.
            _tasks = new ListView<int>();
            this.DOMAIN = Localize.GetString("StatelessStateSvr_Publish_Domain");
            ushort.TryParse(Localize.GetString("StatelessStateSvr_Publish_Port"), out this.PORT);

            return true;
        }

        public override void Uninitialize()
        {
        }

        /// <summary>
        /// Only the port changes and the domain stays. An existing connector keeps its old port
        /// until it is stopped, because Connect skips unless the state is CONNSTATE_NONE.
        /// </summary>
        public void ChangeEvnvironment(bool publish)
        {
            if (publish)
            {
                PORT = 9087;
            }
            else
            {
                PORT = 9126;
            }

            _switch = true;
        }

        public void Connect()
        {
            if (!_switch)
            {
                return;
            }
            StatelessConnType connType = StatelessConnType.SCT_STATE;
            // A connector that already exists is left alone, so repeated AddTask calls do not open
            // a second one.
            if (Singleton<NetworkService>.GetInstance().GetStatelessConnectorState(connType) == NetConnectState.CONNSTATE_NONE)
            {
                // The callbacks are registered before the start, so the first connect and
                // reconnect events reach this service.
                Singleton<NetworkService>.GetInstance().RegisterStatelessCallback(connType, HandleConnectd, HandleDisconnected, HandleTryReconnect);
                ConnectorParam param = new ConnectorParam();
                param.Url = string.Format("tcp://{0}:{1}", DOMAIN, PORT);
                param.Ip = DOMAIN;
                param.VPort = PORT;
                param.Platform = Platform.None;
                // Platform stays None and AppID stays unset unless the platform SDK check passes.
                if (Singleton<PlatformService>.GetInstance().IsQuarenoSDK())
                {
                    if (VersionInfo.CurrentRegion() == "HK_TW_Macao")
                    {
                        param.Platform = Platform.QuarenoSDK;
                        param.AppID = CoreInitSubService.AppInfo.ITopGameID;
                    }
                    else
                    {
                        param.Platform = Platform.QuarenoSDK;
                        param.AppID = CoreInitSubService.AppInfo.ITopGameID;
                    }
                }

                // The result is only logged; after a failure, the next Connect tries again if the
                // state is still CONNSTATE_NONE.
                bool succeed = Singleton<NetworkService>.GetInstance().StartStatelessServer(connType, param);
                Log.LogD("StatelessService - Start(): succeed:{0}", succeed);
            }
        }

        public void ConnectWXSvr(string domain,  ushort port)
        {
            ConnectStatelessSvr(StatelessConnType.SCT_WX, domain, port);
        }

        public void ConnectQQSvr(string domain, ushort port)
        {
            ConnectStatelessSvr(StatelessConnType.SCT_QQ, domain, port);
        }

        /// <summary>
        /// Unlike Connect, registers no callbacks and leaves Platform and AppID at their
        /// ConnectorParam defaults.
        /// </summary>
        public void ConnectStatelessSvr(StatelessConnType type, string domain, ushort port)
        {
            StatelessConnType connType = type;
            if (!_switch)
            {
                return;
            }

            if (Singleton<NetworkService>.GetInstance().GetStatelessConnectorState(connType) == NetConnectState.CONNSTATE_NONE)
            {
                ConnectorParam param = new ConnectorParam();
                param.Url = string.Format("tcp://{0}:{1}", domain, port);
                param.Ip = domain;
                param.VPort = port;

                bool succeed = Singleton<NetworkService>.GetInstance().StartStatelessServer(connType, param);
                Log.LogD("ConnectWXSvr - Start(): succeed:{0}", succeed);
            }
        }

        /// <summary>
        /// Only the SCT_STATE connector is stopped; connectors opened through ConnectStatelessSvr
        /// keep running.
        /// </summary>
        public void Stop()
        {
            Singleton<NetworkService>.GetInstance().StopStatelessServer(StatelessConnType.SCT_STATE);
            _reconnectTimes = 0;

            Log.LogD("StatelessService - Stop(): stoped.");
        }

        /// <summary>
        /// Removing before adding keeps the service registered only once for updates.
        /// </summary>
        public int AddTask()
        {
            ExtIScheduleHandler.RemoveUpdate(this);
            ExtIScheduleHandler.AddUpdate(this, false);

            // Returns the id that the caller must later pass to FinishTask.
            Connect();
            _tasks.Add(++_taskId);

            return _taskId;
        }

        /// <summary>
        /// Removes the first matching id and ignores an unknown one; the connection is stopped on
        /// the next scheduled update, not here.
        /// </summary>
        public void FinishTask(int id)
        {
            for (int i = 0; i < _tasks.Count; ++i)
            {
                if (_tasks[i] == id)
                {
                    _tasks.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// The type and id are ignored; after unregistering, the next AddTask registers the service
        /// again.
        /// </summary>
        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            if (_tasks.Count == 0)
            {
                Stop();
                ExtIScheduleHandler.RemoveUpdate(this);
            }
        }

        #region Callback

        public void HandleConnectd(object sender)
        {
            Log.LogD("StatelessService - HandleConnectd(): connected.");
            _reconnectTimes = 0;
        }

        public void HandleDisconnected(object sender)
        {
            Log.LogD("StatelessService - HandleDisconnected(): disconnected.");
            _reconnectTimes = 0;
        }

        /// <summary>
        /// Stops the state connector and returns the attempt number, starting at 1; maxCount is
        /// only logged.
        /// </summary>
        public uint HandleTryReconnect(uint maxCount, PlatformResult result)
        {
            Log.LogD("StatelessService - HandleTryReconnect(): reconnecting, count:{0}, last result:{1}", maxCount, result);

            Singleton<NetworkService>.GetInstance().StopStatelessServer(StatelessConnType.SCT_STATE);

            return ++_reconnectTimes;
        }

        #endregion
    }
}
