/*
 * Decodes one binary record of an interactive cut-scene question from a TdrReadBuf. unpack reads a
 * fixed header (wID, bIsCondID, wCharacterResID), then seven strings, each with a length prefix
 * and a closing zero byte, then four 16-bit trigger IDs, and finally three ResCond entries. Each
 * ResCond entry is unpacked from the same buffer with the normalized cutVer. Every string gets the
 * same checks: its count must fit the remaining bytes and its LENGTH_ maximum, must be at least 1,
 * must end in zero and must contain no earlier zero. The first failure returns its error code at
 * once. Only a complete pass reaches TransferData, which moves the staged bytes into the public
 * strings.
 */
namespace ResData
{
    using System;
    using tsf4g_tdr_csharp;
    using Assets.Plugins.Common;

    public class ResCutSceneInteractConfig
    {
        public ushort wID;
        /// <summary>
        /// A single byte read between wID and wCharacterResID, so the header takes 2 + 1 + 2 = 5
        /// bytes of the buffer.
        /// </summary>
        public byte bIsCondID;
        public ushort wCharacterResID;
        /// <summary>
        /// Staging buffers, one for each string. Each starts at one byte, is replaced when a larger
        /// count arrives, and is set to null by TransferData.
        /// </summary>
        private byte[] szQuestion_ByteArray;
        private byte[] szAnswer1_ByteArray;
        private byte[] szAnswer2_ByteArray;
        private byte[] szAnswer3_ByteArray;
		private byte[] szUnlockCondDesc1_ByteArray;
		private byte[] szUnlockCondDesc2_ByteArray;
		private byte[] szUnlockCondDesc3_ByteArray;
        /// <summary>
        /// Read after all seven strings, in this order: wTriggerSectionID, then wAnswerTriggerID1,
        /// 2 and 3, each as a 16-bit value.
        /// </summary>
        public ushort wTriggerSectionID;
        public ushort wAnswerTriggerID1;
        public ushort wAnswerTriggerID2;
        public ushort wAnswerTriggerID3;
		/// <summary>
		/// The constructor creates three entries, and unpack fills them in place rather than
		/// allocating new ones. A caller holding one of these entries therefore sees it updated.
		/// </summary>
		public ResCond[] astAnswerUnlockCond;
        /// <summary>
        /// These strings stay String.Empty until a full unpack succeeds, because only TransferData
        /// writes them.
        /// </summary>
        public string szQuestion;
        public string szAnswer1;
        public string szAnswer2;
        public string szAnswer3;
		public string szUnlockCondDesc1;
		public string szUnlockCondDesc2;
		public string szUnlockCondDesc3;
        public static readonly uint BASEVERSION = ((uint) 1U);
        public static readonly uint CURRVERSION = ((uint) 1U);
        /// <summary>
        /// The question and the answers accept counts up to 128 and the unlock descriptions up to
        /// 256, each including the terminator. A question can therefore carry at most 127 bytes of
        /// text.
        /// </summary>
        public static readonly uint LENGTH_szQuestion = ((uint) 128U);
        public static readonly uint LENGTH_szAnswer1 = ((uint) 128U);
        public static readonly uint LENGTH_szAnswer2 = ((uint) 128U);
        public static readonly uint LENGTH_szAnswer3 = ((uint) 128U);
		public static readonly uint LENGTH_szUnlockCondDesc1 = ((uint)256U);
		public static readonly uint LENGTH_szUnlockCondDesc2 = ((uint)256U);
		public static readonly uint LENGTH_szUnlockCondDesc3 = ((uint)256U);

