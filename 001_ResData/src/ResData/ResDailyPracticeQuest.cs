/*
 * Holds one daily practice quest record and fills it from a TDR read buffer. The constructor sets
 * up one-element condition and award arrays, the must-happen and finish conditions, and one-byte
 * buffers for five strings. unpack then reads the fields in declaration order, validates each
 * length-prefixed string and each count, and passes cutVer down to every nested ResCond and
 * ResAward. Once the last string has been checked, TransferData decodes all five buffers into
 * string fields and drops the buffers. A failed step returns its code at once, so scalars and
 * nested records read so far keep their new values and the strings stay as before.
 */
using System;


namespace ResData
{
    public class ResDailyPracticeQuest 
    {
         		/// <summary>
         		/// Version bounds for clamping cutVer; both are 1, so any cutVer passed in ends up
         		/// as 1.
         		/// </summary>
         		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;
        /// <summary>
        /// Per-string byte limits, terminator included: the description allows up to 511 bytes of
        /// text, and the other four strings up to 31 each.
        /// </summary>
        public readonly static uint LENGTH_szTitle = 32;
        public readonly static uint LENGTH_szDesc = 512;
        public readonly static uint LENGTH_szJumpStr = 32;
        public readonly static uint LENGTH_szJumpStr2 = 32;
        public readonly static uint LENGTH_szBtnFuncName = 32;


         		public uint dwID;
		public uint dwType;
		/// <summary>
		/// bTag, bStars and bColor are single bytes read with readUInt8, so each holds 0 to 255.
		/// </summary>
		public byte bTag;
		public uint dwWeight;
		public uint dwPreID;
        /// <summary>
        /// Raw string bytes as read, terminating zero included; each buffer grows on demand and is
        /// set to null after TransferData decodes it.
        /// </summary>
        private byte[] szTitle_ByteArray;
        private byte[] szDesc_ByteArray;
		public uint dwHeroID;
		public uint dwConversationID;
		public byte bStars;
		public byte bColor;
		/// <summary>
		/// A nested condition read before the unlock list; it is always present, unlike the counted
		/// conditions.
		/// </summary>
		public ResCond stMustHappenCond;
		/// <summary>
		/// Number of valid entries in astUnlockCond, capped at 3 by unpack; the array can be longer
		/// than the count, so iterate by the count.
		/// </summary>
		public byte bUnlockCondCnt;
		public ResCond[] astUnlockCond;
		public ResCond stFinishCond;
		/// <summary>
		/// Number of valid entries in astAward, capped at 3 by unpack; only the first bAwardCnt
		/// entries are filled by a read.
		/// </summary>
		public byte bAwardCnt;
		public ResAward[] astAward;
        /// <summary>
        /// Raw buffers for the last three strings, which come after the award list.
        /// </summary>
        private byte[] szJumpStr_ByteArray;
        private byte[] szJumpStr2_ByteArray;
        private byte[] szBtnFuncName_ByteArray;

         
        /// <summary>
        /// Decoded strings; they are empty until a successful unpack ends with TransferData.
        /// </summary>
        public string szTitle;
        public string szDesc;
        public string szJumpStr;
        public string szJumpStr2;
        public string szBtnFuncName;

        /// <summary>
        /// Decodes each of the five buffers with StringOperator.ToUtf8String into its string field
        /// and nulls the buffer; it runs only after every field has been validated.
        /// </summary>
        private void TransferData()
        {
            szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
            szTitle_ByteArray = null;
            szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
            szJumpStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szJumpStr_ByteArray);
            szJumpStr_ByteArray = null;
            szJumpStr2 = Assets.Plugins.Common.StringOperator.ToUtf8String(szJumpStr2_ByteArray);
            szJumpStr2_ByteArray = null;
            szBtnFuncName = Assets.Plugins.Common.StringOperator.ToUtf8String(szBtnFuncName_ByteArray);
            szBtnFuncName_ByteArray = null;
        }


