/*
 * Queues outgoing packets from C# or Lua and flushes them in HandleSeding while connected; when
 * neither connected nor connecting, HandleSeding instead advances the reconnect policy. Connection
 * outcomes from BaseConnector go to the registered delegates and start or stop the reconnect
 * policy. ReceivePackage reads one packet into the same shared buffer used for sending, decodes
 * the header, passes a raw copy to Lua if Lua handles that id, and decodes the body only if
 * NetworkService listens for it. RegisterCallback should run before Connect so the first
 * connection events reach the delegates.
 */
using System;
using Assets.Scripts.Framework.Network;
using CSProtocol;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.ConnectorSubService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic.Declare;
using static Assets.Scripts.Logic.Declare.EventDeclare;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// 无状态连接，断线以后连接并不常驻，每次连接毫无关系
    /// </summary>
    public class StatelessConnector : BaseConnector
    {
        public int BUFF_SIZE = 64 * 1024;   // 接收缓冲区最大尺寸默认64K
        /// <summary>
        /// Shared by SendPackage as the packing target and by ReceivePackage as the read target, so
        /// each send or receive overwrites it.
        /// </summary>
        public byte[] _buffer = new byte[64 * 1024];    // 接收缓冲区

        // 无状态连接中，断线以后对于 数据层 表现没太大意义，所有回调都放在连接模块，由层内部处理
        public NetConnectedEvent      _onConnect;     // 连接已成立
        public NetDisconnectEvent     _onDisconnect;  // 连接已断开
        public NetTryReconnectEvent   _onReconnect;   // 试图重连网络

        /// <summary>
        /// Started on connect failure or error, stopped on success or CleanUp, and advanced from
        /// HandleSeding.
        /// </summary>
        public ReconnectPolicy        _reconnectPolicy = new ReconnectPolicy();

        /// <summary>
        /// Pending outgoing messages; an entry stays here until its send returns true.
        /// </summary>
        public ListView<ClientMessage> _queue = new ListView<ClientMessage>();
        public StatelessConnType       _connType;

        public StatelessConnector(StatelessConnType type)
        {
            _connType = type;
        }

        public StatelessConnType GetStatelessConnType()
        {
            return _connType;
        }

        public State CurrentState
        {
            get { return _state; }
        }

        /// <summary>
        /// Replaces the buffer with a new empty array and keeps BUFF_SIZE in step, e.g.
        /// InitBuff(128 * 1024) gives a 131072-byte buffer.
        /// </summary>
        public void InitBuff(int buffSize)
        {
            BUFF_SIZE = buffSize;
            _buffer = new byte[BUFF_SIZE];
        }

        public bool Connect(ConnectorParam param)
        {
            // Rebinds the policy on every Connect so its retry callback is this connector's
            // HandleTryReconnect.
            _reconnectPolicy.SetConnector(this, HandleTryReconnect, 3);

            return _CreateConnector(param);
        }

        /// <summary>
        /// 断开连接，仅仅断开，不做任何资源清除工作
        /// </summary>
        public void Disconnect()
        {
            // The queue and reconnect policy are left as they are, so queued messages go out after
            // a later reconnect unless CleanUp drops them.
            _DestroyConnector();
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        public void CleanUp()
        {
            _queue.Clear();
            _reconnectPolicy.StopPolicy();
        }

        /// <summary>
        /// Replaces all three delegates; a null one silences that notification, because every call
        /// site checks for null.
        /// </summary>
        public void RegisterCallback(NetConnectedEvent c, NetDisconnectEvent d, NetTryReconnectEvent r)
        {
            _onConnect    = c;
            _onDisconnect = d;
            _onReconnect  = r;
        }

        protected override void DealConnectSucc()
        {
            base.DealConnectSucc();

            // Stopped before notifying so no further retry runs after a successful connection.
            _reconnectPolicy.StopPolicy();

            if (null != _onConnect)
            {
                _onConnect(this);
            }
        }

        protected override void DealConnectFail(PlatformResult result)
        {
            base.DealConnectFail(result);

            Log.LogE("StatelessConnector - DealConnectFail(): result:{0}", result);

            //网络不可用或当前网络繁忙连接失败，不再执行后续重连工作
            if (result != PlatformResult.NetworkException && result != PlatformResult.SvrIsFull)
            {
                _reconnectPolicy.StartPolicy(result, 10);
                return;
            }

            ConnectResultTcondBusyArg arg = new ConnectResultTcondBusyArg
            {
                ConnectType = "StateLess",
                UsrData     = _connType.ToString()
            };

            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ConnectResultTcondBusy, arg, true);
        }

        protected override void DealConnectError(PlatformResult result)
        {
            base.DealConnectError(result);

            Log.LogE("StatelessConnector - DealConnectError(): result:{0}", result);

            // Unlike a connect failure, every error result restarts the reconnect policy.
            _reconnectPolicy.StartPolicy(result, 10);
        }

        protected override void DealConnectClose(PlatformResult result)
        {
            base.DealConnectClose(result);

            Log.LogD("StatelessConnector - DealConnectClose(): result:{0}", result);

            // A close starts no retry here; retries resume through HandleSeding once the connector
            // is neither connected nor connecting.
            if (null != _onDisconnect)
            {
                _onDisconnect(this);
            }
        }

        /// <summary>
        /// Returns 0 when no reconnect delegate is registered, otherwise whatever count the
        /// delegate reports back to the policy.
        /// </summary>
        public uint HandleTryReconnect(uint maxCount, PlatformResult result)
        {
            if (null == _onReconnect)
            {
                return 0;
            }

            uint currentCount = _onReconnect(maxCount, result);

            return currentCount;
        }

        /*
         * 发出数据前，外界要提供 msg 或者 msgID
         */
        public void SendMessage(CSCltPkg msg, uint curVersion)
        {
            // The message id is taken from the packet header; the version is kept so packing
            // happens only at send time.
            ClientMessage cltMsg = new ClientMessage
            {
                type           = ClientMessage.MsgProducterType.MsgProducterCSharp,
                msgID          = msg.stPkgHead.wMsgID,
                currentVersion = curVersion,
                csMsg          = msg
            };

            _queue.Add(cltMsg);
        }

        /// <summary>
        /// 使用byte[]方式发消息（用于Lua，非现有消息，不用注册到MGROUP_CS_MSGID）
        /// </summary>
        public void SendMessage(ref byte[] msg, UInt16 msgID)
        {
            // The Lua byte array is stored by reference with no version, so it is sent exactly as
            // it stands when flushed.
            ClientMessage cltMsg = new ClientMessage
            {
                type = ClientMessage.MsgProducterType.MsgProducterLua,
                msgID = msgID,
                luaMsg = msg
            };

            _queue.Add(cltMsg);
        }

        public void HandleSeding()
        {
            if (Connected)
            {
                // The index only advances when a message stays queued. For a queue [A, B, C],
                // sending A removes it and B moves to index 0; if B then fails, i becomes 1 and C
                // is tried, so a failed message does not block later ones and send order can
                // change.
                for (int i = 0; i < _queue.Count; )
                {
                    ClientMessage msg = _queue[i];

                    if (msg.type == ClientMessage.MsgProducterType.MsgProducterCSharp)
                    {
                        if (SendPackage(msg.csMsg, msg.currentVersion))
                        {
                            _queue.RemoveAt(i);

                            continue; // remove not need i++
                        }
                    }
                    else if (msg.type == ClientMessage.MsgProducterType.MsgProducterLua)
                    {
                        if (SendPackage((uint)msg.msgID, msg.luaMsg))
                        {
                            _queue.RemoveAt(i);

                            continue; // remove not need i++
                        }
                    }

                    i++;
                }
            }
            else if (!Connecting)
            {
                // Reconnect ticks ride on this per-call sending loop, only while disconnected and
                // not already connecting.
                _reconnectPolicy.UpdatePolicy();
            }
        }

        public bool SendPackage(CSCltPkg msg, uint curVerion)
        {
            if (!Connected || connector == null)
            {
                return false;
            }

            TdrWriteBuf buf = ClassObjPool<TdrWriteBuf>.Get();
            buf.@set(ref _buffer, BUFF_SIZE);

            // The send time is stamped when the packet is flushed, not when it was queued.
            msg.stPkgHead.dwSendTime = Singleton<DateTimeService>.GetInstance().CurrentServerSecUInt;

            // A version of 0 is packed as 1, e.g. curVersion 0 packs with 1 and curVersion 5 packs
            // with 5.
            uint actVersion = curVerion > 0 ? curVerion : 1;  // 0 is bad

            var ret = msg.pack(ref buf, actVersion);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // Only the bytes used by packing, counted by getUsedSize, are written to the
                // connector.
                _buffer   = buf.getBeginPtr();
                int size  = buf.getUsedSize();
                buf.Release();

                Log.LogD(string.Format("send msg id : {0}", (MGROUP_CS_MSGID)msg.stPkgHead.wMsgID));

                return  connector.WriteData(_buffer, size);
            }
            // Returning false keeps the message in the queue, so HandleSeding retries packing it
            // on the next call.
            Log.LogE(string.Format("pack stateless msg fail msgid={0}", msg.stPkgHead.wMsgID));
            buf.Release();
            return false;
        }

        public bool SendPackage(uint msgId, byte[] buffer)
        {
            if (!Connected || connector == null || buffer == null)
            {
                return false;
            }

            // The Lua bytes go out unchanged, with no time stamp or version packing.
            return connector.WriteData(buffer, -1);
        }

        /// <summary>
        /// The return value says whether NetworkService listens for the message id, not whether
        /// decoding worked; pkg is non-null only when decoding had no error and consumed more than
        /// zero bytes, so callers must check both.
        /// </summary>
        public bool ReceivePackage(out CSSvrPkg pkg)
        {
            pkg = null;
            bool bNeedListeningMsg = false;
            if (Connected && connector != null)
            {
                int size = 0;
                // ReadData fills _buffer and size; when it returns false, pkg stays null.
                if (connector.ReadData(ref _buffer, ref size))
                {
                    int parseSize = 0;

                    CSSvrPkg realSrvMsg = CSSvrPkg.New();

                    TdrError.ErrorType unpackRes;

                    // Rejects an empty buffer or a reported size larger than the buffer before any
                    // decoding.
                    if (null == _buffer || _buffer.GetLength(0) == 0 || size > _buffer.GetLength(0))
                    {
                        unpackRes = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                    }
                    else if (null == realSrvMsg)
                    {
                        unpackRes = TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                        Log.LogE("RecvPackage realSrvMsg is null");
                    }
                    else
                    {
                        TdrReadBuf pkgBuf = ClassObjPool<TdrReadBuf>.Get();
                        pkgBuf.@set(ref _buffer, size);

                        // Only the header is decoded first; the body waits until a listener is
                        // known.
                        unpackRes = realSrvMsg.stPkgHead.unpack(ref pkgBuf, 0);
                        //Add Here for Lua
                        if(MonoSingleton<LuaService>.IsValidate()
                           &&LuaService.GetInstance().LuaFramework != null
                           && LuaService.GetInstance().LuaFramework.IsNetworkMessage(realSrvMsg.stPkgHead.wMsgID))
                        {
                            // Lua gets a copy of the whole packet, header included, because
                            // _buffer is overwritten by the next read.
                            var msgLength = size;
                            var msgContent = new byte[msgLength];
                            Array.Copy(_buffer,msgContent,msgLength);
                            LuaService.GetInstance().LuaFramework.SendNetworkMessage(realSrvMsg.stPkgHead.wMsgID, msgContent);
                        }
                        if (Singleton<NetworkService>.IsValidate() &&
                            Singleton<NetworkService>.GetInstance().IsListeningMessage(realSrvMsg.stPkgHead.wMsgID))
                        {
                            bNeedListeningMsg = true;
                            // The body result replaces the header result; with no listener, the
                            // header result decides success.
                            unpackRes = realSrvMsg.stPkgBody.unpack(realSrvMsg.stPkgHead.wMsgID, ref pkgBuf, 0);
                        }

                        parseSize = pkgBuf.getUsedSize();
                        pkgBuf.Release();
                    }

                    // With no listener, pkg can still be returned with only its header decoded.
                    if (unpackRes == 0 && parseSize > 0 && null != realSrvMsg)
                    {
                        pkg = realSrvMsg;
                    }
                    else
                    {
                        Log.LogE(string.Format("TDR Unpack lobbyMsg CSSvrPkg Error -- {0}, ParseSize : {1}", unpackRes, parseSize));
                    }
                }
            }
            return bNeedListeningMsg;
        }
    }
}
