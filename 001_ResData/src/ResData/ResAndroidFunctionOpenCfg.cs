/*
 * Reads one record from a TdrReadBuf in a fixed order: a 32-bit ID, a length-prefixed device name
 * ending in a zero byte and capped at 32 bytes, then a one-byte gyro flag. unpack writes each
 * field into this object as it reads it and returns the first error code it meets. Only when every
 * read succeeds does it call TransferData, which turns the name bytes into a UTF-8 string and
 * drops the byte array. construct does nothing and reports success.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResAndroidFunctionOpenCfg
    {
        public UInt32 dwID;
        /// <summary>
        /// Staging buffer for the device name. It starts one byte long and is replaced only when a
        /// record declares a longer name.
        /// </summary>
        private byte[] szDeviceName_ByteArray;
        public byte bGyro;

        public String szDeviceName;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public static readonly UInt32 LENGTH_szDeviceName = 32;

        public ResAndroidFunctionOpenCfg()
        {
            szDeviceName_ByteArray = new byte[1];
            szDeviceName = string.Empty;
        }

        private void TransferData()
        {
            szDeviceName = StringOperator.ToUtf8String(szDeviceName_ByteArray);
            szDeviceName_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            return nRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. With both versions at
            // 1, every input ends as 1, so the check below passes.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            nRet = srcBuf.readUInt32(ref this.dwID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            UInt32 szDeviceName_szBuf = 0;
            nRet = srcBuf.readUInt32(ref szDeviceName_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // The declared length counts the closing zero, so a name of three characters arrives
            // as 4. It must fit in the unread bytes before anything is read.
            if ((int)szDeviceName_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)szDeviceName_szBuf > szDeviceName_ByteArray.GetLength(0))
            {
                if (szDeviceName_szBuf <= LENGTH_szDeviceName)
                {
                    szDeviceName_ByteArray = new byte[szDeviceName_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szDeviceName_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref szDeviceName_ByteArray, (int)szDeviceName_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if (0 != szDeviceName_ByteArray[szDeviceName_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realLen = TdrTypeUtil.cstrlen(szDeviceName_ByteArray) + 1;
            if (szDeviceName_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nRet = srcBuf.readUInt8(ref this.bGyro);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // On any earlier failure szDeviceName keeps its previous value, while dwID may already
            // hold the newly read one.
            TransferData();

            return nRet;
        }
    }
}
