/*
 * Reads activity configuration records out of a TDR binary buffer. Each class holds one record,
 * and its unpack method reads the fields in a fixed wire order through TdrReadBuf, returning at
 * the first read that does not give TDR_NO_ERROR. Nested records (ResCond, ResAward,
 * ResActItemList, ResCarnivalBoxAwardInfo) are unpacked from the same buffer with the clamped
 * version, so the read position moves straight through the whole tree. Strings arrive as a 32-bit
 * length followed by a zero-terminated byte run, checked against a per-field cap and handed to
 * TransferData once every field has been read. Counted arrays are capped at 10 entries.
 */
using System;
using Assets.Plugins.Common;
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
	/// <summary>
	/// One progress entry of an activity. The title and jump strings only reach szProgressTilte and
	/// szJumpStr once unpack gets to TransferData at its end.
	/// </summary>
	public class ResActProgress
	{

		/// <summary>
		///与activity.tdr中的dwID一致
		/// </summary>
		public uint dwActID;

		/// <summary>
		///活动数据
		/// </summary>
		public byte bActProgressIndex;

		/// <summary>
		///进度项标题，如：活动①
		/// </summary>
		private byte[] szProgressTilte_ByteArray;

		/// <summary>
		///预留参数1
		/// </summary>
		public int iParam1;

		/// <summary>
		///预留参数2
		/// </summary>
		public int iParam2;

		/// <summary>
		///预留参数3
		/// </summary>
		public int iParam3;

		/// <summary>
		///根据不同的刷新类型来刷新：0=永久不刷新，1=每天刷新，2=每周刷新，3=每次礼包开启刷新，255=不涉及刷新
		/// </summary>
		public byte bRefreshType;

		/// <summary>
		///完成是否需要限制：0=完成不需要限制，1=完成需要限制(不满足则灰化)
		/// </summary>
		public byte bIsPreconditions;


		/// <summary>
		///完成条件，其中Val0-3需要策划预先填表，当条件类型需要一些额外参数时放在这里
		/// </summary>
		public ResCond stCompleteCond;

		/// <summary>
		///进度项跳转功能字符串，如：武道大会、龙脉、铁匠铺
		/// </summary>
		private byte[] szJumpStr_ByteArray;

		/// <summary>
		///0无功能, 其它对应emJumpFuncType类型		
		/// </summary>
		public byte bFunctionType;

		/// <summary>
		///有强化正文件时对应emQSortType类型，包括 集市、铁匠、成就
		/// </summary>
		public uint dwFunctionID;

		/// <summary>
		///活动奖励
		/// </summary>
		public ResActItemList stAwardList;

		/// <summary>
		///活动兑换配置
		/// </summary>
		public ResActItemList stBarterList;

		/// <summary>
		///活动额外奖励
		/// </summary>
		public ResActItemList stExtraAwardList;

		/// <summary>
		///客户端排序用的ID, 越小越靠前
		/// </summary>
		public byte bSortIndex;


		/// <summary>
		///进度项标题，如：活动①
		/// </summary>
		public string szProgressTilte;

		/// <summary>
		///进度项跳转功能字符串，如：武道大会、龙脉、铁匠铺
		/// </summary>
		public string szJumpStr;
		/// <summary>
		/// Starts each string buffer at one byte and creates the nested records, so unpack can
		/// compare lengths with GetLength(0) and call the nested unpack methods directly. The
		/// public strings stay empty until an unpack succeeds.
		/// </summary>
		public ResActProgress()
		{
			szProgressTilte_ByteArray = new byte[1];
			stCompleteCond = new ResCond();
			szJumpStr_ByteArray = new byte[1];
			stAwardList = new ResActItemList();
			stBarterList = new ResActItemList();
			stExtraAwardList = new ResActItemList();

			szProgressTilte = string.Empty;
			szJumpStr = string.Empty;
		}

		/// <summary>
		/// Both versions are 1, so after the clamp in unpack the working version for this record is
		/// always 1.
		/// </summary>
		public static readonly uint BASEVERSION = (1);
		public static readonly uint CURRVERSION = (1);
		/// <summary>
		/// Caps on an encoded string length in bytes, terminating zero included: a title may take
		/// at most 64 bytes and a jump string at most 32.
		/// </summary>
		public static readonly uint LENGTH_szProgressTilte = (64);
		public static readonly uint LENGTH_szJumpStr = (32);


		/// <summary>
		/// Passes each raw zero-terminated buffer through StringOperator.ToUtf8String into its
		/// public string field, then drops the reference to the byte array. unpack calls it only
		/// after every field has been read without error.
		/// </summary>
		private void TransferData()
		{
			szProgressTilte = StringOperator.ToUtf8String(szProgressTilte_ByteArray);
			szProgressTilte_ByteArray = null;
			szJumpStr = StringOperator.ToUtf8String(szJumpStr_ByteArray);
			szJumpStr_ByteArray = null;
		}

		/// <summary>
		/// Does no work and always reports TDR_NO_ERROR; the defaults are all set by the
		/// constructor.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		/// <summary>
		/// Reads the record in wire order. A failing step returns at once: fields read before it
		/// hold new values, later ones keep what they had, and TransferData is not reached, so the
		/// string fields stay unchanged.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A version of 0, or one newer than this class knows, is treated as the current
			// version; for example cutVer 5 becomes 1 and cutVer 0 becomes 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}


			// With BASEVERSION and CURRVERSION both 1, the clamp above always leaves cutVer at 1,
			// so this branch can only return if the constants change.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref this.dwActID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bActProgressIndex);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				// Length prefix: the number of bytes in the string, including its terminating
				// zero.
				uint n = (uint)(0);
				iRet = srcBuf.readUInt32(ref n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// A length larger than the unread part of the buffer is refused before anything is
				// allocated or read.
				if (n > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				// The buffer only grows. A length up to the current size reuses the array, and a
				// larger length is allocated exactly if it is within the 64-byte cap; above the
				// cap the read fails. For example n = 20 allocates 20 bytes, while n = 65 returns
				// TDR_ERR_STR_LEN_TOO_BIG.
				if (n > szProgressTilte_ByteArray.GetLength(0))
				{
					if (n <= LENGTH_szProgressTilte)
					{
						szProgressTilte_ByteArray = new byte[n];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}

				}
				// Even an empty string carries its terminator, so n must be at least 1. With n = 0
				// the allocation above is skipped and the read fails here with
				// TDR_ERR_STR_LEN_TOO_SMALL.
				if ((uint)(1) > n)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				iRet = srcBuf.readCString(ref this.szProgressTilte_ByteArray, (Int32)n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// The last of the n bytes must be zero, and cstrlen plus one must equal n, so no
				// earlier zero is allowed. With n = 5, abcd followed by a zero gives 4 + 1 = 5 and
				// passes. ab, zero, d, zero gives 2 + 1 = 3 and returns TDR_ERR_STR_LEN_CONFLICT.
				if (0 != this.szProgressTilte_ByteArray[n - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int strLen_szProgressTilte = TdrTypeUtil.cstrlen(this.szProgressTilte_ByteArray) + 1;
				if (n != strLen_szProgressTilte)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}


			}
			iRet = srcBuf.readInt32(ref this.iParam1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref this.iParam2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref this.iParam3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bRefreshType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bIsPreconditions);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				// The nested condition is read with this record's clamped version and takes its
				// own bytes from the same buffer. It must stay between bIsPreconditions and the
				// jump string to match the wire order.
				iRet = this.stCompleteCond.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}

			{
				// Same length-prefixed string checks as for the title, but capped at 32 bytes
				// through LENGTH_szJumpStr.
				uint n = (uint)(0);
				iRet = srcBuf.readUInt32(ref n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				if (n > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (n > szJumpStr_ByteArray.GetLength(0))
				{
					if (n <= LENGTH_szJumpStr)
					{
						szJumpStr_ByteArray = new byte[n];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}

				}
				if ((uint)(1) > n)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				iRet = srcBuf.readCString(ref this.szJumpStr_ByteArray, (Int32)n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				if (0 != this.szJumpStr_ByteArray[n - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int strLen_szJumpStr = TdrTypeUtil.cstrlen(this.szJumpStr_ByteArray) + 1;
				if (n != strLen_szJumpStr)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}


			}
			// Function type and id follow the jump string directly: one byte, then a 32-bit value.
			iRet = srcBuf.readUInt8(ref this.bFunctionType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwFunctionID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				// The award, barter and extra award lists follow one another in exactly this
				// order; swapping two calls would hand each list the other's bytes.
				iRet = this.stAwardList.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}

			{
				iRet = this.stBarterList.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}

			{
				iRet = this.stExtraAwardList.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}
			iRet = srcBuf.readUInt8(ref this.bSortIndex);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Reached only when every read succeeded. iRet still holds the last successful result
			// here, so the method returns TDR_NO_ERROR after the strings are converted.
			TransferData();
			return iRet;
		}
	}
}

namespace ResData
{

	/// <summary>
	/// Fixed numeric settings plus two nested award records. It has no strings, so its TransferData
	/// does nothing.
	/// </summary>
	public class ResActivityConstant
	{

		/// <summary>
		///限定级数，低于此级数的玩家不发
		/// </summary>
		public ushort wUnlockLevel;

		/// <summary>
		///发奖的概率，按10000比例，例如10000代表必掉
		/// </summary>
		public ushort wBestAwardRatio;

		/// <summary>
		///发的奖励，每日只能获得一次
		/// </summary>
		public uint dwBestAwardDropID;

		/// <summary>
		///多少天后，触发“连续签到满x天发奖”
		/// </summary>
		public ushort wSerialAwardDay;

		/// <summary>
		///连续签到满x天发奖，每日只能获得一次
		/// </summary>
		public ResAward stSerialAwardInfo;

		/// <summary>
		///多少天后，触发“累计签到满x天发奖”
		/// </summary>
		public ushort wSumAwardDay;

		/// <summary>
		///累计签到满x天发奖，每日只能获得一次
		/// </summary>
		public ResAward stSumAwardInfo;

		/// <summary>
		/// Creates both nested awards up front because unpack calls their unpack directly on these
		/// instances.
		/// </summary>
		public ResActivityConstant()
		{
			stSerialAwardInfo = new ResAward();
			stSumAwardInfo = new ResAward();
		}

		public static readonly uint BASEVERSION = (1);
		public static readonly uint CURRVERSION = (1);


		private void TransferData()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Same version clamp as in ResActProgress; with both constants at 1, the too-small
			// branch below cannot return.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}


			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt16(ref this.wUnlockLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt16(ref this.wBestAwardRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwBestAwardDropID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Each day count is read just before its award: wSerialAwardDay then
			// stSerialAwardInfo, later wSumAwardDay then stSumAwardInfo.
			iRet = srcBuf.readUInt16(ref this.wSerialAwardDay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				iRet = this.stSerialAwardInfo.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}
			iRet = srcBuf.readUInt16(ref this.wSumAwardDay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				iRet = this.stSumAwardInfo.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}

			TransferData();
			return iRet;
		}
	}
}

namespace ResData
{

	/// <summary>
	/// A count range paired with a drop id, read as two 16-bit values and then one 32-bit value.
	/// Both bounds are stored exactly as read.
	/// </summary>
	public class ResActivityCheckin
	{

		/// <summary>
		///累计签到次数下界
		/// </summary>
		public ushort wSumCheckinCntLower;

		/// <summary>
		///累计签到次数上界
		/// </summary>
		public ushort wSumCheckinCntUpper;

		/// <summary>
		///规则掉落ID
		/// </summary>
		public uint dwDropID;

		public ResActivityCheckin()
		{
		}

		public static readonly uint BASEVERSION = (1);
		public static readonly uint CURRVERSION = (1);


		private void TransferData()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}


			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt16(ref this.wSumCheckinCntLower);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt16(ref this.wSumCheckinCntUpper);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwDropID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			TransferData();
			return iRet;
		}
	}
}

namespace ResData
{

	/// <summary>
	/// A cumulative check-in day count, a one-byte flag and an award, read in that order. The award
	/// record comes from the constructor and is filled in place.
	/// </summary>
	public class ResActivitySumCheckin
	{

		/// <summary>
		///当前累计签到天数
		/// </summary>
		public ushort wSumCheckinCnt;

		/// <summary>
		///本次累计签到是否有塔罗牌2次抽奖特权
		/// </summary>
		public byte bIsTarot;

		/// <summary>
		///本次累积签到是否有额外奖励
		/// </summary>
		public ResAward stSumCheckinAwardInfo;

		public ResActivitySumCheckin()
		{
			stSumCheckinAwardInfo = new ResAward();
		}

		public static readonly uint BASEVERSION = (1);
		public static readonly uint CURRVERSION = (1);


		private void TransferData()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}


			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt16(ref this.wSumCheckinCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bIsTarot);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				iRet = this.stSumCheckinAwardInfo.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}

			TransferData();
			return iRet;
		}
	}
}

