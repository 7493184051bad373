/*
 * Adapts a BrivaNix TConnd connector to IPlatformConnector. ConnectorFunction converts
 * platform-neutral enums into BrivaNix ones on the way in, and BrivaNix error codes into
 * PlatformResult on the way out. PlatformBrivanixConnector.Initialize does the whole setup in one
 * call: create the BrivaNix connector, subscribe its own On* methods to the BrivaNix events, store
 * the caller's handlers, initialize with buffer, timeout and encryption settings, optionally set
 * user info and protocol version, then Connect. After that, BrivaNix events pass through the On*
 * methods to the single stored handler of each kind. Read and Write calls go straight to the
 * BrivaNix connector until Uninitialize detaches, disconnects and destroys it.
 */
using System;
using Assets.Plugins.Common;

using BrivaNix;

namespace Assets.Plugins.PlatformService.ConnectorSubService
{
    /// <summary>
    /// Helpers that convert between the platform-neutral enums and the BrivaNix enums, so callers do
    /// not depend on BrivaNix types.
    /// </summary>
    public static class ConnectorFunction
    {
        /// <summary>
        /// Uses "as", so the result is null when the argument is another IPlatformConnector
        /// implementation or is null. Callers must check it before using BrivaNix-specific members.
        /// </summary>
        public static PlatformBrivanixConnector ChangeToBrivanixConnector(IPlatformConnector conector)
        {
            return conector as PlatformBrivanixConnector;
        }

        /// <summary>
        /// Each named BrivaNix code maps to the PlatformResult member with the same name, with one
        /// exception: AccessTokenExpired becomes TokenInvalid. Callers that test for token expiry
        /// must therefore look for TokenInvalid.
        /// </summary>
        public static PlatformResult ToPlatformResult(BrivaNix.ConnectorErrorCode src)
        {
            switch(src)
            {
                case BrivaNix.ConnectorErrorCode.Success:
                    return PlatformResult.Success;
                case BrivaNix.ConnectorErrorCode.InnerError:
                    return PlatformResult.InnerError;
                case BrivaNix.ConnectorErrorCode.NetworkException:
                    return PlatformResult.NetworkException;
                case BrivaNix.ConnectorErrorCode.Timeout:
                    return PlatformResult.Timeout;
                case BrivaNix.ConnectorErrorCode.InvalidArgument:
                    return PlatformResult.InvalidArgument;
                case BrivaNix.ConnectorErrorCode.LengthError:
                    return PlatformResult.LengthError;
                case BrivaNix.ConnectorErrorCode.Unknown:
                    return PlatformResult.Unknown;
                case BrivaNix.ConnectorErrorCode.Empty:
                    return PlatformResult.Empty;
                case BrivaNix.ConnectorErrorCode.NotInitialized:
                    return PlatformResult.NotInitialized;
                case BrivaNix.ConnectorErrorCode.NotSupported:
                    return PlatformResult.NotSupported;
                case BrivaNix.ConnectorErrorCode.NotInstalled:
                    return PlatformResult.NotInstalled;
                case BrivaNix.ConnectorErrorCode.SystemError:
                    return PlatformResult.SystemError;
                case BrivaNix.ConnectorErrorCode.NoPermission:
                    return PlatformResult.NoPermission;
                case BrivaNix.ConnectorErrorCode.InvalidGameId:
                    return PlatformResult.InvalidGameId;
                case BrivaNix.ConnectorErrorCode.InvalidToken:
                    return PlatformResult.InvalidToken;
                case BrivaNix.ConnectorErrorCode.NoToken:
                    return PlatformResult.NoToken;
                case BrivaNix.ConnectorErrorCode.AccessTokenExpired:
                    return PlatformResult.TokenInvalid;
                case BrivaNix.ConnectorErrorCode.RefreshTokenExpired:
                    return PlatformResult.RefreshTokenExpired;
                case BrivaNix.ConnectorErrorCode.PayTokenExpired:
                    return PlatformResult.PayTokenExpired;
                case BrivaNix.ConnectorErrorCode.LoginFailed:
                    return PlatformResult.LoginFailed;
                case BrivaNix.ConnectorErrorCode.UserCancel:
                    return PlatformResult.UserCancel;
                case BrivaNix.ConnectorErrorCode.UserDenied:
                    return PlatformResult.UserDenied;
                case BrivaNix.ConnectorErrorCode.Checking:
                    return PlatformResult.Checking;
                case BrivaNix.ConnectorErrorCode.NeedRealNameAuth:
                    return PlatformResult.NeedRealNameAuth;
                case BrivaNix.ConnectorErrorCode.NoConnection:
                    return PlatformResult.NoConnection;
                case BrivaNix.ConnectorErrorCode.ConnectFailed:
                    return PlatformResult.ConnectFailed;
                case BrivaNix.ConnectorErrorCode.IsConnecting:
                    return PlatformResult.IsConnecting;
                case BrivaNix.ConnectorErrorCode.GcpError:
                    return PlatformResult.GcpError;
                case BrivaNix.ConnectorErrorCode.PeerCloseConnection:
                    return PlatformResult.PeerCloseConnection;
                case BrivaNix.ConnectorErrorCode.PeerStopSession:
                    return PlatformResult.PeerStopSession;
                case BrivaNix.ConnectorErrorCode.PkgNotCompleted:
                    return PlatformResult.PkgNotCompleted;
                case BrivaNix.ConnectorErrorCode.SendError:
                    return PlatformResult.SendError;
                case BrivaNix.ConnectorErrorCode.RecvError:
                    return PlatformResult.RecvError;
                case BrivaNix.ConnectorErrorCode.StayInQueue:
                    return PlatformResult.StayInQueue;
                case BrivaNix.ConnectorErrorCode.SvrIsFull:
                    return PlatformResult.SvrIsFull;
                case BrivaNix.ConnectorErrorCode.TokenSvrError:
                    return PlatformResult.TokenSvrError;
                case BrivaNix.ConnectorErrorCode.AuthFailed:
                    return PlatformResult.AuthFailed;
                case BrivaNix.ConnectorErrorCode.Overflow:
                    return PlatformResult.Overflow;
                default:
                    Log.LogE("Unknow ConnectorErrorCode Type {0}", src);
                    // Codes not listed above are logged and passed through as the same underlying
                    // integer, so a new BrivaNix code reaches callers as an unnamed PlatformResult
                    // value instead of failing.
                    return (PlatformResult)src;
            }
        }

