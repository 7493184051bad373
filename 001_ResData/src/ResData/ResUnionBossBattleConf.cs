/*
 * Decodes one union boss battle record from a TdrReadBuf. The layout is a 16-bit wID, twelve
 * unsigned 32-bit IDs and limits, a length-prefixed monster name of at most 32 bytes, five more
 * unsigned 32-bit values and a signed 32-bit iHpMultiple. unpack reads them in that fixed order
 * and returns the first error any read or string check reports. The name is staged in a private
 * byte array and converted into szMonsterName by TransferData, which runs only after the last
 * field succeeds. construct does nothing and reports success.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        public class ResUnionBossBattleConf
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            /// <summary>
            /// Starts with a one-byte name array and an empty name; unpack replaces the array when
            /// the name's prefix is larger than one.
            /// </summary>
            public ResUnionBossBattleConf()
            {
                szMonsterName_ByteArray = new byte[1];
                szMonsterName = string.Empty;
            }

    	public ushort wID;
	public uint dwBossID;
	public uint dwBossLevel;
	public uint dwBossMaxLevel;
	public uint dwBoxID;
	public uint dwBattleID;
	public uint dwFirstBloodDropID;
	public uint dwJoinDropID;
	public uint dwSceneID;
	public uint dwKillAwardShow;
	public uint dwDamageAwardShow;
	public uint dwDamageAwardLimit;
	public uint dwBattleAwardShow;
        private byte[] szMonsterName_ByteArray;
        /// <summary>
        /// Cap for the name's length prefix, terminator included: 32 is allowed, and 33 gives
        /// TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szMonsterName = 32;
	public uint dwMonsterID;
	public uint dwAppearNPCID;
	public uint dwSunDayDropID;
	public uint dwNoBattlePayBackDropID;
	public uint dwSunDayNoBattlePayBackDropID;
	/// <summary>
	/// The only signed field in the record; it is read with readInt32, while every other 32-bit
	/// field uses readUInt32.
	/// </summary>
	public int iHpMultiple;
        public string szMonsterName;


        /// <summary>
        /// Replaces szMonsterName with the UTF-8 conversion of the staged bytes and clears the
        /// array. This step is skipped whenever unpack returns early.
        /// </summary>
        private void TransferData()
        {
            szMonsterName = StringOperator.ToUtf8String(szMonsterName_ByteArray);
            szMonsterName_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	    // Both version constants equal 1, so cutVer is 1 after this step for any input, such as 0
	    // or 2.
	    if (0 == cutVer || CURRVERSION < cutVer)
            {
	        cutVer = CURRVERSION;
            }

	    if (BASEVERSION > cutVer)
            {
	        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }	
            ret = srcBuf.readUInt16( ref wID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwBossID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwBossLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwBossMaxLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwBoxID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwBattleID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwFirstBloodDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwJoinDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwSceneID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwKillAwardShow);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwDamageAwardShow);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwDamageAwardLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The 2-byte wID and the twelve 4-byte fields come to 50 bytes before the name's
            // prefix.
            ret = srcBuf.readUInt32( ref dwBattleAwardShow);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            uint szMonsterNameStrLen = 0;
            ret = srcBuf.readUInt32( ref szMonsterNameStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // A prefix beyond the remaining bytes fails here before the cap is checked, so a
            // prefix of 40 with 20 bytes left gives TDR_ERR_SHORT_BUF_FOR_READ.
            if (szMonsterNameStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szMonsterNameStrLen > szMonsterName_ByteArray.GetLength(0))
            {
                if(szMonsterNameStrLen <= LENGTH_szMonsterName)
                {
                    szMonsterName_ByteArray = new byte[szMonsterNameStrLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // Zero is rejected because at least the terminator must be present, and strLen-1
            // indexes the array below.
            if (1 > szMonsterNameStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szMonsterName_ByteArray, (int)szMonsterNameStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The final byte must be zero, and cstrlen plus one must equal the prefix: a prefix of
            // 10 requires cstrlen to be 9.
            if(szMonsterName_ByteArray[szMonsterNameStrLen-1]!=0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szMonsterNameActLen = TdrTypeUtil.cstrlen(szMonsterName_ByteArray)+1;
            if(szMonsterNameStrLen != szMonsterNameActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The five values after the name are still unsigned, and the read order here is the
            // order they appear in the buffer.
            ret = srcBuf.readUInt32( ref dwMonsterID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwAppearNPCID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwSunDayDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwNoBattlePayBackDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwSunDayNoBattlePayBackDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32( ref iHpMultiple);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Reached only when every read and string check above has succeeded.
            TransferData();
            return ret;
        }
    }

}