namespace ResData
{

	/// <summary>
	/// A single box entry of a 16-bit count and a 32-bit drop id. ResActivityCarnival reads up to
	/// 10 of these back to back from the same buffer.
	/// </summary>
	public class ResCarnivalBoxAwardInfo
	{

		/// <summary>
		///达到次数
		/// </summary>
		public ushort wNeedCompleteCnt;

		/// <summary>
		///掉落ID
		/// </summary>
		public uint dwDropID;

		public ResCarnivalBoxAwardInfo()
		{
		}

		public static readonly uint BASEVERSION = (1);
		public static readonly uint CURRVERSION = (1);


		private void TransferData()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}


			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt16(ref this.wNeedCompleteCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwDropID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			TransferData();
			return iRet;
		}
	}
}

namespace ResData
{

	/// <summary>
	/// The largest record here. It holds a type header, two length-prefixed time strings, five
	/// 32-bit timing values, a counted list of sub-activity ids, an award and a counted list of box
	/// entries.
	/// </summary>
	public class ResActivityCarnival
	{

		/// <summary>
		///活动ID, 与activity表中的dwID一致
		/// </summary>
		public uint dwID;

		/// <summary>
		///见ActivityEnumDefine.h中的emQCarnivalType, 目前有“礼券商店”业务需要支持1个自动商店和2个选购商店
		/// </summary>
		public byte bCarnivalType;

