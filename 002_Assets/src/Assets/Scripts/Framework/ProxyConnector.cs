/*
 * Manages the client's link to the proxy server. Outgoing packets from C# and Lua are queued, and
 * HandleSending sends them while connected; each RecvPackage call reads one server packet and
 * passes it to Lua and to the network service. One byte array, szSendBuffer, is both the pack
 * target for sends and the read target for receives. The base class reports connection results to
 * the Deal* overrides, which start the ReconnectPolicy, raise busy or disconnect events, or on
 * success stop the policy and drop queued messages. While neither connected nor connecting,
 * HandleSending drives the policy through UpdatePolicy; Init registers this connector and its
 * callback with the policy.
 */
using System;
using System.Collections.Generic;
using ClientSystemConfig;
using CSProtocol;
using tsf4g_tdr_csharp;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.Network;
using Assets.Scripts.Logic.Declare;
using Assets.Plugins.PlatformService.ConnectorSubService;

/// <summary>
/// 连接mysvr的连接
/// </summary>
namespace Assets.Scripts.Framework
{
    public class ProxyConnector : BaseConnector
    {
        /// <summary>
        /// Limit given to the TDR write buffer when packing; 0x40000 is 262144 bytes, the same as
        /// the initial array, and InitBuff changes both together.
        /// </summary>
        public int nBuffSize = 0x40000;
        /// <summary>
        /// Shared by SendPackage for packing and by RecvPackage as the target of ReadData, so each
        /// call can overwrite the other's bytes; anything that must outlive the next call has to be
        /// copied out.
        /// </summary>
        public byte[] szSendBuffer = new byte[0x40000];
        //连接成功
        public NetConnectedEvent ConnectedEvent;
        //断线回调
        public NetDisconnectEvent DisconnectEvent;
        //重连事件
        public NetTryReconnectEvent TryReconnectEvent;
        //下一帧重置包序号
        public bool resetSvrSeqNextFrame = false;
        //当前收到的服务器命令包序号
        public uint curSvrPkgSeq = 0;
        //重连策略
        public ReconnectPolicy reconPolicy = new ReconnectPolicy();

        /// <summary>
        /// Pending outgoing messages in arrival order; an entry leaves only when its send succeeds,
        /// or when CleanUp or ResetSending clear the whole list.
        /// </summary>
        public List<ClientMessage> proxyNonBlockSendQueue = new List<ClientMessage>();

        public uint CurSvrPkgSeq
        {
            get { return curSvrPkgSeq; }
        }

        /// <summary>
        /// Replaces the array rather than resizing it, so any bytes held in the old one are
        /// dropped.
        /// </summary>
        public void InitBuff(int buffSize)
        {
            nBuffSize = buffSize;
            szSendBuffer = new byte[nBuffSize];
        }


        //常规关闭，主动调用关闭接口，系统通常会关闭这个连接
        public void Disconnect()
        {
            // Unlike StartReconnect, this also detaches this connector and its callback from the
            // policy; Init registers them again.
            _DestroyConnector();
            reconPolicy.StopPolicy();
            reconPolicy.SetConnector(null, null, 0);
        }


        //设置重连信息
        public void StartReconnect(PlatformResult reason = PlatformResult.NoConnection)
        {
            // Drops the current connection and arms the policy with the given reason; later
            // HandleSending calls advance it through UpdatePolicy while neither connected nor
            // connecting.
            _DestroyConnector();
            reconPolicy.StartPolicy(reason, 0);
        }


        public bool Init(ConnectorParam para)
        {
            //初始化重连监听回调
            reconPolicy.SetConnector(this, onTryReconnect, 3);
            // Returns only the creation result; the policy registration above stays in place even
            // when creation fails.
            return _CreateConnector(para);
        }

