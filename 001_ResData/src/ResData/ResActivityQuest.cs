/*
 * Holds one activity quest record and fills it from a TDR read buffer. The constructor prepares
 * one-element condition and award arrays and one-byte string buffers. unpack then reads every
 * field in declaration order, growing those arrays only when an incoming count or size exceeds
 * them, and hands each nested ResCond and ResAward to its own unpack with the same version. Only
 * after every field reads without error does TransferData turn the three raw string buffers into
 * string fields and drop the buffers. A failed read returns its error code at once, so fields read
 * before it keep their new values and the string fields stay as they were.
 */
using System;


namespace ResData
{
    public class ResActivityQuest 
    {
         		/// <summary>
         		/// Version bounds that unpack uses to clamp cutVer; both are 1, so every read is
         		/// done at version 1.
         		/// </summary>
         		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;
        /// <summary>
        /// Largest size in bytes, terminator included, that a string may declare before unpack
        /// rejects it; a limit of 32 leaves room for at most 31 bytes of text.
        /// </summary>
        public readonly static uint LENGTH_szTitle = 32;
        public readonly static uint LENGTH_szDesc = 512;
        public readonly static uint LENGTH_szJumpStr = 32;


         		public uint dwID;
		public uint dwType;
        /// <summary>
        /// Raw title bytes as read, terminating zero included; replaced by a larger array when a
        /// bigger size arrives, and set to null once decoded.
        /// </summary>
        private byte[] szTitle_ByteArray;
        private byte[] szDesc_ByteArray;
		public uint dwPreID;
		/// <summary>
		/// Number of valid entries in astUnlockCond, capped at 2 by unpack; the array can be longer
		/// than this count (a count of 0 keeps the one-element array), so loops must use the count.
		/// </summary>
		public byte bUnlockCondCnt;
		public ResCond[] astUnlockCond;
		public ResCond stFinishCond;
		/// <summary>
		/// Number of valid entries in astAward, capped at 3 by unpack; like the unlock count it can
		/// be smaller than the array length.
		/// </summary>
		public byte bAwardCnt;
		public ResAward[] astAward;
        private byte[] szJumpStr_ByteArray;
		public uint dwWeight;
		public byte bExtraAwardType;
		public uint dwExtraAwardParam1;
		public uint dwExtraAwardParam2;
		public uint dwExtraAwardParam3;

         
        /// <summary>
        /// Decoded strings; they start empty and are replaced only by TransferData at the end of a
        /// successful unpack.
        /// </summary>
        public string szTitle;
        public string szDesc;
        public string szJumpStr;

        /// <summary>
        /// Decodes each raw buffer with StringOperator.ToUtf8String into its string field, then
        /// releases the buffer; unpack calls it only after the last field has been read.
        /// </summary>
        private void TransferData()
        {
            szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
            szTitle_ByteArray = null;
            szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
            szJumpStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szJumpStr_ByteArray);
            szJumpStr_ByteArray = null;
        }


        /// <summary>
        /// Starts every array at one element and every string buffer at one byte, so unpack's
        /// length checks compare against a non-null array and grow from there.
        /// </summary>
        public ResActivityQuest()
        {
            szTitle_ByteArray = new byte[1];
            szDesc_ByteArray = new byte[1];
            astUnlockCond = new ResCond[1];
            for (int i=0; i<1; ++i)
            {   
                this.astUnlockCond[i] = new ResCond();
            }
            stFinishCond = new ResCond();
            astAward = new ResAward[1];
            for (int i=0; i<1; ++i)
            {   
                this.astAward[i] = new ResAward();
            }
            szJumpStr_ByteArray = new byte[1];
            szTitle = System.String.Empty;
            szDesc = System.String.Empty;
            szJumpStr = System.String.Empty;
        }
 