		/// <summary>
		///见ActivityEnumDefine.h中的emQActivityCtrlType, 不同时间类型的活动配置不同字段
		/// </summary>
		public byte bActivityCtrlType;


		/// <summary>
		///活动起始时间, 格式为年月日时间, 比如2014-06-20 09:00:00
		/// </summary>
		private byte[] szStartTime_ByteArray;

		/// <summary>
		///活动截止时间, 格式为年月日时间, 比如2014-06-20 09:00:00
		/// </summary>
		private byte[] szEndTime_ByteArray;

		/// <summary>
		///开服后多少秒开始
		/// </summary>
		public uint dwStartTimeAfterOpenSvr;

		/// <summary>
		///开始后多少秒结束
		/// </summary>
		public uint dwDurationAfterOpenSvr;

		/// <summary>
		///开始的时间戳， UTC时间， 为从2010-01-01 00:00:00 开始经过的秒数
		/// </summary>
		public uint dwRegisterValidBeginTime;

		/// <summary>
		///有效时间长度， 报名开启canChooseByPlayer后多少秒，活动正式开启并随机组团
		/// </summary>
		public uint dwRegisterValidInterval;

		/// <summary>
		///活动提前开启通知的时间
		/// </summary>
		public uint dwForenoticeBeforeStart;

