/*
 * Decodes a treasure card record from a TdrReadBuf: an unsigned 32-bit identifier, a
 * length-prefixed zero-terminated name of at most 64 bytes, then a 16-bit duration, a byte and two
 * 32-bit box identifiers. unpack reads them in that fixed order and returns the first error it
 * meets. Only after the last read does it call TransferData to turn the raw name bytes into
 * szName.
 */
using System;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;



namespace ResData

{
    public class ResTreasureCard
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public static readonly UInt32 LENGTH_szName = 64;
        private byte[] szName_ByteArray;
        public UInt16 wDuration;
        public byte bBuyLimitType;
        public UInt32 dwAwardBoxID;
        public UInt32 dwRandomAwardBoxID;
        public string szName;
        public ResTreasureCard ()
        {
            // The one-byte starting array means any name prefix above 1 allocates an array of
            // exactly that size.
            szName_ByteArray = new byte[1];
            szName = string.Empty;
        }
        void TransferData()
        {
            szName = StringOperator.ToUtf8String(szName_ByteArray); szName_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // 0 or any value above CURRVERSION becomes CURRVERSION, so with both constants at 1,
            // cutVer is 1 afterwards.
            if ((0 == cutVer) || (CURRVERSION < cutVer) ) cutVer = CURRVERSION;

            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            iRet = srcBuf.readUInt32(ref dwID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            UInt32 szName_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szName_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szName_ByteLength > szName_ByteArray.GetLength(0))
            {
                // Example: a prefix of 12 allocates twelve bytes, and 65 is over LENGTH_szName and
                // returns TDR_ERR_STR_LEN_TOO_BIG. A prefix of 0 passes here but fails the next
                // check.
                if (szName_ByteLength <= LENGTH_szName) { szName_ByteArray = new byte[szName_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szName_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szName_ByteArray, (int)szName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            // A prefix of 12 passes only if byte 11 is 0 and cstrlen reports 11, which ties the
            // declared length to the terminator's position.
            if ( szName_ByteArray[szName_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szName_ByteLength != (TdrTypeUtil.cstrlen(szName_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            iRet = srcBuf.readUInt16(ref wDuration);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt8(ref bBuyLimitType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt32(ref dwAwardBoxID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt32(ref dwRandomAwardBoxID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            TransferData ();
            return iRet;
        }
    }
}
