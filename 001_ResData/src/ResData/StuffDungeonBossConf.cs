/*
 * Holds one record with an ID and two strings, filled from a TDR read buffer. unpack reads the ID,
 * then two length-prefixed zero-terminated byte strings, checking each size against the unread
 * buffer, its cap and its terminator, and returns at the first error. Once both strings pass,
 * TransferData converts the byte arrays into the public string fields and nulls them. After an
 * error the public strings keep their previous values. construct only reports success.
 */
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class StuffDungeonBossConf
    {
        public uint dwID;

        /// <summary>
        /// Raw bytes for szBornAge including the terminator. The array grows during unpack when
        /// needed and is null after TransferData.
        /// </summary>
        private byte[] szBornAge_ByteArray;

        private byte[] szDeadAge_ByteArray;
        public string szBornAge;
        public string szDeadAge;

        public StuffDungeonBossConf()
        {
            // A one-byte start lets a size-1 empty string be read in place.
            szBornAge_ByteArray = new byte[1];
            szDeadAge_ByteArray = new byte[1];
            szBornAge = string.Empty;
            szDeadAge = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Each cap counts the terminator, leaving at most 63 content bytes per string.
        /// </summary>
        public static readonly uint LENGTH_szBornAge = 64;
        public static readonly uint LENGTH_szDeadAge = 64;

        /// <summary>
        /// Called only at the end of a successful unpack; each array is dropped once
        /// StringOperator.ToUtf8String has converted it.
        /// </summary>
        private void TransferData()
        {
            szBornAge = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szBornAge_ByteArray);
            this.szBornAge_ByteArray = null;

            szDeadAge = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szDeadAge_ByteArray);
            this.szDeadAge_ByteArray = null;

        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The string is a 32-bit size, including the zero terminator, followed by that many
            // bytes.
            uint szBornAge_SizeInfo_szBornAge_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szBornAge_SizeInfo_szBornAge_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A size beyond the unread bytes returns TDR_ERR_SHORT_BUF_FOR_READ before any
            // allocation.
            if ((int)szBornAge_SizeInfo_szBornAge_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array grows to the exact size only within the 64-byte cap; a size of 65 returns
            // TDR_ERR_STR_LEN_TOO_BIG.
            if ((int)szBornAge_SizeInfo_szBornAge_ByteArray > this.szBornAge_ByteArray.GetLength(0))
            {
                if((int)szBornAge_SizeInfo_szBornAge_ByteArray <= LENGTH_szBornAge)
                {
                    this.szBornAge_ByteArray = new byte[szBornAge_SizeInfo_szBornAge_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szBornAge_SizeInfo_szBornAge_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szBornAge_ByteArray, (int)szBornAge_SizeInfo_szBornAge_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // The final byte must be zero and must be the first zero. Size 3 with 'x','y',0
            // passes, since cstrlen 2 plus 1 is 3. Size 3 with 'x',0,0 gives 2 and fails with
            // TDR_ERR_STR_LEN_CONFLICT.
            if (0 != this.szBornAge_ByteArray[szBornAge_SizeInfo_szBornAge_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szBornAge_CurrentUsedSize_szBornAge_ByteArray = TdrTypeUtil.cstrlen(this.szBornAge_ByteArray) + 1;
            if (szBornAge_SizeInfo_szBornAge_ByteArray != szBornAge_CurrentUsedSize_szBornAge_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // szDeadAge repeats the same checks with its own 64-byte cap.
            uint szDeadAge_SizeInfo_szDeadAge_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szDeadAge_SizeInfo_szDeadAge_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szDeadAge_SizeInfo_szDeadAge_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szDeadAge_SizeInfo_szDeadAge_ByteArray > this.szDeadAge_ByteArray.GetLength(0))
            {
                if((int)szDeadAge_SizeInfo_szDeadAge_ByteArray <= LENGTH_szDeadAge)
                {
                    this.szDeadAge_ByteArray = new byte[szDeadAge_SizeInfo_szDeadAge_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szDeadAge_SizeInfo_szDeadAge_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szDeadAge_ByteArray, (int)szDeadAge_SizeInfo_szDeadAge_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            if (0 != this.szDeadAge_ByteArray[szDeadAge_SizeInfo_szDeadAge_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDeadAge_CurrentUsedSize_szDeadAge_ByteArray = TdrTypeUtil.cstrlen(this.szDeadAge_ByteArray) + 1;
            if (szDeadAge_SizeInfo_szDeadAge_ByteArray != szDeadAge_CurrentUsedSize_szDeadAge_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Strings are converted only once both have been validated.
            TransferData();
            return iRet;
        }

    }
}
