/*
 * Reads one task record from a TDR read buffer: four uints, five length-prefixed texts, a nested
 * condition record and three award records. The texts are interleaved with the uints, so the wire
 * order is: task ID, type, treasure title, treasure description, group ID, task title, task
 * description, guide flag, guide description, condition, awards. Each text passes the same length,
 * terminator and embedded-zero checks into its own byte array. The first nonzero result from any
 * step is returned at once.
 */
namespace ResData
{
	public class ResSecretTreasureTaskConf
	{
		public uint dwTaskID;
		public uint dwTaskType;
		public uint dwTaskGroupID;
		public uint dwTaskGuideEnable;
		public ResCond stFinishCond;
		public ResAward[] astAward;
		public ResSecretTreasureTaskConf()
		{
			szTreasureTitle_ByteArray = new byte[1];
			szTreasureDescription_ByteArray = new byte[1];
			szTaskTitle_ByteArray = new byte[1];
			szTaskDescription_ByteArray = new byte[1];
			szTaskGuideDescription_ByteArray = new byte[1];
			stFinishCond = new ResCond();
			// The three award slots are created here, because unpack calls unpack on each existing
			// slot rather than creating one.
			astAward = new ResAward[3];
			for( int i = 0;i < 3;++i)
			{
				astAward[i] = new ResAward();
			}

			szTreasureTitle = string.Empty;
			szTreasureDescription = string.Empty;
			szTaskTitle = string.Empty;
			szTaskDescription = string.Empty;
			szTaskGuideDescription = string.Empty;
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Caps, terminator included, on each text's length prefix: 32 bytes for the two titles,
		/// 256 for the three descriptions.
		/// </summary>
		public static readonly uint LENGTH_szTreasureTitle = 32;
		public static readonly uint LENGTH_szTreasureDescription = 256;
		public static readonly uint LENGTH_szTaskTitle = 32;
		public static readonly uint LENGTH_szTaskDescription = 256;
		public static readonly uint LENGTH_szTaskGuideDescription = 256;

		private byte[] szTreasureTitle_ByteArray;
		public string szTreasureTitle;

		private byte[] szTreasureDescription_ByteArray;
		public string szTreasureDescription;

		private byte[] szTaskTitle_ByteArray;
		public string szTaskTitle;

		private byte[] szTaskDescription_ByteArray;
		public string szTaskDescription;

		private byte[] szTaskGuideDescription_ByteArray;
		public string szTaskGuideDescription;

		/// <summary>
		/// Decodes all five byte arrays and nulls each one. It runs only at the end of a successful
		/// unpack, so either all five strings change or none do.
		/// </summary>
		private void TransferData ()
		{
			szTreasureTitle = Assets.Plugins.Common.StringOperator.ToUtf8String (szTreasureTitle_ByteArray);
			szTreasureTitle_ByteArray = null;
			szTreasureDescription = Assets.Plugins.Common.StringOperator.ToUtf8String (szTreasureDescription_ByteArray);
			szTreasureDescription_ByteArray = null;
			szTaskTitle = Assets.Plugins.Common.StringOperator.ToUtf8String (szTaskTitle_ByteArray);
			szTaskTitle_ByteArray = null;
			szTaskDescription = Assets.Plugins.Common.StringOperator.ToUtf8String (szTaskDescription_ByteArray);
			szTaskDescription_ByteArray = null;
			szTaskGuideDescription = Assets.Plugins.Common.StringOperator.ToUtf8String (szTaskGuideDescription_ByteArray);
			szTaskGuideDescription_ByteArray = null;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		/// <summary>
		/// Here cutVer matters: after normalisation it is passed to stFinishCond and to each award,
		/// so the nested records read with the same version.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both versions at 1, the
			// result is 1 for every input.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref this.dwTaskID);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwTaskType);
			if ( iRet != 0 )
			{
				return iRet;
			}

			// First text: a uint length that counts the trailing zero, then that many bytes. A
			// treasure title length of 10 needs 10 bytes left, grows the one-byte array to 10, and
			// requires byte 9 to be the first zero.
			uint stringLen0=0; iRet = srcBuf.readUInt32(ref stringLen0);
			if ( iRet != 0 )
			{
				return iRet;
			}

			if(stringLen0 > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// Growth is capped by LENGTH_szTreasureTitle: a title length of 32 is accepted and 33
			// fails as too big.
			if(stringLen0 > szTreasureTitle_ByteArray.GetLength(0))
			{
				if (stringLen0 <= LENGTH_szTreasureTitle)
				{
					szTreasureTitle_ByteArray = new byte[stringLen0];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			// A zero length passes the growth test against the one-byte array and is rejected here
			// as too small.
			if (1 > stringLen0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szTreasureTitle_ByteArray, (int)stringLen0);
			if ( iRet != 0 )
			{
				return iRet;
			}
			if (0 != szTreasureTitle_ByteArray[stringLen0-1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// cstrlen stops at the first zero, so a length of 4 holding 'a',0,'b',0 yields 1 + 1 =
			// 2 and fails as a conflict.
			int stringLpszLen0 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTreasureTitle_ByteArray) + 1;
			if ( stringLen0 != stringLpszLen0 )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The second text repeats the same steps with its own counters (stringLen1,
			// stringLpszLen1) and the 256-byte description cap.
			uint stringLen1=0; iRet = srcBuf.readUInt32(ref stringLen1);
			if ( iRet != 0 )
			{
				return iRet;
			}

			if(stringLen1 > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(stringLen1 > szTreasureDescription_ByteArray.GetLength(0))
			{
				if (stringLen1 <= LENGTH_szTreasureDescription)
				{
					szTreasureDescription_ByteArray = new byte[stringLen1];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > stringLen1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szTreasureDescription_ByteArray, (int)stringLen1);
			if ( iRet != 0 )
			{
				return iRet;
			}
			if (0 != szTreasureDescription_ByteArray[stringLen1-1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int stringLpszLen1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTreasureDescription_ByteArray) + 1;
			if ( stringLen1 != stringLpszLen1 )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// dwTaskGroupID sits between the treasure texts and the task texts on the wire, so
			// moving this read shifts every later field.
			iRet = srcBuf.readUInt32(ref this.dwTaskGroupID);
			if ( iRet != 0 )
			{
				return iRet;
			}

			// Task title: same checks, capped at 32 bytes.
			uint stringLen2=0; iRet = srcBuf.readUInt32(ref stringLen2);
			if ( iRet != 0 )
			{
				return iRet;
			}

			if(stringLen2 > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(stringLen2 > szTaskTitle_ByteArray.GetLength(0))
			{
				if (stringLen2 <= LENGTH_szTaskTitle)
				{
					szTaskTitle_ByteArray = new byte[stringLen2];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > stringLen2)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szTaskTitle_ByteArray, (int)stringLen2);
			if ( iRet != 0 )
			{
				return iRet;
			}
			if (0 != szTaskTitle_ByteArray[stringLen2-1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int stringLpszLen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTaskTitle_ByteArray) + 1;
			if ( stringLen2 != stringLpszLen2 )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Task description: same checks, capped at 256 bytes.
			uint stringLen3=0; iRet = srcBuf.readUInt32(ref stringLen3);
			if ( iRet != 0 )
			{
				return iRet;
			}

			if(stringLen3 > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(stringLen3 > szTaskDescription_ByteArray.GetLength(0))
			{
				if (stringLen3 <= LENGTH_szTaskDescription)
				{
					szTaskDescription_ByteArray = new byte[stringLen3];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > stringLen3)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szTaskDescription_ByteArray, (int)stringLen3);
			if ( iRet != 0 )
			{
				return iRet;
			}
			if (0 != szTaskDescription_ByteArray[stringLen3-1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int stringLpszLen3 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTaskDescription_ByteArray) + 1;
			if ( stringLen3 != stringLpszLen3 )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The guide flag comes before its description and after the task texts.
			iRet = srcBuf.readUInt32(ref this.dwTaskGuideEnable);
			if ( iRet != 0 )
			{
				return iRet;
			}

			// Guide description: same checks, capped at 256 bytes. This is the last text before
			// the nested records.
			uint stringLen4=0; iRet = srcBuf.readUInt32(ref stringLen4);
			if ( iRet != 0 )
			{
				return iRet;
			}

			if(stringLen4 > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(stringLen4 > szTaskGuideDescription_ByteArray.GetLength(0))
			{
				if (stringLen4 <= LENGTH_szTaskGuideDescription)
				{
					szTaskGuideDescription_ByteArray = new byte[stringLen4];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > stringLen4)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szTaskGuideDescription_ByteArray, (int)stringLen4);
			if ( iRet != 0 )
			{
				return iRet;
			}
			if (0 != szTaskGuideDescription_ByteArray[stringLen4-1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int stringLpszLen4 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTaskGuideDescription_ByteArray) + 1;
			if ( stringLen4 != stringLpszLen4 )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The condition record continues from the current buffer position. If it returns an
			// error, that error is returned before any award is read.
			iRet = stFinishCond.unpack(ref srcBuf, cutVer);
			if ( iRet != 0 )
			{
				return iRet;
			}

			// Awards are read into slots 0 to 2 in order. A failing slot returns at once, leaving
			// later slots untouched.
			for (int i = 0;i < 3;++i)
			{
				iRet = astAward[i].unpack(ref srcBuf, cutVer);
				if ( iRet != 0 )
				{
					return iRet;
				}
			}

			// The texts are decoded only after the condition and all three awards succeed.
			TransferData();

			return iRet;
		}
	}
}
