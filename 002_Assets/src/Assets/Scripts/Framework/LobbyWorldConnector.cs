/*
 * Runs a lobby-world network connection that queues outgoing messages from C# and Lua producers,
 * sends them while connected, and ticks a ReconnectPolicy while neither connected nor connecting.
 * C# packages are packed into one shared byte buffer when they are sent, and Lua payloads are
 * written as given. RecvPackage reads incoming data into that same buffer and unpacks the header.
 * It hands Lua a copy when Lua claims the message ID, and unpacks the body only when
 * NetworkService listens for the ID. The connect callbacks from the base class start or stop the
 * policy and raise the public events. Init binds the policy to this connector and Disconnect
 * unbinds it.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.ConnectorSubService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.Network;
using Assets.Scripts.Logic.Declare;
using static Assets.Scripts.Logic.Declare.EventDeclare;
using CSProtocol;
using tsf4g_tdr_csharp;
using UnityEngine;

namespace Assets.Scripts.Framework
{
    public class LobbyWorldConnector : BaseConnector
    {
        /// <summary>
        /// Capacity given to the TDR writer when packing. It should match szSendBuffer's length,
        /// which InitBuff keeps in step.
        /// </summary>
        public int nBuffSize = 262144;
        /// <summary>
        /// Shared by SendPackage for packing and by RecvPackage as its read target, so its contents
        /// are only meaningful until the next send or read.
        /// </summary>
        public byte[] szSendBuffer = new byte[262144];
        public NetConnectedEvent ConnectedEvent;
        public NetDisconnectEvent DisconnectEvent;
        public NetTryReconnectEvent TryReconnectEvent;
        public ReconnectPolicy reconPolicy = new ReconnectPolicy();
        /// <summary>
        /// Entries stay in insertion order and are removed only once their send succeeds.
        /// </summary>
        public List<ClientMessage> nonBlockSendQueue = new List<ClientMessage>();

        public void Disconnect()
        {
            _DestroyConnector();

            reconPolicy.StopPolicy();
            // Null connector and delegate detach the policy from this instance until Init binds it
            // again.
            reconPolicy.SetConnector(null, null, 0);
        }

        /// <summary>
        /// 强制初始化缓冲区大小
        /// </summary>
        public void InitBuff(int buffSize)
        {
            nBuffSize = buffSize;
            szSendBuffer = new byte[nBuffSize];
        }

        public bool Init(ConnectorParam para)
        {
            // The policy is bound before _CreateConnector runs, so it already refers to this
            // connector when a connect failure handler starts it.
            reconPolicy.SetConnector(this, new tryReconnectDelegate(onTryReconnect), 3);

            return _CreateConnector(para);
        }

        /// <summary>
        /// Unlike ResetSending, this also stops the reconnect policy.
        /// </summary>
        public void CleanUp()
        {
            nonBlockSendQueue.Clear();
            reconPolicy.StopPolicy();
            szSendBuffer.Initialize();
        }

        public void ResetSending()
        {
            nonBlockSendQueue.Clear();
            szSendBuffer.Initialize();
        }

        public void PushSendMsgInNonBlockQueue(CSCltPkg msg)
        {
            ClientMessage message = new ClientMessage();
            message.type = ClientMessage.MsgProducterType.MsgProducterCSharp;
            message.msgID = msg.stPkgHead.wMsgID;
            // The package object is stored unpacked, so packing and the dwSendTime stamp happen
            // when HandleSending sends it.
            message.csMsg = msg;

            this.nonBlockSendQueue.Add(message);
        }

        public void PushSendLuaMsgInNonBlockQueue(ref byte[] msg,ushort msgID, bool sendImmediately = false)
        {
            // Immediate sending bypasses the queue only while connected. Otherwise, or if the send
            // does not go through, the message is queued like any other.
            if (sendImmediately && this.Connected && this.SendPackage(msgID, msg))
            {
                return;
            }
            else
            {
                ClientMessage message = new ClientMessage();
                message.type = ClientMessage.MsgProducterType.MsgProducterLua;
                message.msgID = msgID;
                message.luaMsg = msg;

                this.nonBlockSendQueue.Add(message);
            }

        }

        /// <summary>
        /// Send failures are kept for the next call. For example, with queue [A,B,C] where B fails,
        /// A is removed at index 0, B stays at 0 and the index moves to 1, and C is sent from index
        /// 1, leaving [B]. Connected is rechecked each pass, so a drop mid-flush stops the loop.
        /// </summary>
        public void HandleSending()
        {
            
            if (Connected)
            {
                int sendIndex = 0;
                while (Connected && sendIndex < nonBlockSendQueue.Count)
                {
                    ClientMessage msg = nonBlockSendQueue[sendIndex];

                    if (msg.type == ClientMessage.MsgProducterType.MsgProducterCSharp)
                    {
                        if (SendPackage(msg.csMsg))
                        {
                            nonBlockSendQueue.RemoveAt(sendIndex);
                            continue; //一样的下标 走之前的逻辑 处理下一个需要发送的消息
                        }
                    }
                    else if (msg.type == ClientMessage.MsgProducterType.MsgProducterLua)
                    {
                        if (SendPackage(msg.msgID, msg.luaMsg))
                        {
                            nonBlockSendQueue.RemoveAt(sendIndex);
                            continue;
                        }
                    }

                    sendIndex++; //不移除 下标加一 跳过处理下一个消息
                }
            }
            else if (!Connecting)
            {
                // The policy is ticked only while no connection attempt is in progress.
                reconPolicy.UpdatePolicy();
            }
        }

        /// <summary>
        /// Returns 0 when nothing is subscribed to TryReconnectEvent.
        /// </summary>
        public uint onTryReconnect(uint nMax, PlatformResult result)
        {
            if (TryReconnectEvent != null)
                return TryReconnectEvent(nMax, result);
            return 0;
        }

        protected override void DealConnectError(PlatformResult result)
        {
            ApolloReportor.AddCustomMessage("LobbyWorldReconnect", "ReconnectReason", result.ToString());
            reconPolicy.StartPolicy(result, 10);
        }

        protected override void DealConnectFail(PlatformResult result)
        {
            Log.LogD(string.Format("PlatformResult is {0}", result.ToString()));
            // SvrIsFull and GcpError do not retry. They raise ConnectResultTcondBusy tagged
            // "LobbyWorld" instead, and every other failure starts the policy.
            if (result != PlatformResult.SvrIsFull && result != PlatformResult.GcpError)
            {
                reconPolicy.StartPolicy(result, 10);
            }
            else
            {
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ConnectResultTcondBusy, new ConnectResultTcondBusyArg() { ConnectType = "LobbyWorld", UsrData = string.Empty }, true);
            }
        }

        protected override void DealConnectClose(PlatformResult result)
        {

            // A close only reports and raises DisconnectEvent. Unlike an error or failure, it does
            // not start the reconnect policy here.
            ApolloReportor.AddCustomMessage("LobbyWorldReconnect", "ReconnectReason", result.ToString());
            if (DisconnectEvent != null)
            {
                DisconnectEvent(this);
            }
        }

        protected override void DealConnectSucc()
        {
            Debug.Log("Lobby world connect success");

            reconPolicy.StopPolicy();
            // Empties the queue, so messages queued before this connection came up are dropped
            // rather than sent.
            ResetSending();
            if (ConnectedEvent != null)
            {
                ConnectedEvent(this);
            }
        }

        public bool SendPackage(CSCltPkg msg)
        {
            if (!Connected || connector == null)
            {
                return false;
            }

            // The writer comes from a pool and must be released on both the success and error
            // paths.
            var w = ClassObjPool<TdrWriteBuf>.Get();
            w.set(ref szSendBuffer, nBuffSize);
            // The send time is stamped before packing so it is included in the packed bytes.
            msg.stPkgHead.dwSendTime = Singleton<DateTimeService>.GetInstance().CurrentServerSecUInt;
            TdrError.ErrorType terr = msg.pack(ref w, 0);

            if (terr == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The buffer reference is taken back from the writer, and only getUsedSize bytes
                // of it are sent.
                szSendBuffer = w.getBeginPtr();
                int nSendLen = w.getUsedSize();

                w.Release();

                Log.LogD(string.Format("send msg id : {0}", (MGROUP_CS_MSGID)msg.stPkgHead.wMsgID));
                // A false result leaves the message in nonBlockSendQueue when called from
                // HandleSending.
                return connector.WriteData(szSendBuffer, nSendLen);
            }
            Log.LogE(string.Format("pack lobby msg fail msgid={0}", msg.stPkgHead.wMsgID));
            w.Release();
            return false;
        }


        //LUA 专用 直接发送
        public bool SendPackage(uint msgId,byte[] buffer)
        {
            if (!Connected || connector == null || buffer == null)
            {
                return false;
            }


            // The Lua payload is passed to the connector as-is, without TDR packing.
            return connector.WriteData(buffer, -1);
        }

        /// <summary>
        /// pkg is set only when the last unpack succeeded and consumed bytes. The returned flag is
        /// true only when NetworkService listened for the ID and a body unpack was attempted. When
        /// nobody listens, pkg can still be set with only the header filled.
        /// </summary>
        public bool RecvPackage(out CSSvrPkg pkg)
        {
            bool bLuaConsume = false;

            pkg = null;
            if (Connected && connector != null)
            {
                int nBuffLen = 0;
                // ReadData takes the buffer by ref and may replace szSendBuffer, which then also
                // becomes the next send buffer.
                if (connector.ReadData(ref szSendBuffer, ref nBuffLen))
                {
                    int nBuffUsedLen = 0;
                    CSSvrPkg realSrvMsg = CSSvrPkg.New();

                    TdrError.ErrorType terr;

                    // Rejects an empty buffer or a reported length longer than the buffer before
                    // any unpack is tried.
                    if (szSendBuffer == null || szSendBuffer.GetLength(0) == 0 || nBuffLen > szSendBuffer.GetLength(0))
                    {
                        terr = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                    }
                    else if (realSrvMsg == null)
                    {
                        terr = TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                        Log.LogE("RecvPackage realSrvMsg is null");
                    }
                    else
                    {
                        var r = ClassObjPool<TdrReadBuf>.Get();
                        r.set(ref szSendBuffer, nBuffLen);

                        terr = realSrvMsg.stPkgHead.unpack(ref r, 0);

                        if (MonoSingleton<LuaService>.IsValidate() && MonoSingleton<LuaService>.GetInstance().LuaFramework != null && MonoSingleton<LuaService>.GetInstance().LuaFramework.IsNetworkMessage(realSrvMsg.stPkgHead.wMsgID))
                        {
                            // Lua receives a copy of all nBuffLen bytes, header included, because
                            // the shared buffer is overwritten by the next read or send.
                            int nMsgLen = nBuffLen;
                            byte[] data = new byte[nMsgLen];
                            Array.Copy(szSendBuffer, data, nMsgLen);
                            MonoSingleton<LuaService>.GetInstance().LuaFramework.SendNetworkMessage(realSrvMsg.stPkgHead.wMsgID, data);
                        }

                        // Lua forwarding and body unpacking are independent, so one message ID can
                        // go to both.
                        if (Singleton<NetworkService>.IsValidate() && Singleton<NetworkService>.GetInstance().IsListeningMessage(realSrvMsg.stPkgHead.wMsgID))
                        {
                            bLuaConsume = true;
                            // On this path terr becomes the body result, replacing the header
                            // result.
                            terr = realSrvMsg.stPkgBody.unpack(realSrvMsg.stPkgHead.wMsgID, ref r, 0);
                        }

                        nBuffUsedLen = r.getUsedSize();
                        r.Release();
                    }
                    if (terr == TdrError.ErrorType.TDR_NO_ERROR && nBuffUsedLen > 0 && realSrvMsg != null)
                    {
                        // Heartbeat responses are not logged.
                        if(realSrvMsg.stPkgHead.wMsgID != (ushort)MGROUP_CS_MSGID.SCMSG_HEART_BEAT_RSP)
                        {
                            Log.LogD(string.Format("recv msg id : {0}, time : {1}", (MGROUP_CS_MSGID)realSrvMsg.stPkgHead.wMsgID,Time.realtimeSinceStartup));
                        }
                        pkg = realSrvMsg;
                    }
                    else
                    {
                        // Reached also when NetworkService does not listen and the header unpack
                        // fails, or when nothing was consumed.
                        Log.LogE(string.Format("TDR Unpack lobbyMsg CSSvrPkg Error -- {0}, ParseSize : {1}", terr, nBuffUsedLen));
                    }
                }
            }
            return bLuaConsume;
        }
    }
}