        //恢复到初始化时候的状态
        public void CleanUp()
        {
            // curSvrPkgSeq and the events are left as they are; only queued messages and the
            // reconnect policy are reset here.
            proxyNonBlockSendQueue.Clear();
            reconPolicy.StopPolicy();
            szSendBuffer.Initialize();
            Debug.LogWarning("CleanUp");
        }


        //重置服务器包序号
        public void ResetSvrSeq()
        {
            curSvrPkgSeq = 0;
            return;
        }


        //通知：下一帧把序号清理
        public void ResetSvrSeqNextFrame()
        {
            // Only sets a flag; the counter keeps its value until CheckResetSvrSeq runs.
            resetSvrSeqNextFrame = true;
        }


        //在网络线程：把延迟的重置包序号请求做了
        public void CheckResetSvrSeq()
        {
            if (resetSvrSeqNextFrame)
            {
                // Clearing the flag before resetting makes one request cause exactly one reset,
                // however often this is polled.
                resetSvrSeqNextFrame = false;
                ResetSvrSeq();
            }
        }



        //重置发送缓冲区
        public void ResetSending(bool bResetSeq)
        {
            // Queued messages are discarded, not sent; DealConnectSucc calls this, so anything
            // queued before a connect completes is dropped.
            proxyNonBlockSendQueue.Clear();
            szSendBuffer.Initialize();
            if (bResetSeq)
            {
                Debug.LogWarning("ResetSending");
            }
        }


        public void PushSendMsgInNonBlockQueue(CSCltPkg msg)
        {
            ClientMessage cltMsg = new ClientMessage();
            cltMsg.type = ClientMessage.MsgProducterType.MsgProducterCSharp;
            // The header's message ID is kept beside the package, which is packed only when
            // HandleSending sends it; the send time is stamped at that point.
            cltMsg.msgID = msg.stPkgHead.wMsgID;
            cltMsg.csMsg = msg;
            proxyNonBlockSendQueue.Add(cltMsg);
        }

        public void PushSendLuaMsgInNonBlockQueue(ref byte[] msg, ushort msgID, bool sendImmediately = false)
        {
            // An immediate send skips the queue, so it can reach the server before messages that
            // were queued earlier. One that does not go through is queued like any other.
            if (sendImmediately && Connected && SendPackage(msgID, msg))
            {
                return;
            }
            else
            {
                ClientMessage cltMsg = new ClientMessage();
                cltMsg.type = ClientMessage.MsgProducterType.MsgProducterLua;
                cltMsg.msgID = msgID;
                // The array is stored, not copied, and SendPackage(uint, byte[]) later writes it
                // out whole.
                cltMsg.luaMsg = msg;
                proxyNonBlockSendQueue.Add(cltMsg);
            }
        }


        //处理发送，非阻塞连接中模拟阻塞
        public void HandleSending()
        {
            if (Connected)
            {
                // The index moves on only past a message that failed to send, so a failed entry
                // stays queued for the next call while later entries still get a try: with [A, B,
                // C] where B fails, A and C go out and only B remains. The loop also stops as soon
                // as the connection drops.
                for (int index = 0; Connected && index < proxyNonBlockSendQueue.Count; )
                {
                    var msg = proxyNonBlockSendQueue[index];
                    if (msg.type == ClientMessage.MsgProducterType.MsgProducterCSharp)
                    {
                      
                        if (SendPackage(msg.csMsg))
                        {
                            proxyNonBlockSendQueue.RemoveAt(index);
                            continue;
                        }
                    }
                    else if (msg.type == ClientMessage.MsgProducterType.MsgProducterLua)
                    {
                        if (SendPackage(msg.msgID, msg.luaMsg))
                        {
                            // One message ID is left out of the debug log.
                            if (msg.msgID != 1040)
                            {
                                Log.LogD("Lua Send Pkg MsgId : {0}, time : {1}", (MGROUP_CS_MSGID)msg.msgID, Time.realtimeSinceStartup);
                            }
                            proxyNonBlockSendQueue.RemoveAt(index);
                            continue;
                        }
                    }
                    index++;
                }
            }
            else if (!Connecting)
            {
                // Reconnect attempts advance only through this call, and only while neither
                // connected nor mid-connect.
                reconPolicy.UpdatePolicy();
            }
        }