        /// <summary>
        /// Does no work and always reports TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
		    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
	    }


	    /// <summary>
	    /// Reads the whole record from srcBuf and returns the first non-success code from any read
	    /// or check; only a full success reaches TransferData and returns TDR_NO_ERROR.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
		    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
            // A cutVer of 0 or above CURRVERSION falls back to CURRVERSION; with both constants at
            // 1, inputs of 0 or 5 both become 1, and that value is passed to the nested unpack
            // calls.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
		
            if (BASEVERSION > cutVer)
            {
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
		
            iRet = srcBuf.readUInt32(ref this.dwID);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt32(ref this.dwType);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

             // Each string is a 32-bit size followed by that many bytes, which must end in a
             // single zero byte; the size counts that terminator.
             uint szTitleSize = 0;
             iRet = srcBuf.readUInt32(ref szTitleSize);
		    if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			    return iRet;
            // The declared size must fit in the bytes still left in srcBuf before any allocation
            // is made.
            if ((int)szTitleSize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The buffer only grows, and only up to LENGTH_szTitle: a size of 20 replaces the
            // one-byte buffer with 20 bytes, while 40 returns TDR_ERR_STR_LEN_TOO_BIG.
            if ((int)szTitleSize > (int)szTitle_ByteArray.GetLength(0))
            {
                if ((int)szTitleSize <= LENGTH_szTitle)
                {
                    szTitle_ByteArray = new byte[szTitleSize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A size of 0 is rejected because even an empty string needs its terminator byte.
            if ((int)1 > (int)szTitleSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
		     iRet = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitleSize);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            // The last declared byte must be the terminator.
            if (szTitle_ByteArray[szTitleSize-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // cstrlen stops at the first zero, so an embedded zero is caught: "abc" sent as size 4
            // (a b c 0) gives 3 + 1 = 4 and matches, but a b 0 c 0 with size 5 gives 2 + 1 = 3 and
            // fails.
            int szTitleLength = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
            if ((int)szTitleSize != szTitleLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

             // The description goes through the same size, bound and terminator checks, with a
             // 512-byte limit, so it holds at most 511 bytes of text.
             uint szDescSize = 0;
             iRet = srcBuf.readUInt32(ref szDescSize);
		    if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			    return iRet;
            if ((int)szDescSize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szDescSize > (int)szDesc_ByteArray.GetLength(0))
            {
                if ((int)szDescSize <= LENGTH_szDesc)
                {
                    szDesc_ByteArray = new byte[szDescSize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if ((int)1 > (int)szDescSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
		     iRet = srcBuf.readCString(ref szDesc_ByteArray, (int)szDescSize);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            if (szDesc_ByteArray[szDescSize-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szDescLength = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
            if ((int)szDescSize != szDescLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            iRet = srcBuf.readUInt32(ref this.dwPreID);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt8(ref this.bUnlockCondCnt);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            // More than 2 unlock conditions returns TDR_ERR_REFER_SURPASS_COUNT before anything is
            // allocated.
            if (2 < bUnlockCondCnt)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
		    // The array is replaced with fresh ResCond objects only when the count exceeds its
		    // length; otherwise the existing entries are reused and overwritten by their own
		    // unpack.
		    if (astUnlockCond.Length < bUnlockCondCnt)
            {
                astUnlockCond = new ResCond[bUnlockCondCnt];
                for (int i = 0; i < bUnlockCondCnt; ++i)
                {
                    astUnlockCond[i] = new ResCond();
                }
		    }
            // Conditions are read back to back, each consuming its own bytes from srcBuf, so their
            // order must match the buffer's layout.
            for (int i = 0; i < bUnlockCondCnt; ++i)
            {
                iRet = astUnlockCond[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
			         return iRet;
                }
            }

            // The finish condition is a single nested record read right after the unlock list.
            iRet = this.stFinishCond.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
			    return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bAwardCnt);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            // At most 3 awards; the array grows the same way as the unlock conditions.
            if (3 < bAwardCnt)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
		    if (astAward.Length < bAwardCnt)
            {
                astAward = new ResAward[bAwardCnt];
                for (int i = 0; i < bAwardCnt; ++i)
                {
                    astAward[i] = new ResAward();
                }
		    }
            for (int i = 0; i < bAwardCnt; ++i)
            {
                iRet = astAward[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
			         return iRet;
                }
            }

             // The jump string uses the same checks with a 32-byte limit.
             uint szJumpStrSize = 0;
             iRet = srcBuf.readUInt32(ref szJumpStrSize);
		    if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			    return iRet;
            if ((int)szJumpStrSize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szJumpStrSize > (int)szJumpStr_ByteArray.GetLength(0))
            {
                if ((int)szJumpStrSize <= LENGTH_szJumpStr)
                {
                    szJumpStr_ByteArray = new byte[szJumpStrSize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if ((int)1 > (int)szJumpStrSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
		     iRet = srcBuf.readCString(ref szJumpStr_ByteArray, (int)szJumpStrSize);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            if (szJumpStr_ByteArray[szJumpStrSize-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szJumpStrLength = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szJumpStr_ByteArray) + 1;
            if ((int)szJumpStrSize != szJumpStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The trailing scalars come after all three strings, so they are read last.
            iRet = srcBuf.readUInt32(ref this.dwWeight);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt8(ref this.bExtraAwardType);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt32(ref this.dwExtraAwardParam1);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt32(ref this.dwExtraAwardParam2);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt32(ref this.dwExtraAwardParam3);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            // Strings are decoded only here, so an early return leaves szTitle, szDesc and
            // szJumpStr unchanged.
            TransferData();
            return iRet;
	    }
    }

}
