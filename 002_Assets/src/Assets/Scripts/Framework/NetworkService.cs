/*
 * Owns the client's six server connectors (lobby, proxy, lobby world and three stateless ones) and
 * drives them from one scheduled per-frame update. Initialize sizes each connector's buffer and
 * registers the update, and OnScheduleHandle then runs UpdateFrame. UpdateFrame first flushes
 * every connector's outgoing queue and then drains incoming packages. Each received package is
 * dispatched through a single table of handlers keyed by message ID, shared by all connectors. The
 * bOnlineMode flag gates updating, sending and reconnecting. Uninitialize undoes setup by closing
 * every connection, removing the schedule and clearing the handler table.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.ConnectorSubService;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Scripts.Framework.StatelessService;
using CSProtocol;
using UnityEngine;

namespace Assets.Scripts.Framework
{
	public class NetworkService : Singleton<NetworkService>, IScheduleHandler
	{
		/// <summary>
		/// The stateless connectors are created in the constructor and never reassigned here, so
		/// the null checks in Initialize and in the receive loops only matter if a caller replaces
		/// these public fields.
		/// </summary>
		public LobbyConnector _lobbySvr;
		public ProxyConnector _proxySvr;
		public LobbyWorldConnector _lobbyWorldSvr;
		public StatelessConnector _statelessSvr;
		public StatelessConnector _wxStatelessSvr;
		public StatelessConnector _qqStatelessSvr;
		
		/// <summary>
		/// One handler per message ID, shared by every connector's receive loop, so the same ID
		/// arriving from lobby, proxy or a stateless server reaches the same delegate.
		/// </summary>
		public Dictionary<ushort, NetMsgDelegate> mNetMsgHandlers;

		public ListView<uint> _ignoreSequenceMsgList = new ListView<uint>();
		public bool CheckPkgBroadCastFlag = true;
		/// <summary>
		/// Starts true and is forced back to true by InitLobbyServerConnect; while false,
		/// UpdateFrame does nothing and the send and reconnect wrappers refuse work.
		/// </summary>
		public bool bOnlineMode = true;

		public NetworkService()
		{
			_lobbySvr = new LobbyConnector();
			_proxySvr = new ProxyConnector();
			_lobbyWorldSvr = new LobbyWorldConnector();
			_statelessSvr = new StatelessConnector(StatelessConnType.SCT_STATE);
			_wxStatelessSvr = new StatelessConnector(StatelessConnType.SCT_WX);
			_qqStatelessSvr = new StatelessConnector(StatelessConnType.SCT_QQ);
			mNetMsgHandlers = new Dictionary<ushort, NetMsgDelegate>();
		}

		public ListView<uint> IgnoreSequenceMsgList
		{
			get
			{
				return this._ignoreSequenceMsgList;
			}
			set
			{
				this._ignoreSequenceMsgList = value;
			}
		}

		public bool IsOnlineMode
		{
			get
			{
				return this.bOnlineMode;
			}
			set
			{
				this.bOnlineMode = value;
			}
		}

		public bool IsLobbySrvConnected
		{
			get
			{
				return this._lobbySvr.Connected;
			}
		}

		public ConnectorParam LobbyConnectorParam
		{
			get
			{
				return this._lobbySvr.GetConnectionParam();
			}
		}

		public bool IsLobbySendBlock
		{
			get
			{
				// A non-zero CurBlockCltPkgSeq is read as a blocking lobby package being
				// outstanding; zero means no blocking send.
				return this._lobbySvr.CurBlockCltPkgSeq != 0u;
			}
		}

		public MGROUP_CS_MSGID LobbyBlockCltPkgType
		{
			get
			{
				return this._lobbySvr.CurBlockCltPkgType;
			}
		}

		public bool IsProxySvrConnected
		{
			get
			{
				return this._proxySvr.Connected;
			}
		}

		public bool IsLobbyWorldSvrConnected
		{
			get
			{
				return this._lobbyWorldSvr.Connected;
			}
		}

		//生命周期初始化
		public override bool Initialize()
		{
            if (_lobbySvr != null)
            {
                // Buffer sizes: 512 KB for the lobby, 256 KB each for proxy and lobby world, and
                // 64 KB for each of the three stateless connectors.
                _lobbySvr.InitBuff(512*1024);
            }
            if (_proxySvr != null)
            {
                _proxySvr.InitBuff(256*1024);
            }
            if (_lobbyWorldSvr != null)
            {
                _lobbyWorldSvr.InitBuff(256 * 1024);
            }
            if (_statelessSvr != null)
            {
                _statelessSvr.InitBuff(1024 * 64);
            }
            if (_wxStatelessSvr != null)
            {
                _wxStatelessSvr.InitBuff(1024 * 64);
            }
            if (_qqStatelessSvr != null)
            {
                _qqStatelessSvr.InitBuff(1024 * 64);
            }

		    // Paired with RemoveAllSchedule in Uninitialize; once scheduled, OnScheduleHandle
		    // calls UpdateFrame on each tick.
		    this.AddUpdate();
			return true;
		}

		//卸载清理
		public override void Uninitialize()
		{
			// close all server connection
			CloseAllServerConnect();

		    // Connections are closed before the schedule is removed and the handler table is
		    // cleared, so no update runs against a half-torn-down service.
		    this.RemoveAllSchedule();

            //清除网络消息回调句柄
		    mNetMsgHandlers.Clear();
		}

		//网络消息处理句柄
		public void RegisterMsgHandler(MGROUP_CS_MSGID cmdID, NetMsgDelegate handler)
		{
			// The enum value is narrowed to ushort to match wMsgID in the package head, which is
			// what the receive loops look up.
			ushort msgID = (ushort)cmdID;
			// A duplicate registration logs an error and keeps the first handler; the new one is
			// dropped, not swapped in.
			if (mNetMsgHandlers.ContainsKey(msgID))
			{
				Debug.LogError(string.Format("重复的网络事件监听, id={0}", cmdID));
			}
			else
			{
				mNetMsgHandlers.Add(msgID, handler);
			}
		}

		public void UnRegisterMsgHandler(MGROUP_CS_MSGID cmdID)
		{
			ushort msgID = (ushort)cmdID;
			// Removing an ID that was never registered is a no-op, because Dictionary.Remove just
			// returns false.
			mNetMsgHandlers.Remove(msgID);
		}

		public bool IsListeningMessage(ushort cmdID)
		{
			return mNetMsgHandlers.ContainsKey(cmdID);
		}

		//LobbySvr
		public bool InitLobbyServerConnect(ConnectorParam para)
		{
			// init to online mode
			bOnlineMode = true;

			// connector
			_lobbySvr.DataReceived = this._HandleLobbyMsgRecv;

			// connect
			return _lobbySvr.Init(para);
		}

		/// <summary>
		/// Uses delegate +=, so registering the same handler twice makes it fire twice until it is
		/// unregistered twice.
		/// </summary>
		public void RegLobbyConConnectedEvent(NetConnectedEvent connectEvt)
		{
			_lobbySvr.ConnectedEvent += connectEvt;
		}	

		public void RegLobbyConDisconnectEvent(NetDisconnectEvent disConnectEvt)
		{
			_lobbySvr.DisconnectEvent += disConnectEvt;
		}

		public void RegLobbyConTryReconnectEvent(NetTryReconnectEvent tryReconnectEvent)
		{
			_lobbySvr.TryReconnectEvent += tryReconnectEvent;
		}

		public void UnRegLobbyConConnectedEvent(NetConnectedEvent connectEvt)
		{
			_lobbySvr.ConnectedEvent -= connectEvt;
		}

		public void UnRegLobbyConDisconnectEvent(NetDisconnectEvent disConnectEvt)
		{
			_lobbySvr.DisconnectEvent -= disConnectEvt;
		}

		public void UnRegLobbyTryReconnectEvent(NetTryReconnectEvent tryReconnectEvent)
		{
			_lobbySvr.TryReconnectEvent -= tryReconnectEvent;
		}

		/// <summary>
		/// Assigning null drops every subscriber, including ones registered elsewhere, not just the
		/// caller's.
		/// </summary>
		public void ClearAllLobbyNetEvent()
		{
			_lobbySvr.ConnectedEvent = null;
			_lobbySvr.DisconnectEvent = null;
			_lobbySvr.TryReconnectEvent = null;
		}

		public void ClearLobbyConConnectedEvent()
		{
			_lobbySvr.ConnectedEvent = null;
		}

		public void ClearLobbyConDisconnectEvent()
		{
			_lobbySvr.DisconnectEvent = null;
		}

		public void ClearLobbyTryReconnectEvent()
		{
			_lobbySvr.TryReconnectEvent = null;
		}

		//ProxySvr
		public void RegProxyConConnectedEvent(NetConnectedEvent connectEvt)
		{
			_proxySvr.ConnectedEvent += connectEvt;
		}

		public void RegProxyConDisconnectEvent(NetDisconnectEvent disConnectEvt)
		{
			_proxySvr.DisconnectEvent += disConnectEvt;
		}

		public void RegProxyConTryReconnectEvent(NetTryReconnectEvent tryReconnectEvent)
		{
			_proxySvr.TryReconnectEvent += tryReconnectEvent;
		}

		public void UnRegProxyConConnectedEvent(NetConnectedEvent connectEvt)
		{
			_proxySvr.ConnectedEvent -= connectEvt;
		}

		public void UnRegProxyConDisconnectEvent(NetDisconnectEvent disConnectEvt)
		{
			_proxySvr.DisconnectEvent -= disConnectEvt;
		}

		public void UnRegProxyConTryReconnectEvent(NetTryReconnectEvent tryReconnectEvent)
		{
			_proxySvr.TryReconnectEvent -= tryReconnectEvent;
		}

		public void ClearAllProxyNetEvent()
		{
			_proxySvr.ConnectedEvent = null;
			_proxySvr.DisconnectEvent = null;
			_proxySvr.TryReconnectEvent = null;
		}

		public void ClearProxyConConnectedEvent()
		{
			_proxySvr.ConnectedEvent = null;
		}

		public void ClearProxyConDisconnectEvent()
		{
			_proxySvr.DisconnectEvent = null;
		}

		public void ClearProxyTryReconnectEvent()
		{
			_proxySvr.TryReconnectEvent = null;
		}

		//LobbyWorldSvr
		public void RegLobbyWorldConConnectedEvent(NetConnectedEvent connectEvt)
		{
			_lobbyWorldSvr.ConnectedEvent += connectEvt;
		}

		public void RegLobbyWorldConDisconnectEvent(NetDisconnectEvent disConnectEvt)
		{
			_lobbyWorldSvr.DisconnectEvent += disConnectEvt;
		}

		public void RegLobbyWorldConTryReconnectEvent(NetTryReconnectEvent tryReconnectEvent)
		{
			_lobbyWorldSvr.TryReconnectEvent += tryReconnectEvent;
		}

		public void UnRegLobbyWorldConConnectedEvent(NetConnectedEvent connectEvt)
		{
			_lobbyWorldSvr.ConnectedEvent -= connectEvt;
		}

		public void UnRegLobbyWorldConDisconnectEvent(NetDisconnectEvent disConnectEvt)
		{
			_lobbyWorldSvr.DisconnectEvent -= disConnectEvt;
		}

		public void UnRegLobbyWorldConTryReconnectEvent(NetTryReconnectEvent tryReconnectEvent)
		{
			_lobbyWorldSvr.TryReconnectEvent -= tryReconnectEvent;
		}

		public void ClearAllLobbyWorldNetEvent()
		{
			_lobbyWorldSvr.ConnectedEvent = null;
			_lobbyWorldSvr.DisconnectEvent = null;
			_lobbyWorldSvr.TryReconnectEvent = null;
		}

		public void ClearLobbyWorldConConnectedEvent()
		{
			_lobbyWorldSvr.ConnectedEvent = null;
		}

		public void ClearLobbyWorldConDisconnectEvent()
		{
			_lobbyWorldSvr.DisconnectEvent = null;
		}

		public void ClearLobbyWorldTryReconnectEvent()
		{
			_lobbyWorldSvr.TryReconnectEvent = null;
		}

		//Normal
		public void ResetLobbySending()
		{
			_lobbySvr.ResetSending(true);
		}

		/// <summary>
		/// Each close runs CleanUp before Disconnect on its connector; the stateless ones go
		/// through StopStatelessServer for the same pair of calls.
		/// </summary>
		public void CloseAllServerConnect()
		{
			CloseLobbyServerConnect();
			CloseProxyServerConnect();
			CloseLobbyWorldServerConnect();
			StopStatelessServer(StatelessConnType.SCT_STATE);
			StopStatelessServer(StatelessConnType.SCT_WX);
			StopStatelessServer(StatelessConnType.SCT_QQ);
		}

		public void CloseLobbyServerConnect()
		{
			_lobbySvr.CleanUp();
			_lobbySvr.Disconnect();
		}

		public void UpdateFrame()
		{
			// All sends are flushed before any receive is processed, so packets queued by handlers
			// during this frame's receive go out on the next update.
			if (bOnlineMode)
			{
				// lobby send
				_HandleLobbyMsgSend();

				// proxy send
				_HandleProxyMsgSend();

				// lobby world send
				_HandleLobbyWorldMsgSend();

				// stateless send
				HandleStatelessSend();

				// lobby recv
				_HandleLobbyMsgRecv();

				// proxy recv
				_HandleProxyMsgRecv();

				// lobby world recv
				_HandleLobbyWorldMsgRecv();

				// stateless recv
				HandleStatelessReceive();
			}
		}

		public void StartReconnect()
		{
			if (bOnlineMode)
			{
				// Reconnection is only started while online; Timeout is passed as the reason for
				// the lobby connector.
				_lobbySvr.StartReconnect(PlatformResult.Timeout);
			}
		}

		public void StartReconnectProxy()
		{
			if (bOnlineMode)
			{
				_proxySvr.StartReconnect(PlatformResult.Timeout);
			}
		}

		public void _HandleLobbyMsgSend()
		{
			if (bOnlineMode)
			{
				_lobbySvr.HandleSending();
			}
		}

		public void _HandleLobbyMsgRecv()
		{
			// msg level cache
			if (_lobbySvr != null)
			{
				int count = 0;
				CSSvrPkg svrMsg;
				// The loop keeps calling RecvPackage even after it returns false while fewer than
				// three packages have been handled, and the null check below ends it once nothing
				// more is returned. No bOnlineMode check is made, so the DataReceived path set in
				// InitLobbyServerConnect dispatches even when offline.
				while (_lobbySvr.RecvPackage(out svrMsg) || count < 3)
				{
					if (svrMsg == null)
					{
						break;
					}

					++count;
					NetMsgDelegate handler;
					// Packages with no registered handler are read and then discarded.
					if (mNetMsgHandlers.TryGetValue(svrMsg.stPkgHead.wMsgID, out handler))
					{
						handler(svrMsg);
					}
				}
			}
		}

		public bool CanSendHeartBeat()
		{
			if (bOnlineMode && _lobbySvr.CanSendHeartBeat())
			{
				return true;
			}
			return false;
		}

		public bool SendLobbyMsgBlock(CSCltPkg msg)
		{
			if (bOnlineMode)
			{
				// Offline, the package is not queued at all and the caller gets false.
				this._lobbySvr.PushSendMsgInBlockQueue(msg);
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool SendLobbyLuaMsgBlock(ref byte[] msg, ushort msgID)
		{
			if (bOnlineMode)
			{
				_lobbySvr.PushSendLuaMsgInBlockQueue(ref msg, msgID);
				return true;
			}
			return false;
		}

		public bool SendLobbyEditorMsgBlock(ref byte[] msg, ushort msgID)
		{
			if (this.bOnlineMode)
			{
				this._lobbySvr.PushSendEditorMsgInBlockQueue(ref msg, msgID);
				return true;
			}
			return false;
		}

		public void GetCurrentLobbySeqNo(out uint clientSeqNo, out uint serverSeqNo)
		{
			// Counts packages still waiting in the block queue, so with CurCltPkgSeq 10 and two
			// queued the reported client sequence is 13.
			clientSeqNo = _lobbySvr.CurCltPkgSeq + _lobbySvr.GetBlockQueueMessageCount() + 1;
			serverSeqNo = _lobbySvr.CurSvrPkgSeq;
		}

		public void GetCurrentProxySeqNo(out uint clientSeqNo, out uint serverSeqNo)
		{
			// Only the server sequence is tracked for the proxy; the client number is always
			// reported as 0.
			clientSeqNo = 0;
			serverSeqNo = _proxySvr.CurSvrPkgSeq;
		}

		public bool InitProxyServerConnect(ConnectorParam para)
		{
			return _proxySvr.Init(para);
		}

		public void CloseProxyServerConnect()
		{
			_proxySvr.CleanUp();
			_proxySvr.Disconnect();
		}

		public void _HandleProxyMsgSend()
		{
			if (bOnlineMode)
			{
				_proxySvr.HandleSending();
			}
		}

		public void _HandleProxyMsgRecv()
		{
			// msg level cache
			if (_proxySvr != null)
			{
				CSSvrPkg svrMsg;
				while (_proxySvr.RecvPackage(out svrMsg))
				{
					if (svrMsg == null)
					{
						break;
					}

					NetMsgDelegate handler;
					if (mNetMsgHandlers.TryGetValue(svrMsg.stPkgHead.wMsgID, out handler))
					{
						handler(svrMsg);
					}
				}

				//检查下一帧是否要重置消息seq
				this._proxySvr.CheckResetSvrSeq();
			}
		}

        public bool SendProxyMsgNonBlock(CSCltPkg msg)
		{
			if (bOnlineMode)
			{
				// Proxy packages go on the connector's non-block queue; unlike the lobby, there is
				// no blocking-send path through this service.
				_proxySvr.PushSendMsgInNonBlockQueue(msg);
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool SendProxyLuaMsgBlock(ref byte[] msg, ushort msgID, uint clientSeq, bool sendImmediately=false)
		{
			if (bOnlineMode)
			{
				// The package is pushed onto the proxy's non-block queue, and sendImmediately is
				// handed straight to the connector.
				_proxySvr.PushSendLuaMsgInNonBlockQueue(ref msg, msgID, sendImmediately);
				return true;
			}
			return false;
		}

		public bool InitLobbyWorldServerConnect(ConnectorParam para)
		{
			return _lobbyWorldSvr.Init(para);
		}

		public void CloseLobbyWorldServerConnect()
		{
			_lobbyWorldSvr.CleanUp();
			_lobbyWorldSvr.Disconnect();
		}

		public void _HandleLobbyWorldMsgSend()
		{
			if (bOnlineMode)
			{
				_lobbyWorldSvr.HandleSending();
			}
		}

		public void _HandleLobbyWorldMsgRecv()
		{
			// msg level cache
			if (_lobbyWorldSvr != null)
			{
				CSSvrPkg svrMsg;
				while (_lobbyWorldSvr.RecvPackage(out svrMsg))
				{
					if (svrMsg == null)
					{
						break;
					}

					NetMsgDelegate handler;
					if (mNetMsgHandlers.TryGetValue(svrMsg.stPkgHead.wMsgID, out handler))
					{
                        handler(svrMsg);
					}
				}
			}
		}

		public bool SendLobbyWorldMsg(CSCltPkg msg)
		{
			if (bOnlineMode)
			{
				_lobbyWorldSvr.PushSendMsgInNonBlockQueue(msg);
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool SendLobbyWorldLuaMsg(ref byte[] msg, ushort msgID, bool sendImmediately=false)
		{
			if (bOnlineMode)
			{
				_lobbyWorldSvr.PushSendLuaMsgInNonBlockQueue(ref msg, msgID, sendImmediately);
				return true;
			}
			return false;
		}

        public void ConnectWXSvr(string domain,UInt16 port)
	    {
            // Connection to this server is delegated to the StatelessService singleton rather than
            // done directly on _wxStatelessSvr.
            Singleton<StatelessService.StatelessService>.GetInstance().ConnectWXSvr(domain, port);
	    }

        public void ConnectQQSvr(string domain, UInt16 port)
        {
            Singleton<StatelessService.StatelessService>.GetInstance().ConnectQQSvr(domain, port);
        }

		//StatelessSvr
		public bool StartStatelessServer(StatelessConnType connType, ConnectorParam param)
		{
			// Returns false without connecting for any connection type other than the three
			// handled here.
			if (connType == StatelessConnType.SCT_STATE)
			{
				return _statelessSvr.Connect(param);
			}
			else if (connType == StatelessConnType.SCT_WX)
			{
				return _wxStatelessSvr.Connect(param);
			}
			else if(connType == StatelessConnType.SCT_QQ)
			{
			    return _qqStatelessSvr.Connect(param);
			}
		    return false;
		}

		public void StopStatelessServer(StatelessConnType connType)
		{
			if (connType == StatelessConnType.SCT_STATE)
			{
				_statelessSvr.CleanUp();
				_statelessSvr.Disconnect();
			}
			else if (connType == StatelessConnType.SCT_WX)
			{
				_wxStatelessSvr.CleanUp();
				_wxStatelessSvr.Disconnect();
			}
			else if (connType == StatelessConnType.SCT_QQ)
			{
				_qqStatelessSvr.CleanUp();
				_qqStatelessSvr.Disconnect();
			}
		}

		public BaseConnector.State GetStatelessConnectorState(StatelessConnType connType)
		{
			// Any type that is not STATE or WX falls through to the QQ connector's state.
			if (connType == StatelessConnType.SCT_STATE)
			{
				return _statelessSvr.CurrentState;
			}
			else if (connType == StatelessConnType.SCT_WX)
			{
				return _wxStatelessSvr.CurrentState;
			}
			else
			{
				return _qqStatelessSvr.CurrentState;
			}
		}

		/// <summary>
		/// The three callbacks go only to the chosen connector; an unknown type registers nothing.
		/// </summary>
		public void RegisterStatelessCallback(StatelessConnType connType, NetConnectedEvent c, NetDisconnectEvent d, NetTryReconnectEvent r)
		{
			if (connType == StatelessConnType.SCT_STATE)
			{
				_statelessSvr.RegisterCallback(c, d, r);
			}
			else if (connType == StatelessConnType.SCT_WX)
			{
				_wxStatelessSvr.RegisterCallback(c, d, r);
			}
			else if (connType == StatelessConnType.SCT_QQ)
			{
				_qqStatelessSvr.RegisterCallback(c, d, r);
			}
		}

		public void SendStatelessMessage(StatelessConnType connType, CSCltPkg message, uint curVersion)
		{
			if (connType == StatelessConnType.SCT_STATE)
			{
				_statelessSvr.SendMessage(message, curVersion);
			}
			else if (connType == StatelessConnType.SCT_WX)
			{
				_wxStatelessSvr.SendMessage(message, curVersion);
			}
			else if (connType == StatelessConnType.SCT_QQ)
			{
				_qqStatelessSvr.SendMessage(message, curVersion);
			}

		}

		public void SendStatelessLuaMessage(StatelessConnType connType, ref byte[] msg, ushort msgID)
		{
			if (connType == StatelessConnType.SCT_STATE)
			{
				_statelessSvr.SendMessage(ref msg, msgID);
			}
			else if (connType == StatelessConnType.SCT_WX)
			{
				_wxStatelessSvr.SendMessage(ref msg, msgID);
			}
			else if (connType == StatelessConnType.SCT_QQ)
			{
				_qqStatelessSvr.SendMessage(ref msg, msgID);
			}
		}

		public void HandleStatelessSend()
		{
			// No null checks here, unlike HandleStatelessReceive, so all three connectors must
			// exist when this runs.
			_statelessSvr.HandleSeding();
			_wxStatelessSvr.HandleSeding();
			_qqStatelessSvr.HandleSeding();
		}

		public void HandleStatelessReceive()
		{
			if (_statelessSvr != null)
			{
				CSSvrPkg svrMsg = null;
				// Each stateless connector is drained completely in turn (STATE, then WX, then QQ)
				// before the next one is read.
				while (_statelessSvr.ReceivePackage(out svrMsg))
				{
					if (svrMsg == null)
					{
						break;
					}

					NetMsgDelegate handler = null;
					if (mNetMsgHandlers.TryGetValue(svrMsg.stPkgHead.wMsgID, out handler))
					{
						MGROUP_CS_MSGID cmd = (MGROUP_CS_MSGID)svrMsg.stPkgHead.wMsgID;
						handler(svrMsg);
					}
				}
			}

			// WX
			if (_wxStatelessSvr != null)
			{
				CSSvrPkg svrMsg = null;
				while (_wxStatelessSvr.ReceivePackage(out svrMsg))
				{
					if (svrMsg == null)
					{
						break;
					}

					NetMsgDelegate handler = null;
					if (mNetMsgHandlers.TryGetValue(svrMsg.stPkgHead.wMsgID, out handler))
					{
						MGROUP_CS_MSGID cmd = (MGROUP_CS_MSGID)svrMsg.stPkgHead.wMsgID;
						handler(svrMsg);
					}
				}
			}

			//QQ
			if (_qqStatelessSvr != null)
			{
				CSSvrPkg svrMsg = null;
				while (_qqStatelessSvr.ReceivePackage(out svrMsg))
				{
					if (svrMsg == null)
					{
						break;
					}

					NetMsgDelegate handler = null;
					if (mNetMsgHandlers.TryGetValue(svrMsg.stPkgHead.wMsgID, out handler))
					{
						MGROUP_CS_MSGID cmd = (MGROUP_CS_MSGID)svrMsg.stPkgHead.wMsgID;
						handler(svrMsg);
					}
				}
			}
		}

		/// <summary>
		/// Builds an outgoing client package ready to fill in: sets the head's message ID and
		/// version and constructs the body variant chosen by the ID.
		/// </summary>
		public  static CSCltPkg CreateDefaultCSPKG(ushort msgID)
		{
            CSCltPkg pkg = CSCltPkg.New();
			if (pkg != null)
			{
				pkg.stPkgHead.wMsgID = msgID;
				// The version from MetaLib is cast to ushort to fit the head field, which keeps
				// only the low 16 bits of a larger value.
				pkg.stPkgHead.wVersion = (ushort)MetaLib.getVersion();

                pkg.stPkgBody.construct((long)msgID);
			}
			else
			{
				// When allocation fails the error is logged and null is returned, so callers must
				// check the result before filling it.
				Assets.Plugins.Common.Log.LogE("CreateDefaultCSPKG msg is null msgid : {0}", msgID);
			}

            return pkg;
		}

		//全局定时器处理
		public void OnScheduleHandle(ScheduleType type, uint id)
		{
			// Every schedule type and id leads to the same per-frame update.
			this.UpdateFrame();
		}

		public void GetLastProxySvrSeq(ref uint seq)
		{
			// Reports the proxy connector's current server sequence through the ref parameter
			// without changing it.
			seq = _proxySvr.CurSvrPkgSeq;
		}

		public void ResetProxySvrSeq()
		{
			// ResetProxySvrSeq acts at once, while the next-frame variant hands the request to the
			// connector; _HandleProxyMsgRecv calls CheckResetSvrSeq after each drain.
			_proxySvr.ResetSvrSeq();
		}

		public void ResetProxySvrSeqNextFrame()
		{
			_proxySvr.ResetSvrSeqNextFrame();
		}
    }
}