		/// <summary>
		///子活动个数
		/// </summary>
		public byte bSubActCnt;

		/// <summary>
		///子活动ID列表, 与actprogress.tdr中的dwActID一致
		/// </summary>
		public uint[] SubActIDs;

		/// <summary>
		///进度项总数
		/// </summary>
		public ushort wTotalProgressCnt;

		/// <summary>
		///一次性奖励内容
		/// </summary>
		public ResAward stOnceResAward;

		/// <summary>
		///宝箱奖励类型：选择奖励(emQCarnivalBoxAwardType::es_Choose), 最接近奖励(es_ClosestAward), 发奖时从各个宝箱都给一份
		/// </summary>
		public byte bBoxAwardType;

		/// <summary>
		///宝箱个数
		/// </summary>
		public byte bBoxAwardCnt;

		/// <summary>
		///宝箱奖励概率列表
		/// </summary>
		public ResCarnivalBoxAwardInfo[] astBoxAwardDropList;


		/// <summary>
		///活动起始时间, 格式为年月日时间, 比如2014-06-20 09:00:00
		/// </summary>
		public string szStartTime;

		/// <summary>
		///活动截止时间, 格式为年月日时间, 比如2014-06-20 09:00:00
		/// </summary>
		public string szEndTime;
		/// <summary>
		/// Each counted array starts with one slot, and the box list's slot already holds an entry.
		/// unpack can therefore reuse them without allocating when the count is 0 or 1.
		/// </summary>
		public ResActivityCarnival()
		{
			szStartTime_ByteArray = new byte[1];
			szEndTime_ByteArray = new byte[1];
			SubActIDs = new uint[1];
			stOnceResAward = new ResAward();
			astBoxAwardDropList = new ResCarnivalBoxAwardInfo[1];
			{

				astBoxAwardDropList[0] = new ResCarnivalBoxAwardInfo();

			}

			szStartTime = string.Empty;
			szEndTime = string.Empty;
		}