        // 密钥交换
        public static BrivaNix.KeyMaking ToBrivanixKeyMaking(PlatformKeyMaking src)
        {
            // Named values map one to one. An unlisted value is logged and cast by its underlying
            // integer, so it reaches BrivaNix unchanged instead of throwing.
            switch(src)
            {
                case PlatformKeyMaking.None:
                    return KeyMaking.None;
                case PlatformKeyMaking.Auth:
                    return KeyMaking.Auth;
                case PlatformKeyMaking.Server:
                    return KeyMaking.Server;
                case PlatformKeyMaking.RawDH:
                    return KeyMaking.RawDH;
                case PlatformKeyMaking.EncDH:
                    return KeyMaking.EncDH;
                default:
                    Log.LogE("ToBrivanixKeyMaking Unknown Type {0}", src);
                    return (KeyMaking)src;
            }
        }

        // 加密方式
        public static BrivaNix.EncryptMethod ToBrivanixEncryptMethod(PlatformEncryptMethod src)
        {
            // Same pattern as the key-making conversion: named values map directly, and unknown
            // ones are logged and cast through as integers.
            switch(src)
            {
                case PlatformEncryptMethod.None:
                    return EncryptMethod.None;
                case PlatformEncryptMethod.Tea:
                    return EncryptMethod.Tea;
                case PlatformEncryptMethod.QQ:
                    return EncryptMethod.QQ;
                case PlatformEncryptMethod.Aes:
                    return EncryptMethod.Aes;
                case PlatformEncryptMethod.Aes2:
                    return EncryptMethod.Aes2;
                default:
                    Log.LogE("ToBrivanixEncryptMethod Unknown Type {0}", src);
                    return (EncryptMethod)src;
            }
        }


