/*
 * Defines five record types that each fill their public fields from a TdrReadBuf by reading, in a
 * fixed order, scalar values, fixed-count arrays of nested items and length-prefixed byte strings.
 * Each constructor pre-creates every nested item and a one-byte buffer per string, so unpack can
 * call each element's own unpack and can resize the buffers as string lengths arrive. unpack first
 * clamps the requested cut version, then reads field by field and stops at the first non-success
 * code, which it returns. Only after every read succeeds does TransferData pass each raw buffer
 * through StringOperator.ToUtf8String into the public string and drop the buffer. construct
 * changes nothing and reports success.
 */
using System;

namespace ResData
{
	/// <summary>
	/// Main-line record: eight scalars, three trigger items, six condition items, three
	/// skip-condition items, two complete-condition items and a remark string of at most 64 wire
	/// bytes, read in that order.
	/// </summary>
	public class ResNewbieGuideMainLineConf
	{
		/// <summary>
		/// Both version constants are 1, so after unpack clamps cutVer its value is always 1, and
		/// that value is what every nested unpack receives.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public UInt32 dwID;
		public Int32 iPriority;
		public UInt16 wMinLevel;
		public UInt16 wMaxLevel;
		public byte bCanNotSkip;
		public byte bMustTrigger;
		public byte bSaveType;
		public Int32 iSavePoint;
		public ResNewbieGuideTriggerTimeItem[] astTriggers;
		/// <summary>
		/// Caps the remark's wire length, which counts the trailing zero byte, so the text itself
		/// holds at most 63 bytes.
		/// </summary>
		public static readonly UInt32 LENGTH_szRemark = 64;
		/// <summary>
		/// Staging buffer for the remark bytes. It starts at one byte, is replaced by a larger
		/// array when a longer length arrives, and is set to null by TransferData once the string
		/// is built.
		/// </summary>
		private byte[] szRemark_ByteArray;
		public string szRemark;
		public ResNewbieGuideTriggerConditionItem[] astConditions;
		public ResNewbieGuideTriggerConditionItem[] astSkipConditions;
		public ResNewbieGuideTriggerConditionItem[] astCompleteConditions;
		

		/// <summary>
		/// Runs only after every read and check has passed, so szRemark is replaced only when the
		/// whole record decoded.
		/// </summary>
		private void TransferData()
		{
			szRemark =  Assets.Plugins.Common.StringOperator.ToUtf8String(szRemark_ByteArray);
			szRemark_ByteArray = null;
		}

		/// <summary>
		/// Leaves all fields untouched and always reports TDR_NO_ERROR.
		/// </summary>
		public  tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// The array sizes here must match the loop counts in unpack (3, 6, 3, 2), because unpack
		/// indexes these slots directly and calls unpack on each existing element.
		/// </summary>
		public ResNewbieGuideMainLineConf()
		{
			astTriggers = new ResNewbieGuideTriggerTimeItem[3];
			for (int i = 0; i < 3; i++)
			{
				astTriggers[i] = new ResNewbieGuideTriggerTimeItem();
			}
			szRemark_ByteArray = new byte[1];
			// szRemark starts empty, so a record that was never unpacked still holds a non-null
			// string.
			szRemark = string.Empty;
			astConditions = new ResNewbieGuideTriggerConditionItem[6];
			for (int i = 0; i < 6; i++)
			{
				astConditions[i] = new ResNewbieGuideTriggerConditionItem();
			}
			astSkipConditions = new ResNewbieGuideTriggerConditionItem[3];
			for (int i = 0; i < 3; i++)
			{
				astSkipConditions[i] = new ResNewbieGuideTriggerConditionItem();
			}
			astCompleteConditions = new ResNewbieGuideTriggerConditionItem[2];
			for (int i = 0; i < 2; i++)
			{
				astCompleteConditions[i] = new ResNewbieGuideTriggerConditionItem();
			}

		}

