/*
 * Keeps the lobby connection and its traffic. HandleSending is meant to be called repeatedly:
 * while connected it sends the message at the front of blockSendQueue, and while neither connected
 * nor connecting it advances reconnPolicy. RecvPackage reads one packet into the same szSendBuffer
 * that sending packs into, clears the wait once the awaited answer arrives, and passes the packet
 * to Lua and to NetworkService when they listen for its id. The BaseConnector callbacks stop
 * reconPolicy on success and start it on failure or error. The sequence counters are shared by
 * both directions, so ResetSending(true) restarts them together.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.ConnectorSubService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.Network;
using CSProtocol;
using tsf4g_tdr_csharp;
using UnityEngine;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// 连接大厅服务器的连接
    /// Lobby messages go through a block queue: one message is on the wire at a time, and the next one
    /// waits until the server's answer carries the client sequence number of the one sent (message ids
    /// in NetworkService.IgnoreSequenceMsgList wait for no answer). Each sent message takes the next
    /// client sequence number, so the number of a queued message is CurCltPkgSeq plus its place in the
    /// queue.
    /// </summary>
    public class LobbyConnector : BaseConnector
    {
        /// <summary>
        /// The number of bytes SendPackage lets the writer use; InitBuff keeps it equal to the
        /// length of szSendBuffer.
        /// </summary>
        public int nBuffSize = 0x80000;
        /// <summary>
        /// Also the receive buffer: RecvPackage passes it to ReadData by ref and unpacks from it,
        /// so a read overwrites the last packed message.
        /// </summary>
        public byte[] szSendBuffer = new byte[0x80000];
        public NetConnectedEvent ConnectedEvent;
        public NetDisconnectEvent DisconnectEvent;
        public NetTryReconnectEvent TryReconnectEvent;
        //收到数据
        public RecvedDataHandler DataReceived;
        public ReconnectPolicy reconPolicy = new ReconnectPolicy();
        public List<ClientMessage> blockSendQueue = new List<ClientMessage>();

        /// <summary>
        /// The number of the last message sent, 0 after a reset, so the first message goes out as
        /// 1.
        /// </summary>
        private uint curCltPkgSeq = 0;
        /// <summary>
        /// The highest server sequence number among the packets that unpacked; every C# message
        /// sent carries it in its head.
        /// </summary>
        private uint curSvrPkgSeq = 0;
        private uint curBlockCltPkgSeq = 0;
        private MGROUP_CS_MSGID curBlockCltPkgType;

        public uint CurCltPkgSeq
        {
            get { return curCltPkgSeq; }
        }

        public uint CurSvrPkgSeq
        {
            get { return curSvrPkgSeq; }
        }

        /// <summary>The client sequence number of the message waiting for its answer; 0 when none waits.</summary>
        public uint CurBlockCltPkgSeq
        {
            get { return curBlockCltPkgSeq; }
        }

        public MGROUP_CS_MSGID CurBlockCltPkgType
        {
            get { return curBlockCltPkgType; }
        }

        public void InitBuff(int buffSize)
        {
            nBuffSize = buffSize;
            szSendBuffer = new byte[nBuffSize];
        }

        public bool Init(ConnectorParam para)
        {
            reconPolicy.SetConnector(this, onTryReconnect, 3);
            if (null != para)
            {
                // Routed through onDataReceived, which reads DataReceived at call time, so that
                // handler may be set or changed after Init.
                para.RecvedDataHandler = onDataReceived;
            }
            return _CreateConnector(para);
        }

        public void Disconnect()
        {
            // Besides dropping the connector, the policy is stopped and detached, so no reconnect
            // follows, unlike StartReconnect.
            _DestroyConnector();
            reconPolicy.StopPolicy();
            reconPolicy.SetConnector(null, null, 0);
        }

        public void CleanUp()
        {
            // The connector stays; only the queue, the wait and the sequence numbers are reset and
            // the policy is stopped.
            ResetSending(true);
            reconPolicy.StopPolicy();
        }

        public void StartReconnect(PlatformResult reason)
        {
            _DestroyConnector();
            // Starts the policy with 0, where a failed connect or a connection error pass 10.
            reconPolicy.StartPolicy(reason, 0);
        }

        /// <summary>Drops the queued messages and the wait for an answer; bResetSeq also starts the sequence numbers again.</summary>
        public void ResetSending(bool bResetSeq)
        {
            blockSendQueue.Clear();
            szSendBuffer.Initialize();
            curBlockCltPkgSeq = 0;
            if (bResetSeq)
            {
                curCltPkgSeq = 0;
                curSvrPkgSeq = 0;
            }
        }

        public uint GetBlockQueueMessageCount()
        {
            return (uint)blockSendQueue.Count;
        }

        public bool CanSendHeartBeat()
        {
            // So a heartbeat never goes ahead of a queued message or between a message and its
            // answer.
            return Connected && curBlockCltPkgSeq == 0 && blockSendQueue.Count == 0;
        }

        public void PushSendMsgInBlockQueue(CSCltPkg msg)
        {
            // A C# message is packed only when it reaches the front of the queue, so its head
            // sequence numbers are set at send time.
            ClientMessage cltMsg = new ClientMessage();
            cltMsg.type = ClientMessage.MsgProducterType.MsgProducterCSharp;
            cltMsg.msgID = msg.stPkgHead.wMsgID;
            cltMsg.csMsg = msg;
            blockSendQueue.Add(cltMsg);
        }

        /// <summary>
        /// The caller's array itself is queued, so changes made to it before it is sent go out with
        /// it.
        /// </summary>
        public void PushSendLuaMsgInBlockQueue(ref byte[] msg, ushort msgID)
        {
            ClientMessage cltMsg = new ClientMessage();
            cltMsg.type = ClientMessage.MsgProducterType.MsgProducterLua;
            cltMsg.msgID = msgID;
            cltMsg.luaMsg = msg;
            blockSendQueue.Add(cltMsg);
        }

        public void PushSendEditorMsgInBlockQueue(ref byte[] msg, ushort msgID)
        {
            ClientMessage cltMsg = new ClientMessage();
            cltMsg.type = ClientMessage.MsgProducterType.MsgProducterEditor;
            cltMsg.msgID = msgID;
            cltMsg.luaMsg = msg;
            blockSendQueue.Add(cltMsg);
        }

        public void HandleSending()
        {
            if (Connected)
            {
                // At most one message is sent per call.
                if (curBlockCltPkgSeq != 0 || blockSendQueue.Count == 0)
                {
                    return;
                }
                ClientMessage msg = blockSendQueue[0];
                // Example: with curCltPkgSeq at 4 the message goes out as 5; on success
                // curCltPkgSeq becomes 5 and, unless its id is ignored, the queue waits until a
                // packet whose dwClientSeqNo is 5 arrives.
                uint seq = curCltPkgSeq + 1;
                bool sent;
                if (msg.type == ClientMessage.MsgProducterType.MsgProducterCSharp)
                {
                    sent = SendPackage(msg.csMsg, seq);
                }
                else
                {
                    // Lua and editor messages come packed, with the sequence number GetCurrentLobbySeqNo gave.
                    sent = SendPackage(msg.msgID, msg.luaMsg);
                }
                // When the write fails, the message stays at the front and the number is not used,
                // so the next call retries it with the same number.
                if (sent)
                {
                    blockSendQueue.RemoveAt(0);
                    curCltPkgSeq = seq;
                    // An ignored id still uses up a sequence number, but the next message may go
                    // on the following call.
                    if (!Singleton<NetworkService>.GetInstance().IgnoreSequenceMsgList.Contains(msg.msgID))
                    {
                        curBlockCltPkgSeq = seq;
                        curBlockCltPkgType = (MGROUP_CS_MSGID)msg.msgID;
                    }
                }
            }
            else if (!Connecting)
            {
                reconPolicy.UpdatePolicy();
            }
        }

        public bool SendPackage(CSCltPkg msg, uint seq)
        {
            if (!Connected || null == connector)
            {
                return false;
            }
            // The writer comes from a pool and is released on both the success and the failure
            // path.
            TdrWriteBuf writeBuf = ClassObjPool<TdrWriteBuf>.Get();
            writeBuf.set(ref szSendBuffer, nBuffSize);
            // The head is filled in before packing, since pack writes it into the buffer.
            msg.stPkgHead.dwClientSeqNo = seq;
            msg.stPkgHead.dwServerSeqNo = curSvrPkgSeq;
            msg.stPkgHead.dwSendTime = Singleton<DateTimeService>.GetInstance().CurrentServerSecUInt;
            TdrError.ErrorType err = msg.pack(ref writeBuf, 0);
            if (err == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // szSendBuffer takes the writer's buffer, and the used bytes from its start are
                // written.
                szSendBuffer = writeBuf.getBeginPtr();
                int writebyte = writeBuf.getUsedSize();
                writeBuf.Release();
                return connector.WriteData(szSendBuffer, writebyte);
            }
            Log.LogE(string.Format("pack lobby msg fail msgid={0}", msg.stPkgHead.wMsgID));
            writeBuf.Release();
            return false;
        }

        public bool SendPackage(uint msgId, byte[] buffer)
        {
            if (!Connected || null == connector || null == buffer)
            {
                return false;
            }
            return connector.WriteData(buffer, -1);
        }

        /// <summary>
        /// Takes one packet. pkg is null when none came (or it did not unpack); the result is true only
        /// when NetworkService listens for its id, which is when the body is unpacked too.
        /// </summary>
        public bool RecvPackage(out CSSvrPkg pkg)
        {
            pkg = null;
            bool ret = false;
            if (!Connected || null == connector)
            {
                return ret;
            }
            int nCurSize = 0;
            // ReadData sets nCurSize to the length of the packet; false means nothing was read.
            if (!connector.ReadData(ref szSendBuffer, ref nCurSize))
            {
                return ret;
            }
            int usedSize = 0;
            CSSvrPkg realSrvMsg = CSSvrPkg.New();
            TdrError.ErrorType unpackRes;
            // A packet longer than the buffer, or an empty buffer, is not parsed at all.
            if (szSendBuffer == null || szSendBuffer.GetLength(0) == 0 || nCurSize > szSendBuffer.GetLength(0))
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
                TdrReadBuf msg = ClassObjPool<TdrReadBuf>.Get();
                msg.set(ref szSendBuffer, nCurSize);
                // The head is unpacked first; the sequence check and the Lua hand-off need only
                // the head.
                unpackRes = realSrvMsg.stPkgHead.unpack(ref msg, 0);
                // Example: with curBlockCltPkgSeq at 5, a packet whose head has dwClientSeqNo 5
                // lets HandleSending send the next queued message.
                if (unpackRes == TdrError.ErrorType.TDR_NO_ERROR && curBlockCltPkgSeq != 0
                    && realSrvMsg.stPkgHead.dwClientSeqNo == curBlockCltPkgSeq)
                {
                    // The answer to the waiting message: the next one may go.
                    curBlockCltPkgSeq = 0;
                }
                // Lua gets a copy of the whole packet of nCurSize bytes, because szSendBuffer is
                // reused by the next send or read.
                if (MonoSingleton<LuaService>.IsValidate() && MonoSingleton<LuaService>.GetInstance().LuaFramework != null
                    && MonoSingleton<LuaService>.GetInstance().LuaFramework.IsNetworkMessage(realSrvMsg.stPkgHead.wMsgID))
                {
                    byte[] buffer = new byte[nCurSize];
                    Array.Copy(szSendBuffer, buffer, nCurSize);
                    MonoSingleton<LuaService>.GetInstance().LuaFramework.SendNetworkMessage(realSrvMsg.stPkgHead.wMsgID, buffer);
                }
                // The body is unpacked only for ids NetworkService listens for; for other ids
                // unpackRes keeps the head's result and pkg holds only the head.
                if (Singleton<NetworkService>.IsValidate() &&
                    Singleton<NetworkService>.GetInstance().IsListeningMessage(realSrvMsg.stPkgHead.wMsgID))
                {
                    ret = true;
                    unpackRes = realSrvMsg.stPkgBody.unpack(realSrvMsg.stPkgHead.wMsgID, ref msg, 0);
                }
                // The bytes the reader consumed: the head alone or the head and the body.
                usedSize = msg.getUsedSize();
                msg.Release();
            }
            // A body that failed to unpack leaves pkg null even when the result is true.
            if (unpackRes == TdrError.ErrorType.TDR_NO_ERROR && usedSize > 0 && null != realSrvMsg)
            {
                // The server number only moves up; an older or repeated number leaves it
                // unchanged.
                if (realSrvMsg.stPkgHead.dwServerSeqNo > curSvrPkgSeq)
                {
                    curSvrPkgSeq = realSrvMsg.stPkgHead.dwServerSeqNo;
                }
                pkg = realSrvMsg;
            }
            else
            {
                Log.LogE(string.Format("TDR Unpack lobbyMsg CSSvrPkg Error -- {0}, ParseSize : {1}", unpackRes, usedSize));
            }
            return ret;
        }

        public uint onTryReconnect(uint nMax, PlatformResult result)
        {
            if (TryReconnectEvent != null)
            {
                // Without a handler the policy gets 0.
                return TryReconnectEvent(nMax, result);
            }
            return 0;
        }

        private void onDataReceived()
        {
            if (DataReceived != null)
            {
                DataReceived();
            }
        }

        protected override void DealConnectSucc()
        {
            Debug.Log("Lobby connect success");
            reconPolicy.StopPolicy();
            // An answer owed on the old connection will not come on this one.
            curBlockCltPkgSeq = 0;
            if (ConnectedEvent != null)
            {
                ConnectedEvent(this);
            }
        }

        protected override void DealConnectFail(PlatformResult result)
        {
            Log.LogD(string.Format("PlatformResult is {0}", result.ToString()));
            // A failed connect and a connection error both start the policy with 10.
            reconPolicy.StartPolicy(result, 10);
        }

        protected override void DealConnectError(PlatformResult result)
        {
            ApolloReportor.AddCustomMessage("LobbyReconnect", "ReconnectReason", result.ToString());
            reconPolicy.StartPolicy(result, 10);
        }

        protected override void DealConnectClose(PlatformResult result)
        {
            // Closing only raises DisconnectEvent; once neither connected nor connecting,
            // HandleSending advances the reconnect policy.
            if (DisconnectEvent != null)
            {
                DisconnectEvent(this);
            }
        }
    }
}