        /// <summary>
        /// Called by the policy; with no TryReconnectEvent subscriber it returns 0.
        /// </summary>
        public uint onTryReconnect(uint nMax, PlatformResult result)
        {
            if (TryReconnectEvent != null)
            {
                return TryReconnectEvent(nMax, result);
            }
            return 0;
        }

        protected override void DealConnectError(PlatformResult result)
        {
            //非主动断开连接的情况才走重连逻辑
            ApolloReportor.AddCustomMessage("ProxyReconnect", "ReconnectReason", result.ToString());
            // Unlike a close, which only raises DisconnectEvent, an error reports its reason and
            // starts the reconnect policy right away.
            reconPolicy.StartPolicy(result, 10);
        }


        //连接失败
        protected override void DealConnectFail(PlatformResult result)
        {
            Log.LogD(string.Format("PlatformResult is {0}", result.ToString()));
            // NoConnection and ConnectFailed do not reconnect; they raise ConnectResultTcondBusy
            // tagged "Proxy" and leave the next step to its listeners, while any other result
            // starts the policy.
            if (result != PlatformResult.NoConnection &&
                result != PlatformResult.ConnectFailed)
            {
                reconPolicy.StartPolicy(result, 10);
            }
            else
            {
                //发送角色忙碌IP限制事件
                EventService.EventService es = Singleton<EventService.EventService>.GetInstance();
                EventDeclare.ConnectResultTcondBusyArg arg = new EventDeclare.ConnectResultTcondBusyArg
                {
                    ConnectType = "Proxy",
                    UsrData = string.Empty
                };
                es.SendEvent(EventId.ConnectResultTcondBusy, arg, true);
            }
        }


        //连接关闭
        protected override void DealConnectClose(PlatformResult result)
        {
            //上报连接关闭
            ApolloReportor.AddCustomMessage("ProxyReconnect", "ReconnectReason", result.ToString());
            //断线超时/断线关闭
            if (DisconnectEvent != null)
                DisconnectEvent(this);
        }


        //主线程的连接成功处理函数，会被调用，但缓冲区中的连接成功消息被删除了
        protected override void DealConnectSucc()
        {
            Debug.Log("Proxy connect success");
            // The policy is stopped so HandleSending no longer advances a reconnect, and the send
            // queue is cleared before ConnectedEvent fires, so handlers start with an empty queue.
            reconPolicy.StopPolicy();
            ResetSending(false);
            //抛出连接成
            if (ConnectedEvent != null)
                ConnectedEvent(this);
        }


        public bool SendPackage(CSCltPkg msg)
        {
            if (false == Connected || null == connector)
                return false;

            // The pooled write buffer wraps szSendBuffer with nBuffSize as its limit and is
            // released on both the success and failure paths.
            TdrWriteBuf writeBuf = ClassObjPool<TdrWriteBuf>.Get();
            writeBuf.set(ref szSendBuffer, nBuffSize);

            // The server sequence field is always sent as 0 and the send time as the current
            // server second, overwriting whatever the caller set.
            msg.stPkgHead.dwServerSeqNo = 0;
            msg.stPkgHead.dwSendTime = Singleton<DateTimeService>.GetInstance().CurrentServerSecUInt;

            TdrError.ErrorType err = msg.pack(ref writeBuf, 0);
            if (err == 0)
            {
                // The packed bytes are taken back before the write buffer returns to the pool, and
                // only the used size goes to WriteData, so stale bytes past it are not sent.
                szSendBuffer = writeBuf.getBeginPtr();
                int writebyte = writeBuf.getUsedSize();
                writeBuf.Release();
                return connector.WriteData(szSendBuffer, writebyte);
            }


            //== 发送失败
            Log.LogE(string.Format("pack lobby msg fail msgid={0}", msg.stPkgHead.wMsgID));
            writeBuf.Release();
            return false;
        }