        /// <summary>
        /// Gives every array one element and every string buffer one byte, so unpack's length
        /// checks have a non-null array to compare against and grow from.
        /// </summary>
        public ResDailyPracticeQuest()
        {
            szTitle_ByteArray = new byte[1];
            szDesc_ByteArray = new byte[1];
            stMustHappenCond = new ResCond();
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
            szJumpStr2_ByteArray = new byte[1];
            szBtnFuncName_ByteArray = new byte[1];
            szTitle = System.String.Empty;
            szDesc = System.String.Empty;
            szJumpStr = System.String.Empty;
            szJumpStr2 = System.String.Empty;
            szBtnFuncName = System.String.Empty;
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
	    /// Reads the record from srcBuf and returns at the first non-success code from a read or
	    /// check; TDR_NO_ERROR comes back only after TransferData.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
		    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION: inputs of 0, 1 or 7 all
            // become 1, and that value is passed to the nested unpack calls.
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

            // The scalars before the title are read in order: two 32-bit values, one byte, then
            // two more 32-bit values.
            iRet = srcBuf.readUInt8(ref this.bTag);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt32(ref this.dwWeight);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt32(ref this.dwPreID);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

             // Each string is a 32-bit size followed by that many bytes ending in one zero byte;
             // the size counts the terminator, so "Go" is sent as size 3.
             uint szTitleSize = 0;
             iRet = srcBuf.readUInt32(ref szTitleSize);
		    if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			    return iRet;
            // The declared size must not exceed the bytes left in srcBuf, checked before any
            // allocation.
            if ((int)szTitleSize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The buffer only grows, and only up to LENGTH_szTitle: a size of 10 allocates 10
            // bytes, while 33 returns TDR_ERR_STR_LEN_TOO_BIG.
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
            // A size of 0 is rejected because the terminator alone needs one byte.
            if ((int)1 > (int)szTitleSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
		     iRet = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitleSize);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            // The byte at the last declared position must be zero.
            if (szTitle_ByteArray[szTitleSize-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // cstrlen counts up to the first zero, so the size must equal that count plus one;
            // "Go" as G o 0 with size 3 gives 2 + 1 = 3, and an embedded zero gives a smaller sum
            // and TDR_ERR_STR_LEN_CONFLICT.
            int szTitleLength = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
            if ((int)szTitleSize != szTitleLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

             // The description goes through the same checks with a 512-byte limit.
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

            // Four scalars sit between the description and the conditions: two 32-bit IDs, then
            // two single bytes.
            iRet = srcBuf.readUInt32(ref this.dwHeroID);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt32(ref this.dwConversationID);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt8(ref this.bStars);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readUInt8(ref this.bColor);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            // The must-happen condition is unpacked with the same cutVer, and its bytes come right
            // before the unlock count.
            iRet = this.stMustHappenCond.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
			    return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bUnlockCondCnt);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            // A count of 4 or more stops the read with TDR_ERR_REFER_SURPASS_COUNT before the
            // array is touched.
            if (3 < bUnlockCondCnt)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
		    // Fresh ResCond objects are made only when the count exceeds the array length: a count
		    // of 3 replaces the one-element array, while 0 or 1 keeps it.
		    if (astUnlockCond.Length < bUnlockCondCnt)
            {
                astUnlockCond = new ResCond[bUnlockCondCnt];
                for (int i = 0; i < bUnlockCondCnt; ++i)
                {
                    astUnlockCond[i] = new ResCond();
                }
		    }
            // Each condition consumes its own bytes from srcBuf in turn, and the first failure
            // ends the whole read.
            for (int i = 0; i < bUnlockCondCnt; ++i)
            {
                iRet = astUnlockCond[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
			         return iRet;
                }
            }

            // The finish condition follows the unlock list directly.
            iRet = this.stFinishCond.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
			    return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bAwardCnt);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            // At most 3 awards; a larger count returns TDR_ERR_REFER_SURPASS_COUNT.
            if (3 < bAwardCnt)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
		    // A count of 2 replaces the one-element array with two new ResAward objects; a count
		    // of 0 or 1 keeps the existing one.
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

             // The jump string uses the same size, bound and terminator checks, with a 32-byte
             // limit.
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

             // The second jump string follows immediately, also limited to 32 bytes.
             uint szJumpStr2Size = 0;
             iRet = srcBuf.readUInt32(ref szJumpStr2Size);
		    if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			    return iRet;
            if ((int)szJumpStr2Size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szJumpStr2Size > (int)szJumpStr2_ByteArray.GetLength(0))
            {
                if ((int)szJumpStr2Size <= LENGTH_szJumpStr2)
                {
                    szJumpStr2_ByteArray = new byte[szJumpStr2Size];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if ((int)1 > (int)szJumpStr2Size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
		     iRet = srcBuf.readCString(ref szJumpStr2_ByteArray, (int)szJumpStr2Size);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            if (szJumpStr2_ByteArray[szJumpStr2Size-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szJumpStr2Length = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szJumpStr2_ByteArray) + 1;
            if ((int)szJumpStr2Size != szJumpStr2Length)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

             // The button function name is the last field in the layout and uses the same 32-byte
             // string checks.
             uint szBtnFuncNameSize = 0;
             iRet = srcBuf.readUInt32(ref szBtnFuncNameSize);
		    if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			    return iRet;
            if ((int)szBtnFuncNameSize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szBtnFuncNameSize > (int)szBtnFuncName_ByteArray.GetLength(0))
            {
                if ((int)szBtnFuncNameSize <= LENGTH_szBtnFuncName)
                {
                    szBtnFuncName_ByteArray = new byte[szBtnFuncNameSize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if ((int)1 > (int)szBtnFuncNameSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
		     iRet = srcBuf.readCString(ref szBtnFuncName_ByteArray, (int)szBtnFuncNameSize);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;
            if (szBtnFuncName_ByteArray[szBtnFuncNameSize-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // As with the other strings, an embedded zero makes this length shorter than the
            // declared size and fails the read.
            int szBtnFuncNameLength = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBtnFuncName_ByteArray) + 1;
            if ((int)szBtnFuncNameSize != szBtnFuncNameLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Strings are decoded only here, so any early return leaves all five string fields
            // unchanged.
            TransferData();
            return iRet;
	    }
    }

}
