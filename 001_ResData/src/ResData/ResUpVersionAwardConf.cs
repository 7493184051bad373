/*
 * Decodes one upgrade-reward record from a TDR read buffer in this order: three length-prefixed,
 * zero-terminated strings (client version, start time, end time), a 32-bit mail ID, an 8-bit award
 * count, then that many ResAward entries. The entries are unpacked in turn with the same settled
 * cut version. unpack checks each string as the other resource records do, caps the award count at
 * 5, grows astAwards when needed and returns at the first error. TransferData converts the three
 * byte arrays to public strings and runs only after every field, awards included, has been read.
 */
namespace ResData
{
    using System;
    using tsf4g_tdr_csharp;

    public class ResUpVersionAwardConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Each cap includes the terminating zero, so each string holds at most 63 text bytes.
        /// </summary>
        public static readonly uint LENGTH_szClientVersion = 64;
        public static readonly uint LENGTH_szStartTime = 64;
        public static readonly uint LENGTH_szEndTime = 64;
        private byte[] szClientVersion_ByteArray;

        // 显示: 客户端版本号

        public string szClientVersion;
        private byte[] szStartTime_ByteArray;

        // 显示: 开始发奖时间

        public string szStartTime;
        private byte[] szEndTime_ByteArray;

        // 显示: 结束发奖时间

        public string szEndTime;
        
        // 显示: 下发奖励邮件ID

        public uint dwMailID;

        // Array

        public byte bAwardCount;

        // Refer
		public ResAward[] astAwards = new ResAward[1];

        public ResUpVersionAwardConf()
        {
            this.szClientVersion_ByteArray = new byte[1];
            this.szStartTime_ByteArray = new byte[1];
            this.szEndTime_ByteArray = new byte[1];
            // One award is created in advance, so a count of 1 can be unpacked without allocating.
            // astAwards.Length can therefore exceed bAwardCount, as with a count of 0, and unpack
            // reads only the first bAwardCount entries.
            this.astAwards[0] = new ResAward();
            this.szClientVersion = string.Empty;
            this.szStartTime = string.Empty;
            this.szEndTime = string.Empty;
        }

        private void TransferData()
        {
            this.szClientVersion = Assets.Plugins.Common.StringOperator.ToUtf8String(szClientVersion_ByteArray);
            this.szClientVersion_ByteArray = (byte[])null;
            this.szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartTime_ByteArray);
            this.szStartTime_ByteArray = (byte[])null;
            this.szEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndTime_ByteArray);
            this.szEndTime_ByteArray = (byte[])null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            return eRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. That same value is
            // later passed to every ResAward.unpack.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // 变长
            uint szClientVersionSize = 0;
            // Same length-prefixed string checks as the other records, with a 64-byte cap.
            eRet = srcBuf.readUInt32(ref szClientVersionSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            // A count larger than the bytes remaining fails before any array is allocated.
            if (szClientVersionSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            // For example, a count of 12 allocates byte[12], while 65 returns
            // TDR_ERR_STR_LEN_TOO_BIG.
            if (szClientVersionSize > szClientVersion_ByteArray.GetLength(0))
            {
                if (szClientVersionSize <= LENGTH_szClientVersion)
                {
                    szClientVersion_ByteArray = new byte[szClientVersionSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            // A count of 0 fails because the terminator must fit. It also keeps the index count -
            // 1 below valid.
            if (1 > szClientVersionSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szClientVersion_ByteArray, (int)szClientVersionSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szClientVersion_ByteArray[szClientVersionSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The length up to the first zero byte, plus one, must equal the count, so a string
            // with an earlier zero byte is rejected.
            int nReadSize = (TdrTypeUtil.cstrlen(szClientVersion_ByteArray) + 1);

            if (szClientVersionSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szStartTimeSize = 0;
            // Start time string: same layout and 64-byte cap.
            eRet = srcBuf.readUInt32(ref szStartTimeSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szStartTimeSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szStartTimeSize > szStartTime_ByteArray.GetLength(0))
            {
                if (szStartTimeSize <= LENGTH_szStartTime)
                {
                    szStartTime_ByteArray = new byte[szStartTimeSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szStartTimeSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szStartTime_ByteArray, (int)szStartTimeSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szStartTime_ByteArray[szStartTimeSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nReadSize = (TdrTypeUtil.cstrlen(szStartTime_ByteArray) + 1);

            if (szStartTimeSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szEndTimeSize = 0;
            // End time string: same layout and 64-byte cap.
            eRet = srcBuf.readUInt32(ref szEndTimeSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szEndTimeSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szEndTimeSize > szEndTime_ByteArray.GetLength(0))
            {
                if (szEndTimeSize <= LENGTH_szEndTime)
                {
                    szEndTime_ByteArray = new byte[szEndTimeSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szEndTimeSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szEndTime_ByteArray, (int)szEndTimeSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szEndTime_ByteArray[szEndTimeSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nReadSize = (TdrTypeUtil.cstrlen(szEndTime_ByteArray) + 1);

            if (szEndTimeSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 原子

            eRet = srcBuf.readUInt32(ref dwMailID);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }


            // 原子

            eRet = srcBuf.readUInt8(ref bAwardCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }


            // The count is a single byte, so up to 255 can arrive. Anything above 5 is rejected as
            // TDR_ERR_REFER_SURPASS_COUNT before any array is allocated.
            if (5 < bAwardCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The array is replaced only when it is too short, and then with exactly bAwardCount
            // fresh entries. A count of 3 with the one-entry default array builds a new array of
            // 3, while a count of 0 or 1 reuses the existing array.
            if (astAwards.Length < bAwardCount)
            {
                astAwards = new ResAward[bAwardCount];
                for (int i = 0; i < (int)bAwardCount; i++)
                {
                    astAwards[i] = new ResAward();
                }

            }
            for (int i = 0; i < (int)bAwardCount; ++i)
            {
                // Each award reads its own fields from the buffer's current position. A failure in
                // any entry ends the whole record before TransferData.
                eRet = astAwards[i].unpack(ref srcBuf, cutVer);

                if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
                {
                    return eRet;
                }

            }

            // The strings become available only here, after the awards are read. A failure
            // anywhere earlier leaves them at their previous values.
            TransferData();
            return eRet;
        }
    }
}