        // 登陆渠道
        public static BrivaNix.ChannelType ToChannelType(Platform platform)
        {
            switch(platform)
            {
                case Platform.None:
                    return ChannelType.None;
                case Platform.Wechat:
                    return ChannelType.Wechat;
                case Platform.QQ:
                    return ChannelType.QQ;
                case Platform.Facebook:
                    return ChannelType.Facebook;
                case Platform.AppleGameCenter:
                    return ChannelType.GameCenter;
                case Platform.GooglePlay:
                    return ChannelType.GooglePlay;
                case Platform.Guest:
                    return ChannelType.Guest;
                // QuarenoSDK has no matching BrivaNix channel and is sent as None.
                case Platform.QuarenoSDK:
                    return ChannelType.None;
                case Platform.SuperSDK:
                    return ChannelType.SuperSDK;
                // Unlike the other converters, an unknown platform is not cast through. It becomes
                // ChannelType.None, the same result as Platform.None and QuarenoSDK.
                default:
                    Log.LogE("ToChannelType Unknown Type {0}", platform);
                    return ChannelType.None;
            }
        }
    }

    /// <summary>
    /// Wraps one BrivaNix TConnd connector. Each event kind keeps at most one handler, and events
    /// from BrivaNix are forwarded to it after their codes are converted to PlatformResult.
    /// </summary>
    public class PlatformBrivanixConnector : IPlatformConnector
    {
        /// <summary>
        /// Holds the param passed to Initialize, on which DealWithDNS has been called.
        /// GetConnectionParam returns it.
        /// </summary>
        public ConnectorParam InitParam;
        /// <summary>
        /// Null before Initialize and after Uninitialize. While it is null, every Read and Write
        /// method returns false. Only Uninitialize sets it back to null, so a failed Initialize
        /// leaves it assigned.
        /// </summary>
        public BrivaNix.IConnector Connector = null;

        /// <summary>
        /// One slot per event kind. A Register* call overwrites the slot instead of adding to it,
        /// so a second registration replaces the first. A null slot means that event is logged
        /// (where the On* method logs) and then dropped.
        /// </summary>
        public ConnectEventHandler ConnectHandle = null;
        public ReconnectEventHandler ReconnectHandler = null;
        public DisconnectEventHandler DisconnectHandler = null;
        public ConnectorErrorEventHandler ErrorHandler = null;
        public RecvedDataHandler RecvedDataHandler = null;
        public RecvedUdpDataHandler RecvedUdpDataHandler = null;
        public RouteChangedEventHandler RouteChangedEventHandler = null;


        /// <summary>
        /// Static, so every connector shares it. It is read only inside Initialize, so changing it
        /// affects only connectors initialized afterwards.
        /// </summary>
        public static uint ConnectTimeout = 10;

        public ConnectorParam GetConnectionParam()
        {
            return this.InitParam;
        }