        public bool SendPackage(uint msgId, byte[] buffer)
        {
            // msgId is not used here; the buffer must already hold a complete packed message.
            if (!Connected || null == connector || null == buffer) return false;

            return connector.WriteData(buffer, -1);
        }

        public bool RecvPackage(out CSSvrPkg pkg)
        {
            pkg = null;
            bool ret = false;
            if (Connected == false || connector == null)
                return ret;

            //接收数据
            int nCurSize = 0;   //这一步结束后代表接受到的字节数
            // ReadData may replace the array and sets nCurSize to the byte count; a false return
            // means no data yet, with pkg left null.
            if (!connector.ReadData(ref szSendBuffer, ref nCurSize))
                return ret; //这一步返回失败代表暂时没有数据


            int usedSize = 0;
            CSSvrPkg realSrvMsg = CSSvrPkg.New();
            
            TdrError.ErrorType unpackRes;
            // A read longer than the array is treated as invalid rather than unpacked; usedSize
            // then stays 0, so the error branch below logs it.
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
                // Only the header is unpacked first, so its message ID can pick the consumers
                // before the body is read.
                unpackRes = realSrvMsg.stPkgHead.unpack(ref msg, 0);

                //luaRecv
                if (MonoSingleton<LuaService>.IsValidate() && MonoSingleton<LuaService>.GetInstance().LuaFramework != null
                    && MonoSingleton<LuaService>.GetInstance().LuaFramework.IsNetworkMessage(realSrvMsg.stPkgHead.wMsgID))
                {

                    int pkgLen = nCurSize;
                    // Lua gets its own copy of exactly nCurSize bytes, because szSendBuffer is
                    // reused by the next read or send.
                    byte[] buffer = new byte[pkgLen];
                    Array.Copy(szSendBuffer, buffer, pkgLen);
                    MonoSingleton<LuaService>.GetInstance().LuaFramework.SendNetworkMessage(realSrvMsg.stPkgHead.wMsgID, buffer);
                }


                if (Singleton<NetworkService>.IsValidate() &&
                    Singleton<NetworkService>.GetInstance().IsListeningMessage(realSrvMsg.stPkgHead.wMsgID))
                {
                    // Only a message the network service listens for has its body unpacked and
                    // makes the method return true; one seen only by Lua returns false, yet pkg
                    // may still be set with just its header, so callers should go by the return
                    // value.
                    ret = true;
                    unpackRes = realSrvMsg.stPkgBody.unpack(realSrvMsg.stPkgHead.wMsgID, ref msg, 0);
                }

                usedSize = msg.getUsedSize();
                msg.Release();              
            }


            if (unpackRes == TdrError.ErrorType.TDR_NO_ERROR && usedSize > 0 && null != realSrvMsg)
            {
                // The sequence only moves forward: with curSvrPkgSeq at 7, a packet numbered 9
                // raises it to 9, and a later one numbered 8 leaves it at 9.
                if (realSrvMsg.stPkgHead.dwServerSeqNo > curSvrPkgSeq)
                    curSvrPkgSeq = realSrvMsg.stPkgHead.dwServerSeqNo;

                // One message ID is left out of the debug log.
                if (realSrvMsg.stPkgHead.wMsgID != 1042)
                {
                    Log.LogD(string.Format("recv msg id : {0}", (MGROUP_CS_MSGID)realSrvMsg.stPkgHead.wMsgID));
                }

                pkg = realSrvMsg;
            }
            else
            {
                //为0，消息出错
                Log.LogE(string.Format("TDR Unpack lobbyMsg CSSvrPkg Error -- {0}, ParseSize : {1}", unpackRes, usedSize));
            }
            return ret;
        }
    }
}