        /// <summary>
        /// Creates the three ResCond objects in advance. unpack calls unpack on each element, so a
        /// null entry would throw a NullReferenceException there.
        /// </summary>
        public ResCutSceneInteractConfig()
        {
            this.szQuestion_ByteArray = new byte[1];
            this.szAnswer1_ByteArray = new byte[1];
            this.szAnswer2_ByteArray = new byte[1];
            this.szAnswer3_ByteArray = new byte[1];
			this.szUnlockCondDesc1_ByteArray = new byte[1];
			this.szUnlockCondDesc2_ByteArray = new byte[1];
			this.szUnlockCondDesc3_ByteArray = new byte[1];
			// The size 3 here must match the loop bound in unpack, because unpack reads exactly
			// three ResCond entries from the buffer.
			this.astAnswerUnlockCond = new ResCond[3];
			for (int i = 0; i < 3; ++i )
			{
				this.astAnswerUnlockCond[i] = new ResCond();
			}
            szQuestion = System.String.Empty;
            szAnswer1 = System.String.Empty;
            szAnswer2 = System.String.Empty;
            szAnswer3 = System.String.Empty;
			szUnlockCondDesc1 = System.String.Empty;
			szUnlockCondDesc2 = System.String.Empty;
			szUnlockCondDesc3 = System.String.Empty;
        }

        /// <summary>
        /// Decodes each staging array with StringOperator.ToUtf8String and then releases it, for
        /// all seven strings.
        /// </summary>
        private void TransferData()
        {
            this.szQuestion = StringOperator.ToUtf8String(szQuestion_ByteArray);
            this.szQuestion_ByteArray = null;
            this.szAnswer1 = StringOperator.ToUtf8String(szAnswer1_ByteArray);
            this.szAnswer1_ByteArray = null;
            this.szAnswer2 = StringOperator.ToUtf8String(szAnswer2_ByteArray);
            this.szAnswer2_ByteArray = null;
            this.szAnswer3 = StringOperator.ToUtf8String(szAnswer3_ByteArray);
            this.szAnswer3_ByteArray = null;
			this.szUnlockCondDesc1 = StringOperator.ToUtf8String(szUnlockCondDesc1_ByteArray);
			this.szUnlockCondDesc1_ByteArray = null;
			this.szUnlockCondDesc2 = StringOperator.ToUtf8String(szUnlockCondDesc2_ByteArray);
			this.szUnlockCondDesc2_ByteArray = null;
			this.szUnlockCondDesc3 = StringOperator.ToUtf8String(szUnlockCondDesc3_ByteArray);
			this.szUnlockCondDesc3_ByteArray = null;
        }

        /// <summary>
        /// There is nothing to set up, so this returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            
            return errorType;
        }

