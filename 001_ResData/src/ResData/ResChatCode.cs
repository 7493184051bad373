/*
 * Decodes a chat code record from a TdrReadBuf in a fixed order: an identifier, two
 * length-prefixed zero-terminated strings, a drop identifier, two more such strings, and four
 * trailing unsigned 32-bit values. unpack keeps each string's raw bytes in a private array while
 * it reads. Only after every read succeeds does TransferData turn those arrays into the public
 * UTF-8 strings and release them. Any failed read or size check returns its TDR error at once;
 * fields read before it stay updated, and the strings keep their previous values.
 */
using System;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;



namespace ResData

{
    public class ResChatCode
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwChatCodeID;
        /// <summary>
        /// The largest byte count accepted for szAnimate, terminator included. unpack enforces it
        /// only when a length prefix is larger than the current array.
        /// </summary>
        public static readonly UInt32 LENGTH_szAnimate = 64;
        private byte[] szAnimate_ByteArray;
        public static readonly UInt32 LENGTH_szCode = 64;
        private byte[] szCode_ByteArray;
        public UInt32 dwAwardDropID;
        public static readonly UInt32 LENGTH_szStartTime = 64;
        private byte[] szStartTime_ByteArray;
        public static readonly UInt32 LENGTH_szEndTime = 64;
        private byte[] szEndTime_ByteArray;
        public UInt32 dwCycleType;
        public UInt32 dwCycleNum;
        public UInt32 dwServerOpenDay;
        public UInt32 dwPlayerLevel;
        public string szAnimate;
        public string szCode;
        public string szStartTime;
        public string szEndTime;
        public ResChatCode ()
        {
            // Each raw array starts at one byte, so any length prefix above 1 causes a fresh
            // allocation sized exactly to that prefix.
            szAnimate_ByteArray = new byte[1];
            szCode_ByteArray = new byte[1];
            szStartTime_ByteArray = new byte[1];
            szEndTime_ByteArray = new byte[1];
            // Strings start empty rather than null, and keep that value if unpack fails before
            // TransferData runs.
            szAnimate = string.Empty;
            szCode = string.Empty;
            szStartTime = string.Empty;
            szEndTime = string.Empty;
        }
        void TransferData()
        {
            // Runs as the last step of unpack, so the strings are replaced only once every field
            // has been read and validated.
            szAnimate = StringOperator.ToUtf8String(szAnimate_ByteArray); szAnimate_ByteArray = null;
            szCode = StringOperator.ToUtf8String(szCode_ByteArray); szCode_ByteArray = null;
            szStartTime = StringOperator.ToUtf8String(szStartTime_ByteArray); szStartTime_ByteArray = null;
            szEndTime = StringOperator.ToUtf8String(szEndTime_ByteArray); szEndTime_ByteArray = null;
        }
        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Normalises the requested cut version: 0 or anything above CURRVERSION means
            // CURRVERSION. With both constants at 1, every cutVer ends as 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer) ) cutVer = CURRVERSION;

            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            iRet = srcBuf.readUInt32(ref dwChatCodeID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            // Each string is stored as an unsigned 32-bit byte count followed by that many bytes,
            // the last of which must be the zero terminator.
            UInt32 szAnimate_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szAnimate_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            // The count is checked against the bytes left in the buffer before anything is
            // allocated or read.
            if (szAnimate_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szAnimate_ByteLength > szAnimate_ByteArray.GetLength(0))
            {
                // Example: a prefix of 6 allocates a six-byte array, while 65 exceeds
                // LENGTH_szAnimate and returns TDR_ERR_STR_LEN_TOO_BIG. Prefixes of 0 or 1 fit the
                // initial one-byte array and skip this test.
                if (szAnimate_ByteLength <= LENGTH_szAnimate) { szAnimate_ByteArray = new byte[szAnimate_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            // A zero count is rejected because even an empty string needs its terminator byte.
            if ( 1 > szAnimate_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szAnimate_ByteArray, (int)szAnimate_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            // These two checks tie the prefix to the content: the final byte must be 0, and
            // cstrlen plus one must equal the count. A prefix of 6 passes only when cstrlen
            // reports 5.
            if ( szAnimate_ByteArray[szAnimate_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szAnimate_ByteLength != (TdrTypeUtil.cstrlen(szAnimate_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            // szCode goes through the same read, size and terminator checks as szAnimate, with its
            // own 64-byte limit.
            UInt32 szCode_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szCode_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szCode_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szCode_ByteLength > szCode_ByteArray.GetLength(0))
            {
                if (szCode_ByteLength <= LENGTH_szCode) { szCode_ByteArray = new byte[szCode_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szCode_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szCode_ByteArray, (int)szCode_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if ( szCode_ByteArray[szCode_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szCode_ByteLength != (TdrTypeUtil.cstrlen(szCode_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            // dwAwardDropID sits between the second and third strings in the data, so this read
            // cannot move without breaking the layout.
            iRet = srcBuf.readUInt32(ref dwAwardDropID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            UInt32 szStartTime_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szStartTime_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szStartTime_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szStartTime_ByteLength > szStartTime_ByteArray.GetLength(0))
            {
                if (szStartTime_ByteLength <= LENGTH_szStartTime) { szStartTime_ByteArray = new byte[szStartTime_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szStartTime_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szStartTime_ByteArray, (int)szStartTime_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if ( szStartTime_ByteArray[szStartTime_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szStartTime_ByteLength != (TdrTypeUtil.cstrlen(szStartTime_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            UInt32 szEndTime_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szEndTime_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szEndTime_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szEndTime_ByteLength > szEndTime_ByteArray.GetLength(0))
            {
                if (szEndTime_ByteLength <= LENGTH_szEndTime) { szEndTime_ByteArray = new byte[szEndTime_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szEndTime_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szEndTime_ByteArray, (int)szEndTime_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if ( szEndTime_ByteArray[szEndTime_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szEndTime_ByteLength != (TdrTypeUtil.cstrlen(szEndTime_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            iRet = srcBuf.readUInt32(ref dwCycleType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt32(ref dwCycleNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt32(ref dwServerOpenDay);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt32(ref dwPlayerLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            // Reached only when every field has been read, so the strings are converted once and
            // the raw arrays are dropped.
            TransferData ();
            return iRet;
        }
    }
}