		public static readonly uint BASEVERSION = (1);
		public static readonly uint CURRVERSION = (1);
		/// <summary>
		/// Both time strings are capped at 32 bytes, terminating zero included.
		/// </summary>
		public static readonly uint LENGTH_szStartTime = (32);
		public static readonly uint LENGTH_szEndTime = (32);


		private void TransferData()
		{
			szStartTime = StringOperator.ToUtf8String(szStartTime_ByteArray);
			szStartTime_ByteArray = null;
			szEndTime = StringOperator.ToUtf8String(szEndTime_ByteArray);
			szEndTime_ByteArray = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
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
			iRet = srcBuf.readUInt8(ref this.bCarnivalType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bActivityCtrlType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				// Start time, checked like the strings in ResActProgress. The prefix must fit in
				// the remaining buffer and lie between 1 and 32, and its last byte must be the
				// only zero.
				uint n = (uint)(0);
				iRet = srcBuf.readUInt32(ref n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				if (n > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (n > szStartTime_ByteArray.GetLength(0))
				{
					if (n <= LENGTH_szStartTime)
					{
						szStartTime_ByteArray = new byte[n];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}

				}
				if ((uint)(1) > n)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				iRet = srcBuf.readCString(ref this.szStartTime_ByteArray, (Int32)n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				if (0 != this.szStartTime_ByteArray[n - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int strLen_szStartTime = TdrTypeUtil.cstrlen(this.szStartTime_ByteArray) + 1;
				if (n != strLen_szStartTime)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}


			}

			{
				// End time, with the same checks and the same 32-byte cap.
				uint n = (uint)(0);
				iRet = srcBuf.readUInt32(ref n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				if (n > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (n > szEndTime_ByteArray.GetLength(0))
				{
					if (n <= LENGTH_szEndTime)
					{
						szEndTime_ByteArray = new byte[n];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}

				}
				if ((uint)(1) > n)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				iRet = srcBuf.readCString(ref this.szEndTime_ByteArray, (Int32)n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				if (0 != this.szEndTime_ByteArray[n - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int strLen_szEndTime = TdrTypeUtil.cstrlen(this.szEndTime_ByteArray) + 1;
				if (n != strLen_szEndTime)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}


			}
			iRet = srcBuf.readUInt32(ref this.dwStartTimeAfterOpenSvr);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwDurationAfterOpenSvr);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwRegisterValidBeginTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwRegisterValidInterval);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwForenoticeBeforeStart);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bSubActCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			// The count byte can reach 255, but more than 10 ids is rejected before any array
			// work; for example bSubActCnt = 11 returns TDR_ERR_REFER_SURPASS_COUNT.
			if ((uint)(10) < this.bSubActCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The id array is replaced only when too short and is never shrunk, so its Length can
			// exceed bSubActCnt. With a count of 0 the one starting slot stays, so bSubActCnt, not
			// Length, gives the number of valid ids.
			if (this.SubActIDs.Length < this.bSubActCnt)
			{
				this.SubActIDs = new uint[this.bSubActCnt];
			}
			// Ids are read one 32-bit value each straight into the array slots. A failure partway
			// through leaves the earlier slots already updated.
			for (int i = 0; i < this.bSubActCnt; ++i)
			{
				iRet = srcBuf.readUInt32(ref this.SubActIDs[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readUInt16(ref this.wTotalProgressCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				iRet = this.stOnceResAward.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}


			}
			iRet = srcBuf.readUInt8(ref this.bBoxAwardType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bBoxAwardCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			// Same cap of 10 for the box entries as for the sub-activity ids.
			if ((uint)(10) < this.bBoxAwardCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// A grown box array gets a fresh entry in every slot before the read loop, because the
			// loop calls unpack on each element. When the existing array is long enough, its
			// entries are reused and overwritten in place.
			if (this.astBoxAwardDropList.Length < this.bBoxAwardCnt)
			{
				this.astBoxAwardDropList = new ResCarnivalBoxAwardInfo[this.bBoxAwardCnt];
				for (int i = 0; i < this.bBoxAwardCnt; ++i)
				{
					this.astBoxAwardDropList[i] = new ResCarnivalBoxAwardInfo();
				}
			}
			// Each box entry takes its own two fields from the buffer. A failure stops the loop
			// and returns that entry's error without converting the time strings.
			for (int i = 0; i < this.bBoxAwardCnt; ++i)
			{
				iRet = this.astBoxAwardDropList[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			// Reached only if all ids and box entries were read; the two time strings are then
			// converted.
			TransferData();
			return iRet;
		}
	}
}

namespace ResData
{

	/// <summary>
	/// A record holding a single length-prefixed string, which unpack reads and TransferData hands
	/// to the public field.
	/// </summary>
	public class ResCarnivalClassInfo
	{

		/// <summary>
		///电池角等8个1v1职业称号名称, 使用;隔开
		/// </summary>
		private byte[] szClassNames_ByteArray;


		/// <summary>
		///电池角等8个1v1职业称号名称, 使用;隔开
		/// </summary>
		public string szClassNames;
		/// <summary>
		/// The one-byte starting buffer is grown by unpack to exactly the prefixed length when
		/// needed.
		/// </summary>
		public ResCarnivalClassInfo()
		{
			szClassNames_ByteArray = new byte[1];
			szClassNames = string.Empty;
		}

		public static readonly uint BASEVERSION = (1);
		public static readonly uint CURRVERSION = (1);
		public static readonly uint LENGTH_szClassNames = (32);


		private void TransferData()
		{
			szClassNames = StringOperator.ToUtf8String(szClassNames_ByteArray);
			szClassNames_ByteArray = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}


			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			{
				uint n = (uint)(0);
				iRet = srcBuf.readUInt32(ref n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// Rejects a prefix longer than the remaining data. The one-byte buffer then grows
				// to exactly n bytes when n is within the 32-byte cap.
				if (n > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (n > szClassNames_ByteArray.GetLength(0))
				{
					if (n <= LENGTH_szClassNames)
					{
						szClassNames_ByteArray = new byte[n];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}

				}
				if ((uint)(1) > n)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				iRet = srcBuf.readCString(ref this.szClassNames_ByteArray, (Int32)n);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// As with the other strings, the run must end on its only zero byte, so 31
				// characters plus the terminator is the longest name list accepted.
				if (0 != this.szClassNames_ByteArray[n - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int strLen_szClassNames = TdrTypeUtil.cstrlen(this.szClassNames_ByteArray) + 1;
				if (n != strLen_szClassNames)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}


			}

			TransferData();
			return iRet;
		}
	}
}