        /// <summary>
        /// Returns TDR_NO_ERROR once everything is read, or else the first error met. Fields read
        /// before a failure keep their new values, but the public strings do not change.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. For example, a cutVer
            // of 3 is read as 1, and that adjusted value is passed on to each ResCond.
            if(cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;

            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            }
            // The header is read first, and the strings follow only after it.
            errorType = srcBuf.readUInt16(ref this.wID);
            if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;

            }
            errorType = srcBuf.readUInt8(ref this.bIsCondID);
            if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;

            }
            errorType = srcBuf.readUInt16(ref this.wCharacterResID);
            if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;

            }
            {
                // Each string is a 32-bit count followed by that many bytes, and the count
                // includes the closing zero.
                uint szQuestionSize = 0;
                errorType = srcBuf.readUInt32(ref szQuestionSize);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                // Rejects a count larger than the remaining bytes before allocating anything, so a
                // corrupt prefix cannot cause a large allocation.
                if (szQuestionSize > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // Allocates only when the current array is too small. A count of 1 reuses the
                // initial one-byte array.
                if (szQuestionSize > szQuestion_ByteArray.GetLength(0))
                {
                    if (szQuestionSize <= LENGTH_szQuestion)
                    {
                        szQuestion_ByteArray = new byte[szQuestionSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                // A count of 0 passes the allocation check, because 0 is not greater than 1, and
                // is rejected here as too small.
                if ((1 > szQuestionSize))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                errorType = srcBuf.readCString(ref this.szQuestion_ByteArray, (int)szQuestionSize);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                // The last counted byte must be zero, otherwise the string would be unterminated.
                if (this.szQuestion_ByteArray[szQuestionSize - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Rejects an embedded zero. For example, 'h','i',0 with a count of 3 gives 2 + 1 =
                // 3 and passes, while 'h',0,'i',0 with a count of 4 gives 2 and fails.
                int _strLen_ = TdrTypeUtil.cstrlen(this.szQuestion_ByteArray) + 1;
                if (szQuestionSize != _strLen_)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // The answers share the 128-byte limit. A count of 129 passes the remaining-bytes
                // check if enough data is left, but then returns TDR_ERR_STR_LEN_TOO_BIG.
                uint szAnswer1Size = 0;
                errorType = srcBuf.readUInt32(ref szAnswer1Size);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (szAnswer1Size > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (szAnswer1Size > szAnswer1_ByteArray.GetLength(0))
                {
                    if (szAnswer1Size <= LENGTH_szAnswer1)
                    {
                        szAnswer1_ByteArray = new byte[szAnswer1Size];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((1 > szAnswer1Size))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                errorType = srcBuf.readCString(ref this.szAnswer1_ByteArray, (int)szAnswer1Size);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (this.szAnswer1_ByteArray[szAnswer1Size - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int _strLen_ = TdrTypeUtil.cstrlen(this.szAnswer1_ByteArray) + 1;
                if (szAnswer1Size != _strLen_)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // Same checks as the first answer. The buffer position now sits just past
                // szAnswer1's bytes.
                uint szAnswer2Size = 0;
                errorType = srcBuf.readUInt32(ref szAnswer2Size);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (szAnswer2Size > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (szAnswer2Size > szAnswer2_ByteArray.GetLength(0))
                {
                    if (szAnswer2Size <= LENGTH_szAnswer2)
                    {
                        szAnswer2_ByteArray = new byte[szAnswer2Size];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((1 > szAnswer2Size))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                errorType = srcBuf.readCString(ref this.szAnswer2_ByteArray, (int)szAnswer2Size);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (this.szAnswer2_ByteArray[szAnswer2Size - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int _strLen_ = TdrTypeUtil.cstrlen(this.szAnswer2_ByteArray) + 1;
                if (szAnswer2Size != _strLen_)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // The third answer is the last 128-limited string. The unlock descriptions come
                // next.
                uint szAnswer3Size = 0;
                errorType = srcBuf.readUInt32(ref szAnswer3Size);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (szAnswer3Size > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (szAnswer3Size > szAnswer3_ByteArray.GetLength(0))
                {
                    if (szAnswer3Size <= LENGTH_szAnswer3)
                    {
                        szAnswer3_ByteArray = new byte[szAnswer3Size];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((1 > szAnswer3Size))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                errorType = srcBuf.readCString(ref this.szAnswer3_ByteArray, (int)szAnswer3Size);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (this.szAnswer3_ByteArray[szAnswer3Size - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int _strLen_ = TdrTypeUtil.cstrlen(this.szAnswer3_ByteArray) + 1;
                if (szAnswer3Size != _strLen_)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
			{
				// Unlock descriptions allow counts up to 256, twice the answer limit, and are
				// otherwise checked the same way.
				uint szUnlockCondDesc1Size = 0;
				errorType = srcBuf.readUInt32(ref szUnlockCondDesc1Size);
				if (TdrError.ErrorType.TDR_NO_ERROR != errorType)
				{
					return errorType;
				}
				if (szUnlockCondDesc1Size > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (szUnlockCondDesc1Size > szUnlockCondDesc1_ByteArray.GetLength(0))
				{
					if (szUnlockCondDesc1Size <= LENGTH_szUnlockCondDesc1)
					{
						szUnlockCondDesc1_ByteArray = new byte[szUnlockCondDesc1Size];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if ((1 > szUnlockCondDesc1Size))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				errorType = srcBuf.readCString(ref this.szUnlockCondDesc1_ByteArray, (int)szUnlockCondDesc1Size);
				if (TdrError.ErrorType.TDR_NO_ERROR != errorType)
				{
					return errorType;
				}
				if (this.szUnlockCondDesc1_ByteArray[szUnlockCondDesc1Size - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int _strLen_ = TdrTypeUtil.cstrlen(this.szUnlockCondDesc1_ByteArray) + 1;
				if (szUnlockCondDesc1Size != _strLen_)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				// A failure in this block leaves szUnlockCondDesc1's staged bytes read but not
				// converted, because TransferData has not yet run.
				uint szUnlockCondDesc2Size = 0;
				errorType = srcBuf.readUInt32(ref szUnlockCondDesc2Size);
				if (TdrError.ErrorType.TDR_NO_ERROR != errorType)
				{
					return errorType;
				}
				if (szUnlockCondDesc2Size > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (szUnlockCondDesc2Size > szUnlockCondDesc2_ByteArray.GetLength(0))
				{
					if (szUnlockCondDesc2Size <= LENGTH_szUnlockCondDesc2)
					{
						szUnlockCondDesc2_ByteArray = new byte[szUnlockCondDesc2Size];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if ((1 > szUnlockCondDesc2Size))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				errorType = srcBuf.readCString(ref this.szUnlockCondDesc2_ByteArray, (int)szUnlockCondDesc2Size);
				if (TdrError.ErrorType.TDR_NO_ERROR != errorType)
				{
					return errorType;
				}
				if (this.szUnlockCondDesc2_ByteArray[szUnlockCondDesc2Size - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int _strLen_ = TdrTypeUtil.cstrlen(this.szUnlockCondDesc2_ByteArray) + 1;
				if (szUnlockCondDesc2Size != _strLen_)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				// The last string field. The fixed-width trigger IDs follow directly after its
				// bytes.
				uint szUnlockCondDesc3Size = 0;
				errorType = srcBuf.readUInt32(ref szUnlockCondDesc3Size);
				if (TdrError.ErrorType.TDR_NO_ERROR != errorType)
				{
					return errorType;
				}
				if (szUnlockCondDesc3Size > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (szUnlockCondDesc3Size > szUnlockCondDesc3_ByteArray.GetLength(0))
				{
					if (szUnlockCondDesc3Size <= LENGTH_szUnlockCondDesc3)
					{
						szUnlockCondDesc3_ByteArray = new byte[szUnlockCondDesc3Size];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if ((1 > szUnlockCondDesc3Size))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				errorType = srcBuf.readCString(ref this.szUnlockCondDesc3_ByteArray, (int)szUnlockCondDesc3Size);
				if (TdrError.ErrorType.TDR_NO_ERROR != errorType)
				{
					return errorType;
				}
				if (this.szUnlockCondDesc3_ByteArray[szUnlockCondDesc3Size - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int _strLen_ = TdrTypeUtil.cstrlen(this.szUnlockCondDesc3_ByteArray) + 1;
				if (szUnlockCondDesc3Size != _strLen_)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
            // Read only after all seven strings are valid. Any read error stops decoding before
            // the ResCond entries.
            errorType = srcBuf.readUInt16(ref this.wTriggerSectionID);
            if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;

            }
            errorType = srcBuf.readUInt16(ref this.wAnswerTriggerID1);
            if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;

            }
            errorType = srcBuf.readUInt16(ref this.wAnswerTriggerID2);
            if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;

            }
            errorType = srcBuf.readUInt16(ref this.wAnswerTriggerID3);
            if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;

            }
			// Loops exactly three times to match the array built in the constructor. Each ResCond
			// reads its bytes right after wAnswerTriggerID3 and receives the adjusted cutVer, not
			// the caller's original value.
			for( int i = 0; i < 3; ++i)
			{
				errorType = astAnswerUnlockCond[i].unpack(ref srcBuf, cutVer);

				if( TdrError.ErrorType.TDR_NO_ERROR != errorType  )
				{
					return errorType;
				}
			}
            // Conversion waits until the ResCond entries also succeed. A failure there leaves all
            // seven public strings unchanged, even though their bytes were already checked.
            TransferData();

            return errorType;
        }
    }
}
