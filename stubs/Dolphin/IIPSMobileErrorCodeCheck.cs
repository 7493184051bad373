// Stand-in for the Dolphin (IIPS) version-update SDK: reads an update error code. The stand-in's codes are laid out as
// (error type << 24) | (first module << 16) | (second module << 8) | inside error type; MakeErrorCode builds one.
namespace IIPSMobile
{
    public class IIPSMobileErrorCodeCheck
    {
        public enum error_type
        {
            NoErrorType = 0,
            NetworkError,
            NetworkTimeout,
            DiskFull,
            OtherSystemError,
            OtherError,
            NoSupportUpdate,
            NotSure,
            Other,
        }

        public class CodeInfo
        {
            public enum ERROR_TYPE
            {
                NoErrorType = error_type.NoErrorType,
                NetworkError = error_type.NetworkError,
                NetworkTimeout = error_type.NetworkTimeout,
                DiskFull = error_type.DiskFull,
                OtherSystemError = error_type.OtherSystemError,
                OtherError = error_type.OtherError,
                NoSupportUpdate = error_type.NoSupportUpdate,
                NotSure = error_type.NotSure,
                Other = error_type.Other,
            }
        }

        public class ErrorCodeInfo
        {
            public bool m_bCheckOk;
            public CodeInfo.ERROR_TYPE m_nErrorType;
            public int m_nFirstModule;
            public int m_nSecondModule;
            public int m_nInsideErrorType;
            public int m_nErrorCode;
            public int m_nLastCheckError;
        }

        public static int MakeErrorCode(error_type type, int firstModule, int secondModule, int insideErrorType)
        {
            return ((int)type << 24) | ((firstModule & 0xFF) << 16) | ((secondModule & 0xFF) << 8) | (insideErrorType & 0xFF);
        }

        /// <summary>Splits the code; a type the layout does not know leaves m_bCheckOk false.</summary>
        public ErrorCodeInfo CheckIIPSErrorCode(int errorCode)
        {
            ErrorCodeInfo info = new ErrorCodeInfo();
            info.m_nErrorCode = errorCode;
            int type = (errorCode >> 24) & 0xFF;
            info.m_bCheckOk = type <= (int)error_type.Other;
            info.m_nErrorType = info.m_bCheckOk ? (CodeInfo.ERROR_TYPE)type : CodeInfo.ERROR_TYPE.NotSure;
            info.m_nFirstModule = (errorCode >> 16) & 0xFF;
            info.m_nSecondModule = (errorCode >> 8) & 0xFF;
            info.m_nInsideErrorType = errorCode & 0xFF;
            info.m_nLastCheckError = info.m_bCheckOk ? 0 : 1;
            return info;
        }
    }
}
