// Stand-in for the BrivaNix (GCloud) connector: the kinds, states, error codes and settings of a connector.
namespace BrivaNix
{
    public enum ConnectorType
    {
        TConnd = 1,
    }

    public enum ConnectorState
    {
        Running = 0,
        Reconnecting = 1,
        Reconnected = 2,
        StayInQueue = 3,
        Error = 4,
    }

    public enum EncryptMethod
    {
        None = 0,
        Tea = 1,
        QQ = 2,
        Aes = 3,
        Aes2 = 4,
    }

    public enum ConnectorErrorCode
    {
        Success = 0,
        InnerError,
        NetworkException,
        Timeout,
        InvalidArgument,
        LengthError,
        Unknown,
        Empty,
        NotInitialized,
        NotSupported,
        NotInstalled,
        SystemError,
        NoPermission,
        InvalidGameId,
        InvalidToken,
        NoToken,
        AccessTokenExpired,
        RefreshTokenExpired,
        PayTokenExpired,
        LoginFailed,
        UserCancel,
        UserDenied,
        Checking,
        NeedRealNameAuth,
        NoConnection,
        ConnectFailed,
        IsConnecting,
        GcpError,
        PeerCloseConnection,
        PeerStopSession,
        PkgNotCompleted,
        SendError,
        RecvError,
        StayInQueue,
        SvrIsFull,
        TokenSvrError,
        AuthFailed,
        Overflow,
    }

    /// <summary>The outcome of a connector call or event.</summary>
    public class ConnectorResult
    {
        public ConnectorErrorCode ErrorCode;
        public string Reason;

        public ConnectorResult(ConnectorErrorCode errorCode, string reason = "")
        {
            ErrorCode = errorCode;
            Reason = reason;
        }

        public bool IsSuccess()
        {
            return ErrorCode == ConnectorErrorCode.Success;
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Reason) ? ErrorCode.ToString() : ErrorCode + " (" + Reason + ")";
        }
    }

    /// <summary>Settings of a connector: the largest packet, the connect timeout in seconds, the encryption asked for.</summary>
    public class ConnectorInitInfo
    {
        public int MaxBufferSize = 256 * 1024;
        public int Timeout = 10;
        public bool ClearBufferWhenReconnect = true;
        public EncryptMethod EncMethod = EncryptMethod.None;
        public KeyMaking KeyMakingMethod = KeyMaking.None;
        public string DH = string.Empty;
    }
}