        /// <summary>
        /// Returns true only when Connector.Initialize and Connector.Connect both report success.
        /// The caller's handlers are stored before either call, so any event raised during setup
        /// already reaches them. Every failure returns false, and CreateConnector then returns
        /// null.
        /// </summary>
        public bool Initialize(ConnectorParam param)
        {
            InitParam = param;
            InitParam.DealWithDNS();

            // If creation fails, the method returns before any event is subscribed, so there is
            // nothing to detach on this path.
            Connector = IGCloud.Instance.CreateConnector(BrivaNix.ConnectorType.TConnd, false, false, false);
            if (null == Connector)
            {
                Log.LogE("BrivanixConnector Initialize Connector Null");
                return false;
            }
            
            Log.LogD("Create Connect Entered!{0}  {1}", param.Platform, param.Url);
            
            // These seven subscriptions are mirrored by the seven -= lines in both failure paths
            // below and in Uninitialize. Adding a new event here means adding its removal in all
            // three places.
            Connector.ConnectEvent += new ResultEventHandler(OnConnectEvent);
            Connector.DisconnectEvent += new ResultEventHandler(OnDisconnectEvent);
            Connector.RelayConnectEvent += new ResultEventHandler(OnReconnectEvent);
            Connector.StateChangedEvent += new StateChangedEventHandler(OnConnectStateChanged);
            Connector.RecvedDataEvent += new RecvedDataEventHandler(OnRecvedDataEvent);
            Connector.RecvedUDPDataEvent += new RecvedUDPDataEventHandler(OnRecvedUDPDataEvent);
            Connector.RouteChangedEvent += new BrivaNix.RouteChangedEventHandler(OnRouteChangedEvent);

            // Copies the handlers from param. A null handler just leaves that event unforwarded
            // until a Register* call sets it.
            RegisterConnectEvent(param.ConnectHandle);
            RegisterReconnectEvent(param.ReconnectHandler);
            RegisterDisConnectEvent(param.DisconnectHandler);
            RegisterErrorEvent(param.ErrorHandler);
            RegisterRecvedDataEvent(param.RecvedDataHandler);
            RegisterRecvedUdpDataEvent(param.RecvedUdpDataHandler);
            RegisterRouteChangedEvent(param.RouteChangedEventHandler);

            // 初始化连接器
            ConnectorInitInfo info = new ConnectorInitInfo();
            info.MaxBufferSize = param.MaxBufferSize;
            // Uses the shared static ConnectTimeout, cast from uint to int.
            info.Timeout = (int)ConnectTimeout;
            info.ClearBufferWhenReconnect = param.ClearBufferWhenReconnect;

            // With encryption off, the method and key making are forced to None and DH to empty,
            // whatever param.Enc and param.KeyMaking hold. With encryption on, DH comes from the
            // static ConnectorParam.DH, which all connectors share.
            if (param.EnableEncrypt)
            {
                info.EncMethod = ConnectorFunction.ToBrivanixEncryptMethod(param.Enc);
                info.KeyMakingMethod = ConnectorFunction.ToBrivanixKeyMaking(param.KeyMaking);
                info.DH = ConnectorParam.DH;
            }
            else
            {
                info.EncMethod = EncryptMethod.None;
                info.KeyMakingMethod = KeyMaking.None;
                info.DH = string.Empty;
            }
            
            ConnectorResult connectorResult = Connector.Initialize(info);
            if (!connectorResult.IsSuccess())
            {
                // These detach the same handlers that were attached above, so no BrivaNix events
                // reach this object after a failed Initialize.
                Connector.ConnectEvent -= new ResultEventHandler(OnConnectEvent);
                Connector.DisconnectEvent -= new ResultEventHandler(OnDisconnectEvent);
                Connector.RelayConnectEvent -= new ResultEventHandler(OnReconnectEvent);
                Connector.StateChangedEvent -= new StateChangedEventHandler(OnConnectStateChanged);
                Connector.RecvedDataEvent -= new RecvedDataEventHandler(OnRecvedDataEvent);
                Connector.RecvedUDPDataEvent -= new RecvedUDPDataEventHandler(OnRecvedUDPDataEvent);
                Connector.RouteChangedEvent -= new BrivaNix.RouteChangedEventHandler(OnRouteChangedEvent);

                return false;
            }

            // 设置账号信息
            if (param.NeedSetUsrInfo)
            {
                // The platform goes through ToChannelType, so a QuarenoSDK or unknown platform is
                // sent as ChannelType.None. The same conversion is used again for Connect below.
                Connector.SetUserInfo(param.AppID, ConnectorFunction.ToChannelType(param.Platform), param.Openid, param.Token);
            }

            // 设置协议版本
            if ( param.NeedSetProtocolVersion)
            {
                Connector.SetProtocolVersion(param.HeadVersion, param.BodyVersion);
            }
            
            // 连接服务器
            connectorResult = Connector.Connect(ConnectorFunction.ToChannelType(param.Platform), param.Url, true);
            // A Connect failure is handled the same way as an Initialize failure: all BrivaNix
            // events are detached and false is returned.
            if (!connectorResult.IsSuccess())
            {
                Connector.ConnectEvent -= new ResultEventHandler(OnConnectEvent);
                Connector.DisconnectEvent -= new ResultEventHandler(OnDisconnectEvent);
                Connector.RelayConnectEvent -= new ResultEventHandler(OnReconnectEvent);
                Connector.StateChangedEvent -= new StateChangedEventHandler(OnConnectStateChanged);
                Connector.RecvedDataEvent -= new RecvedDataEventHandler(OnRecvedDataEvent);
                Connector.RecvedUDPDataEvent -= new RecvedUDPDataEventHandler(OnRecvedUDPDataEvent);
                Connector.RouteChangedEvent -= new BrivaNix.RouteChangedEventHandler(OnRouteChangedEvent);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Detaches first, so any event raised during Disconnect is not forwarded to the stored
        /// handlers. It then disconnects, destroys the connector through IGCloud and clears the
        /// field. A second call finds Connector null and does nothing.
        /// </summary>
        public void Uninitialize()
        {
            if (Connector != null)
            {
                Log.LogW("PlatformBrivanixConnector Uninitialize");
                // Removing with a freshly created delegate still works, because C# delegate
                // equality compares the target object and method, not the delegate instance.
                Connector.ConnectEvent -= new ResultEventHandler(OnConnectEvent);
                Connector.DisconnectEvent -= new ResultEventHandler(OnDisconnectEvent);
                Connector.RelayConnectEvent -= new ResultEventHandler(OnReconnectEvent);
                Connector.StateChangedEvent -= new StateChangedEventHandler(OnConnectStateChanged);
                Connector.RecvedDataEvent -= new RecvedDataEventHandler(OnRecvedDataEvent);
                Connector.RecvedUDPDataEvent -= new RecvedUDPDataEventHandler(OnRecvedUDPDataEvent);
                Connector.RouteChangedEvent -= new BrivaNix.RouteChangedEventHandler(OnRouteChangedEvent);

                Connector.Disconnect();
                IGCloud.Instance.DestroyConnector(Connector);
                Connector = null;
            }            
        }

        /// <summary>
        /// The Register* methods replace the stored handler for their event kind. Passing null has
        /// the same effect as the matching UnRegister* call.
        /// </summary>
        public void RegisterConnectEvent(ConnectEventHandler Event)
        {
            ConnectHandle = Event;
        }
        public void RegisterReconnectEvent(ReconnectEventHandler Event)
        {
            ReconnectHandler = Event;
        }
        public void RegisterDisConnectEvent(DisconnectEventHandler Event)
        {
            DisconnectHandler = Event;
        }
        public void RegisterErrorEvent(ConnectorErrorEventHandler Event)
        {
            ErrorHandler = Event;
        }
        public void RegisterRecvedDataEvent(RecvedDataHandler Event)
        {
            RecvedDataHandler = Event;
        }

        public void RegisterRecvedUdpDataEvent(RecvedUdpDataHandler Event)
        {
            RecvedUdpDataHandler = Event;
        }

        public void RegisterRouteChangedEvent(RouteChangedEventHandler Event)
        {
            RouteChangedEventHandler = Event;
        }

        /// <summary>
        /// UnRegister* methods only clear the forwarded handler. The BrivaNix subscription stays
        /// until Uninitialize.
        /// </summary>
        public void UnRegisterConnectEvent()
        {
            ConnectHandle = null;
        }
        public void UnRegisterReconnectEvent()
        {
            ReconnectHandler = null;
        }
        public void UnRegisterDisConnectEvent()
        {
            DisconnectHandler = null;
        }
        public void UnRegisterErrorEvent()
        {
            ErrorHandler = null;
        }
        public void UnRegisterRecvedDataEvent()
        {
            RecvedDataHandler = null;
        }

        public void UnRegisterRecvedUdpDataEvent()
        {
            RecvedUdpDataHandler = null;
        }

        public void UnRegisterRouteChangedEvent()
        {
            RouteChangedEventHandler = null;
        }

        /// <summary>
        /// len defaults to -1 and is passed to BrivaNix unchanged. Returns false when there is no
        /// connector; otherwise returns BrivaNix's own result.
        /// </summary>
        public bool WriteData(byte[] data, int len = -1)
        {
            if (null == Connector)
            {
                return false;
            }
            return Connector.Write(data, len);
        }

        public bool WriteUdpData(byte[] data, int len = -1)
        {
            if (null == Connector)
            {
                return false;
            }
            return Connector.WriteUDP(data, len);
        }

        /// <summary>
        /// buffer and realLength are passed by ref so BrivaNix can fill or replace them. When
        /// Connector is null, they are left untouched and false is returned.
        /// </summary>
        public bool ReadData(ref byte[] buffer, ref int realLength)
        {
            if (null == Connector)
            {
                return false;
            }
            return Connector.Read(ref buffer, ref realLength);
        }

        public bool ReadUdpData(ref byte[] buffer, ref int realLength)
        {
            if (null == Connector)
            {
                return false;
            }
            return Connector.ReadUDP(ref buffer, ref realLength);
        }

        /// <summary>
        /// Failed results are still forwarded to ConnectHandle; they are only additionally logged
        /// as errors. The handler must inspect the PlatformResult itself. With no handler, only the
        /// debug log happens.
        /// </summary>
        public void OnConnectEvent(BrivaNix.ConnectorResult result)
        {
            Log.LogD(string.Format("onConnectEvent ApolloResult is {0}", result.ToString()));
            if (null != ConnectHandle)
            {
                BrivaNix.ConnectorErrorCode errorCode = result.ErrorCode;
                if (!result.IsSuccess())
                {
                    Log.LogE(string.Format("OnConnectEvent Failed ConnectorResult is {0}", result.ToString()));
                }

                ConnectHandle(ConnectorFunction.ToPlatformResult(errorCode));
            }
        }

        /// <summary>
        /// Logged at error level on every call, whatever the result, then forwarded if a handler is
        /// set.
        /// </summary>
        public void OnDisconnectEvent(BrivaNix.ConnectorResult result)
        {
            Log.LogE(string.Format("onDisconnectEvent ConnectorResult is {0}", result.ToString()));
            
            if (null != DisconnectHandler)
            {
                DisconnectHandler(ConnectorFunction.ToPlatformResult(result.ErrorCode));
            }
        }

        /// <summary>
        /// Reconnect results arrive through BrivaNix's RelayConnectEvent, not through the
        /// Reconnected state change below.
        /// </summary>
        public void OnReconnectEvent(BrivaNix.ConnectorResult result)
        {
            Log.LogE(string.Format("onReconnectEvent ConnectorResult is {0}", result.ToString()));
            
            if (null != ReconnectHandler)
            {
                ReconnectHandler(ConnectorFunction.ToPlatformResult(result.ErrorCode));
            }
        }

        /// <summary>
        /// Only the Error state reaches a handler, ErrorHandler. Running, Reconnecting,
        /// Reconnected, StayInQueue and any other state are only logged. For example, a Reconnected
        /// state change does not call ReconnectHandler.
        /// </summary>
        public void OnConnectStateChanged(BrivaNix.ConnectorState state, BrivaNix.ConnectorResult result)
        {
            Log.LogE(string.Format("onConnectError ConnectorResult is {0}, ConnectorState is {1}", result.ToString(), state));
            switch (state)
            {
                case BrivaNix.ConnectorState.Running:
                    {
                        break;
                    }
                case BrivaNix.ConnectorState.Reconnecting:
                    {
                        break;
                    }
                case BrivaNix.ConnectorState.Reconnected:
                    {
                        break;
                    }
                case BrivaNix.ConnectorState.StayInQueue:
                    {
                        break;
                    }
                case BrivaNix.ConnectorState.Error:
                    {
                        if (ErrorHandler != null)
                        {
                            ErrorHandler(ConnectorFunction.ToPlatformResult(result.ErrorCode));
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// The event carries no bytes, so the handler has to pull the data itself with ReadData.
        /// The UDP variant below works the same way with ReadUdpData.
        /// </summary>
        public void OnRecvedDataEvent()
        {
            if (null != RecvedDataHandler)
            {
                RecvedDataHandler();
            }
        }

        public void OnRecvedUDPDataEvent()
        {
            if (null != RecvedUdpDataHandler)
            {
                RecvedUdpDataHandler();
            }
        }

        /// <summary>
        /// Forwards the server id given by BrivaNix without changing it.
        /// </summary>
        public void OnRouteChangedEvent(ulong serverId)
        {
            if (null != RouteChangedEventHandler)
            {
                RouteChangedEventHandler(serverId);
            }
        }
    }

}