		/// <summary>
		/// Reads from srcBuf in strict wire order and returns the first non-success code. Fields
		/// read before a failure keep their new values, while later ones keep what they had.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means the current version, and anything above CURRVERSION is lowered
			// to it: 0 → 1, 1 → 1, 9 → 1.
			if(cutVer==0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret=srcBuf.readUInt32(ref dwID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iPriority);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wMinLevel);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wMaxLevel);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt8(ref bCanNotSkip);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt8(ref bMustTrigger);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt8(ref bSaveType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iSavePoint);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// Each nested item decodes itself and advances srcBuf, so the element order is part of
			// the format: triggers, then conditions, skip conditions and complete conditions.
			for (UInt32 i = 0; i < 3; i++)
			{
				ret = astTriggers[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			for (UInt32 i = 0; i < 6; i++)
			{
				ret = astConditions[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			for (UInt32 i = 0; i < 3; i++)
			{
				ret = astSkipConditions[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			for (UInt32 i = 0; i < 2; i++)
			{
				ret = astCompleteConditions[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			// The remark is read after all nested arrays even though it is declared before them.
			// The wire order is the order of these calls, not the field order.
			UInt32	szRemark_Length = 0;
			ret = srcBuf.readUInt32(ref szRemark_Length);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// Rejects a prefix that claims more bytes than srcBuf still holds, before any buffer
			// is allocated.
			if (szRemark_Length > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			// The buffer is replaced only when it is too small, and never beyond LENGTH_szRemark.
			// A length of 40 gives a new 40-byte array; a length of 65 returns
			// TDR_ERR_STR_LEN_TOO_BIG.
			if (szRemark_Length > szRemark_ByteArray.GetLength(0) )
			{
				if (szRemark_Length <= LENGTH_szRemark)
					szRemark_ByteArray = new byte[szRemark_Length];
				else
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// A zero length passes the size check above (0 is not greater than 1) and is turned
			// away here, since even an empty string needs its zero terminator.
			if (1 > szRemark_Length)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			ret = srcBuf.readCString(ref szRemark_ByteArray, (Int32)szRemark_Length);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// The last byte read must be the zero terminator. Indexing with szRemark_Length-1
			// stays in range because the length is at least 1 and the buffer holds at least that
			// many bytes.
			if (szRemark_ByteArray[szRemark_Length-1] != 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The first zero must be the last byte. For length 3 with bytes 'a','b',0, cstrlen
			// gives 2 and 2+1 matches; for length 4 with 'a',0,'b',0 it gives 1+1 = 2 and fails
			// with TDR_ERR_STR_LEN_CONFLICT.
			Int32 itemsize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szRemark_ByteArray)+1;
			if (szRemark_Length != (UInt32)itemsize)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			TransferData();

			return ret;
		} // unpack

	}

	/// <summary>
	/// Lighter main-line record: five scalars, with the save type as a 32-bit signed value, then
	/// three trigger items, three conditions, three skip conditions and a remark of at most 64 wire
	/// bytes. It has no complete conditions.
	/// </summary>
	public class ResWeakGuideMainLineConf
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public UInt32 dwID;
		public Int32 iPriority;
		public UInt16 wMinLevel;
		public UInt16 wMaxLevel;
		public Int32 iSaveType;
		public ResNewbieGuideTriggerTimeItem[] astTriggers;
		public static readonly UInt32 LENGTH_szRemark = 64;
		private byte[] szRemark_ByteArray;
		public string szRemark;
		public ResNewbieGuideTriggerConditionItem[] astConditions;
		public ResNewbieGuideTriggerConditionItem[] astSkipConditions;
		

		private void TransferData()
		{
			szRemark =  Assets.Plugins.Common.StringOperator.ToUtf8String(szRemark_ByteArray);
			szRemark_ByteArray = null;
		}

		public  tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Sizes must match unpack's loops (3, 3, 3). astConditions has three slots here, against
		/// six in ResNewbieGuideMainLineConf.
		/// </summary>
		public ResWeakGuideMainLineConf()
		{
			astTriggers = new ResNewbieGuideTriggerTimeItem[3];
			for (int i = 0; i < 3; i++)
			{
				astTriggers[i] = new ResNewbieGuideTriggerTimeItem();
			}
			szRemark_ByteArray = new byte[1];
			szRemark = string.Empty;
			astConditions = new ResNewbieGuideTriggerConditionItem[3];
			for (int i = 0; i < 3; i++)
			{
				astConditions[i] = new ResNewbieGuideTriggerConditionItem();
			}
			astSkipConditions = new ResNewbieGuideTriggerConditionItem[3];
			for (int i = 0; i < 3; i++)
			{
				astSkipConditions[i] = new ResNewbieGuideTriggerConditionItem();
			}

		}

		/// <summary>
		/// Follows the same decoding steps and string checks as ResNewbieGuideMainLineConf.unpack,
		/// with fewer scalars and arrays; the remark is again read last.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer==0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret=srcBuf.readUInt32(ref dwID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iPriority);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wMinLevel);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wMaxLevel);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iSaveType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			for (UInt32 i = 0; i < 3; i++)
			{
				ret = astTriggers[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			for (UInt32 i = 0; i < 3; i++)
			{
				ret = astConditions[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			for (UInt32 i = 0; i < 3; i++)
			{
				ret = astSkipConditions[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			// The same bounds apply: the length counts the terminator, must lie between 1 and 64,
			// must fit in srcBuf's remaining bytes, and must equal the position of the first zero
			// plus one.
			UInt32	szRemark_Length = 0;
			ret = srcBuf.readUInt32(ref szRemark_Length);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szRemark_Length > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			if (szRemark_Length > szRemark_ByteArray.GetLength(0) )
			{
				if (szRemark_Length <= LENGTH_szRemark)
					szRemark_ByteArray = new byte[szRemark_Length];
				else
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > szRemark_Length)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			ret = srcBuf.readCString(ref szRemark_ByteArray, (Int32)szRemark_Length);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szRemark_ByteArray[szRemark_Length-1] != 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			Int32 itemsize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szRemark_ByteArray)+1;
			if (szRemark_Length != (UInt32)itemsize)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			TransferData();

			return ret;
		} // unpack

	}

	/// <summary>
	/// Script step record: four scalars, two prepare-go items, two byte values, eight Int32
	/// parameters and two strings each capped at 64 wire bytes, read in that order.
	/// </summary>
	public class ResWeakGuideScriptConf
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public UInt32 dwMainLineID;
		public UInt32 dwIndex;
		public UInt16 wType;
		public UInt16 wDelayTime;
		public ResNewbieGuidePrepareGoData[] astPrepareGoData;
		public byte bPrepareGoLayerName;
		public byte bIsReport;
		/// <summary>
		/// The constructor fixes this at eight entries. unpack writes each one in place through ref
		/// IntParam[i], so a shorter array would throw an index-out-of-range exception.
		/// </summary>
		public Int32[] IntParam;
		public static readonly UInt32 LENGTH_szStrParam0 = 64;
		private byte[] szStrParam0_ByteArray;
		public string szStrParam0;
		public static readonly UInt32 LENGTH_szStrParam1 = 64;
		private byte[] szStrParam1_ByteArray;
		public string szStrParam1;
		

		/// <summary>
		/// Both buffers are converted together, so neither string changes unless both passed their
		/// checks.
		/// </summary>
		private void TransferData()
		{
			szStrParam0 =  Assets.Plugins.Common.StringOperator.ToUtf8String(szStrParam0_ByteArray);
			szStrParam0_ByteArray = null;
			szStrParam1 =  Assets.Plugins.Common.StringOperator.ToUtf8String(szStrParam1_ByteArray);
			szStrParam1_ByteArray = null;
		}

		public  tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public ResWeakGuideScriptConf()
		{
			astPrepareGoData = new ResNewbieGuidePrepareGoData[2];
			for (int i = 0; i < 2; i++)
			{
				astPrepareGoData[i] = new ResNewbieGuidePrepareGoData();
			}
			IntParam = new Int32[8];
			szStrParam0_ByteArray = new byte[1];
			szStrParam0 = string.Empty;
			szStrParam1_ByteArray = new byte[1];
			szStrParam1 = string.Empty;

		}

		/// <summary>
		/// Reads scalars, nested items and parameters, then szStrParam0 and szStrParam1 one after
		/// the other. A failure in the second string returns before TransferData, leaving both
		/// public strings as they were.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer==0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret=srcBuf.readUInt32(ref dwMainLineID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt32(ref dwIndex);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wDelayTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			for (UInt32 i = 0; i < 2; i++)
			{
				ret = astPrepareGoData[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			ret=srcBuf.readUInt8(ref bPrepareGoLayerName);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt8(ref bIsReport);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// The parameters are consecutive Int32 values with no count prefix, and all eight are
			// always read.
			for (UInt32 i = 0; i < 8; i++)
			{
				ret=srcBuf.readInt32(ref IntParam[i]);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;

			}
			// Each string has its own length prefix just before its bytes, and szStrParam0 is
			// consumed fully before szStrParam1's prefix is read.
			UInt32	szStrParam0_Length = 0;
			ret = srcBuf.readUInt32(ref szStrParam0_Length);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szStrParam0_Length > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			if (szStrParam0_Length > szStrParam0_ByteArray.GetLength(0) )
			{
				if (szStrParam0_Length <= LENGTH_szStrParam0)
					szStrParam0_ByteArray = new byte[szStrParam0_Length];
				else
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > szStrParam0_Length)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			ret = srcBuf.readCString(ref szStrParam0_ByteArray, (Int32)szStrParam0_Length);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szStrParam0_ByteArray[szStrParam0_Length-1] != 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			Int32 itemsize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStrParam0_ByteArray)+1;
			if (szStrParam0_Length != (UInt32)itemsize)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			UInt32	szStrParam1_Length = 0;
			ret = srcBuf.readUInt32(ref szStrParam1_Length);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szStrParam1_Length > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			if (szStrParam1_Length > szStrParam1_ByteArray.GetLength(0) )
			{
				if (szStrParam1_Length <= LENGTH_szStrParam1)
					szStrParam1_ByteArray = new byte[szStrParam1_Length];
				else
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > szStrParam1_Length)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			ret = srcBuf.readCString(ref szStrParam1_ByteArray, (Int32)szStrParam1_Length);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szStrParam1_ByteArray[szStrParam1_Length-1] != 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// itemsize is reused from the first string's check and recomputed here for the second
			// buffer.
			itemsize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStrParam1_ByteArray)+1;
			if (szStrParam1_Length != (UInt32)itemsize)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			TransferData();

			return ret;
		} // unpack

	}

	/// <summary>
	/// Guide script record: four scalars, a report byte, two Int32 settings, twelve Int32
	/// parameters, then szStrParam0 of up to 256 wire bytes and szStrParam1 of up to 64.
	/// </summary>
	public class ResNewbieGuideScriptConf
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public UInt32 dwMainLineID;
		public UInt32 dwIndex;
		public UInt16 wType;
		public UInt16 wDelayTime;
		public byte bIsReport;
		public Int32 iPlayScreen;
		public Int32 iSkipType;
		public Int32[] IntParam;
		/// <summary>
		/// A larger cap than the other strings: up to 255 bytes of text plus the terminator. A
		/// prefix of 257 returns TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly UInt32 LENGTH_szStrParam0 = 256;
		private byte[] szStrParam0_ByteArray;
		public string szStrParam0;
		public static readonly UInt32 LENGTH_szStrParam1 = 64;
		private byte[] szStrParam1_ByteArray;
		public string szStrParam1;
		

		private void TransferData()
		{
			szStrParam0 =  Assets.Plugins.Common.StringOperator.ToUtf8String(szStrParam0_ByteArray);
			szStrParam0_ByteArray = null;
			szStrParam1 =  Assets.Plugins.Common.StringOperator.ToUtf8String(szStrParam1_ByteArray);
			szStrParam1_ByteArray = null;
		}

		public  tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public ResNewbieGuideScriptConf()
		{
			// Twelve slots to match the loop in unpack; this record has no nested items to
			// pre-create.
			IntParam = new Int32[12];
			szStrParam0_ByteArray = new byte[1];
			szStrParam0 = string.Empty;
			szStrParam1_ByteArray = new byte[1];
			szStrParam1 = string.Empty;

		}

		/// <summary>
		/// Same flow as ResWeakGuideScriptConf.unpack but without prepare-go items: scalars, twelve
		/// parameters, then the two strings.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer==0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret=srcBuf.readUInt32(ref dwMainLineID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt32(ref dwIndex);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wDelayTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt8(ref bIsReport);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iPlayScreen);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iSkipType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			for (UInt32 i = 0; i < 12; i++)
			{
				ret=srcBuf.readInt32(ref IntParam[i]);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;

			}
			UInt32	szStrParam0_Length = 0;
			ret = srcBuf.readUInt32(ref szStrParam0_Length);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szStrParam0_Length > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			// With the 256 cap, a 200-byte prefix replaces the one-byte buffer with a 200-byte
			// array, while the same prefix on szStrParam1 below would be rejected as too big.
			if (szStrParam0_Length > szStrParam0_ByteArray.GetLength(0) )
			{
				if (szStrParam0_Length <= LENGTH_szStrParam0)
					szStrParam0_ByteArray = new byte[szStrParam0_Length];
				else
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > szStrParam0_Length)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			ret = srcBuf.readCString(ref szStrParam0_ByteArray, (Int32)szStrParam0_Length);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szStrParam0_ByteArray[szStrParam0_Length-1] != 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			Int32 itemsize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStrParam0_ByteArray)+1;
			if (szStrParam0_Length != (UInt32)itemsize)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			UInt32	szStrParam1_Length = 0;
			ret = srcBuf.readUInt32(ref szStrParam1_Length);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szStrParam1_Length > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			if (szStrParam1_Length > szStrParam1_ByteArray.GetLength(0) )
			{
				if (szStrParam1_Length <= LENGTH_szStrParam1)
					szStrParam1_ByteArray = new byte[szStrParam1_Length];
				else
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > szStrParam1_Length)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			ret = srcBuf.readCString(ref szStrParam1_ByteArray, (Int32)szStrParam1_Length);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szStrParam1_ByteArray[szStrParam1_Length-1] != 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			itemsize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStrParam1_ByteArray)+1;
			if (szStrParam1_Length != (UInt32)itemsize)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			TransferData();

			return ret;
		} // unpack

	}

	/// <summary>
	/// Record made only of scalars (an id, two UInt16 values and six Int32 values), so it needs no
	/// staging buffers or nested items.
	/// </summary>
	public class ResNewbieGuideFingerConf
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public UInt32 dwID;
		public UInt16 wShowHand;
		public UInt16 wShowCircle;
		public Int32 iStartOffsetX;
		public Int32 iStartOffsetY;
		public Int32 iEndOffsetX;
		public Int32 iEndOffsetY;
		public Int32 iRotation;
		public Int32 iScale;
		

		/// <summary>
		/// Empty because this record has no string fields; unpack still calls it as its last step,
		/// where it does nothing.
		/// </summary>
		private void TransferData()
		{
		}

		public  tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public ResNewbieGuideFingerConf()
		{

		}

		/// <summary>
		/// Reads nine values in declared order and stops at the first failure. With no length data,
		/// the number of bytes consumed depends only on the field types.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer==0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret=srcBuf.readUInt32(ref dwID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wShowHand);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readUInt16(ref wShowCircle);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iStartOffsetX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iStartOffsetY);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iEndOffsetX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iEndOffsetY);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iRotation);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret=srcBuf.readInt32(ref iScale);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			TransferData();

			return ret;
		} // unpack

	}

}
