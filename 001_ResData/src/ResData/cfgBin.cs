/*
 * Battle configuration records are decoded here from a sequential binary buffer using the tsf4g
 * TDR reader. Each class preallocates its fixed-size arrays and nested records in its constructor.
 * Its unpack method then fills those fields in declaration order and returns the first non-success
 * error code it meets. Outer records pass the same buffer by ref, together with their clamped
 * version, to each nested record's unpack, so the read position keeps advancing and the wire
 * layout is the concatenation of the nested layouts. String fields travel as a length prefix
 * followed by zero-terminated bytes; TransferData turns those bytes into a UTF-8 string only after
 * every read has succeeded.
 */
namespace ResData
{
/// <summary>
/// * 战斗解析打印配置
/// </summary>
public class BinBattleAnalysisItemCfg
{
	public int iType;
	/// <summary>
	/// Exactly three slots, filled by unpack's fixed loop of three reads, so the array must keep at
	/// least this length.
	/// </summary>
	public int[] Param;
	/// <summary>
	/// Allocates Param up front so unpack can write each element by ref without any allocation of
	/// its own.
	/// </summary>
	public BinBattleAnalysisItemCfg()
	{
		Param = new int[3];
	}
	/// <summary>
	/// Both constants are 1, so the clamp in unpack turns any cutVer (0, 1 or larger) into 1, and
	/// the too-small check cannot trigger unless BASEVERSION is raised.
	/// </summary>
	public static readonly uint BASEVERSION = 1U;
	public static readonly uint CURRVERSION = 1U;
	#region Analysis Function
	/// <summary>
	/// Hook that unpack calls only after every read succeeds; this record has nothing to convert,
	/// so the hook is empty.
	/// </summary>
	void TransferData()
	{
	}
	/// <summary>
	/// Returns success without touching any field; all default values come from the constructor.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads four 32-bit signed values in the order iType, Param[0], Param[1], Param[2]. On the
	/// first failed read it returns that error, so fields read earlier keep their new values and
	/// later ones keep their old values.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		//判断拆包版本号是否合法
		if ((0U == cutVer) || (CURRVERSION < cutVer))
		{
			// cutVer is a value parameter, so this clamp affects only this call and the nested
			// calls it makes. For example, cutVer 0 or 7 becomes 1.
			cutVer = CURRVERSION;
		}

		//判断当前拆包版本是否小于基础版本（HEAD文件中VERSION指令指定的最低兼容版本）
		if (BASEVERSION > cutVer)
		{
			// Reached only when the clamped version is below BASEVERSION; with both constants at 1
			// the clamped value is always 1.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readInt32(ref this.iType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// The loop bound 3 must match the array length set in the constructor, or the by-ref write
		// would go out of range.
		for (int Param_i = 0; Param_i < 3; Param_i++)
		{
			ret = srcBuf.readInt32(ref this.Param[Param_i]);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		// Runs only on full success, because every failure path has already returned.
		TransferData();
		return ret;
	}
	#endregion
}
/// <summary>
/// 技能测试日志参数
/// </summary>
public class BinBattleAnalysisCfg
{
	public int iSkillId;
	/// <summary>
	/// Four nested item records, decoded back to back right after iSkillId.
	/// </summary>
	public BinBattleAnalysisItemCfg[] astParamItem;
	public BinBattleAnalysisCfg()
	{
		// The elements must exist before unpack runs, because unpack calls each element's own
		// unpack rather than creating new ones.
		astParamItem = new BinBattleAnalysisItemCfg[4];
		for (int astParamItem_i = 0; astParamItem_i < 4; astParamItem_i++)
		{
			astParamItem[astParamItem_i] = new BinBattleAnalysisItemCfg();
		}
	}
	public static readonly uint BASEVERSION = 1U;
	public static readonly uint CURRVERSION = 1U;
	#region Analysis Function
	void TransferData()
	{
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Layout is one 32-bit skill id followed by four item records of four 32-bit values each, so 1
	/// + 4×4 = 17 values are read in total.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		//判断拆包版本号是否合法
		if ((0U == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		//判断当前拆包版本是否小于基础版本（HEAD文件中VERSION指令指定的最低兼容版本）
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readInt32(ref this.iSkillId);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		for (int astParamItem_i = 0; astParamItem_i < 4; astParamItem_i++)
		{
			// Passes the same buffer by ref so each item continues where the previous one stopped.
			// It also passes the already clamped cutVer, so each item applies the same version.
			ret = this.astParamItem[astParamItem_i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		TransferData();
		return ret;
	}
	#endregion
}
/// <summary>
/// /*技能释放条件*/
/// </summary>
public class BinBattleSkillUseConditionCfg
{
	public uint dwId;
	public int iType;
	/// <summary>
	/// Scratch buffer for the raw tip bytes. It starts at one byte and is replaced by an exact-size
	/// array when a longer string arrives. TransferData sets it to null after a successful unpack.
	/// </summary>
	private byte[] szTip_ByteArray;
	public int[] ParamList;
	/// <summary>
	/// Decoded tip text; it stays empty until an unpack completes.
	/// </summary>
	public string szTip;
	public BinBattleSkillUseConditionCfg()
	{
		szTip_ByteArray = new byte[1];
		ParamList = new int[3];
		szTip = string.Empty;
	}
	public static readonly uint BASEVERSION = 1U;
	public static readonly uint CURRVERSION = 1U;
	/// <summary>
	/// Upper bound on the length prefix, counted in bytes including the terminating zero.
	/// </summary>
	public static readonly uint LENGTH_szTip = 256U;
	#region Analysis Function
	void TransferData()
	{
		// Converts the validated bytes into the public string, then releases the byte array, since
		// only the string is kept.
		szTip = Assets.Plugins.Common.StringOperator.ToUtf8String(szTip_ByteArray);
		szTip_ByteArray = null;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads in this order: 32-bit unsigned id, 32-bit type, a length-prefixed tip string, then
	/// three 32-bit parameters. Because the string length varies, the offset of ParamList varies
	/// with it.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		//判断拆包版本号是否合法
		if ((0U == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		//判断当前拆包版本是否小于基础版本（HEAD文件中VERSION指令指定的最低兼容版本）
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readUInt32(ref this.dwId);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readInt32(ref this.iType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// The prefix is the string's byte count including its terminating zero.
		uint srcUsedSize = 0U;
		ret = srcBuf.readUInt32(ref srcUsedSize);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// Checked against the bytes left in the buffer before any allocation, so a prefix larger
		// than the remaining data fails with short-buffer instead of allocating or reading past
		// the end.
		if (srcUsedSize > srcBuf.getLeftSize()) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
		// The array grows only when the prefix exceeds its current length. For example, a prefix
		// of 6 allocates 6 bytes, while a prefix of 300 returns TOO_BIG because it exceeds 256.
		if (srcUsedSize > szTip_ByteArray.GetLength(0))
		{
			if (srcUsedSize <= LENGTH_szTip) szTip_ByteArray = new byte[srcUsedSize];
			else { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
		}

		// A zero prefix slips past the growth check (0 > 1 is false) and is rejected here, because
		// even an empty string needs its terminating zero.
		if (1U > srcUsedSize) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
		// Reads exactly srcUsedSize bytes into the scratch array.
		ret = srcBuf.readCString(ref szTip_ByteArray, (int)srcUsedSize);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// The final byte read must be the terminator.
		if ('\0' != szTip_ByteArray[srcUsedSize - 1]) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
		// cstrlen counts the bytes before the first zero, so adding 1 must equal the prefix. For
		// example, "ab\0" with prefix 3 gives 2 + 1 = 3 and passes, while "a\0b\0" with prefix 4
		// gives 2 and returns a length conflict because of the early zero.
		int cstr_len = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTip_ByteArray) + 1;
		if (srcUsedSize != cstr_len) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
		// The parameters follow the string, so they are read only after the string's length has
		// been validated.
		for (int ParamList_i = 0; ParamList_i < 3; ParamList_i++)
		{
			ret = srcBuf.readInt32(ref this.ParamList[ParamList_i]);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		// The string is converted only here, after all fields are read; any earlier error leaves
		// szTip at its previous value.
		TransferData();
		return ret;
	}
	#endregion
}
/// <summary>
/// /*战斗行为条件配置*/
/// </summary>
public class ResBattleSkipCondtion
{
	/// <summary>
	/// First of the record's two 32-bit values; the decoded order is iCondition, then iParam.
	/// </summary>
	public int iCondition;
	public int iParam;
	public ResBattleSkipCondtion()
	{
	}
	public static readonly uint BASEVERSION = 1U;
	public static readonly uint CURRVERSION = 1U;
	#region Analysis Function
	void TransferData()
	{
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads two 32-bit signed values, first iCondition and then iParam, returning at the first
	/// failure.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		//判断拆包版本号是否合法
		if ((0U == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		//判断当前拆包版本是否小于基础版本（HEAD文件中VERSION指令指定的最低兼容版本）
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readInt32(ref this.iCondition);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readInt32(ref this.iParam);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		TransferData();
		return ret;
	}
	#endregion
}
/// <summary>
/// 战斗增伤配置
/// </summary>
public class BinBattlePlayAddDamageCfg
{
	/// <summary>
	/// First of the record's two 32-bit values; the decoded order is iRound, then iValue.
	/// </summary>
	public int iRound;
	public int iValue;
	public BinBattlePlayAddDamageCfg()
	{
	}
	public static readonly uint BASEVERSION = 1U;
	public static readonly uint CURRVERSION = 1U;
	#region Analysis Function
	void TransferData()
	{
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads iRound and then iValue as 32-bit signed values; this record is decoded twice in a row
	/// inside BinBattlePlayCfg.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		//判断拆包版本号是否合法
		if ((0U == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		//判断当前拆包版本是否小于基础版本（HEAD文件中VERSION指令指定的最低兼容版本）
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readInt32(ref this.iRound);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readInt32(ref this.iValue);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		TransferData();
		return ret;
	}
	#endregion
}
/// <summary>
/// 战斗能量加成
/// </summary>
public class BinBattlePlayEnergyCfg
{
	/// <summary>
	/// /*基础值*/
	/// </summary>
	public int iValue;
	public BinBattlePlayEnergyCfg()
	{
	}
	public static readonly uint BASEVERSION = 1U;
	public static readonly uint CURRVERSION = 1U;
	#region Analysis Function
	void TransferData()
	{
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads a single 32-bit signed value; BinBattleEnergyCfg decodes 24 of these back to back.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		//判断拆包版本号是否合法
		if ((0U == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		//判断当前拆包版本是否小于基础版本（HEAD文件中VERSION指令指定的最低兼容版本）
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readInt32(ref this.iValue);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		TransferData();
		return ret;
	}
	#endregion
}
/// <summary>
/// 战斗能量
/// </summary>
public class BinBattleEnergyCfg
{
	/// <summary>
	/// /*ID*/
	/// </summary>
	public ushort wId;
	/// <summary>
	/// Each of the three formation arrays holds exactly eight entries, allocated in the constructor
	/// and filled by unpack's loops with bound 8.
	/// </summary>
	public BinBattlePlayEnergyCfg[] astFormation4;
	public BinBattlePlayEnergyCfg[] astFormation5;
	public BinBattlePlayEnergyCfg[] astFormation6;
	/// <summary>
	/// All 24 nested records must exist before unpack, because unpack calls each one's unpack in
	/// place.
	/// </summary>
	public BinBattleEnergyCfg()
	{
		astFormation4 = new BinBattlePlayEnergyCfg[8];
		for (int astFormation4_i = 0; astFormation4_i < 8; astFormation4_i++)
		{
			astFormation4[astFormation4_i] = new BinBattlePlayEnergyCfg();
		}
		astFormation5 = new BinBattlePlayEnergyCfg[8];
		for (int astFormation5_i = 0; astFormation5_i < 8; astFormation5_i++)
		{
			astFormation5[astFormation5_i] = new BinBattlePlayEnergyCfg();
		}
		astFormation6 = new BinBattlePlayEnergyCfg[8];
		for (int astFormation6_i = 0; astFormation6_i < 8; astFormation6_i++)
		{
			astFormation6[astFormation6_i] = new BinBattlePlayEnergyCfg();
		}
	}
	public static readonly uint BASEVERSION = 1U;
	public static readonly uint CURRVERSION = 1U;
	#region Analysis Function
	void TransferData()
	{
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Layout is a 16-bit unsigned id, then eight entries of astFormation4, eight of astFormation5
	/// and eight of astFormation6, with one 32-bit value per entry. That is 25 reads in total.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		//判断拆包版本号是否合法
		if ((0U == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		//判断当前拆包版本是否小于基础版本（HEAD文件中VERSION指令指定的最低兼容版本）
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The id is read with a 16-bit reader, unlike the 32-bit ids in the other records.
		ret = srcBuf.readUInt16(ref this.wId);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// All entries of one formation array are read before the next array starts, so the three
		// loops must stay in this order.
		for (int astFormation4_i = 0; astFormation4_i < 8; astFormation4_i++)
		{
			ret = this.astFormation4[astFormation4_i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		for (int astFormation5_i = 0; astFormation5_i < 8; astFormation5_i++)
		{
			ret = this.astFormation5[astFormation5_i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		for (int astFormation6_i = 0; astFormation6_i < 8; astFormation6_i++)
		{
			ret = this.astFormation6[astFormation6_i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		TransferData();
		return ret;
	}
	#endregion
}
/// <summary>
/// /*玩法*/
/// </summary>
public class BinBattlePlayCfg
{
	/// <summary>
	/// /*玩法ID*/
	/// </summary>
	public uint dwId;
	/// <summary>
	/// /*战斗走场逻辑*/
	/// </summary>
	public int iBattleRunType;
	/// <summary>
	/// /*是否是PvP*/
	/// </summary>
	public int iIsPvP;
	/// <summary>
	/// /*最大回合数量*/
	/// </summary>
	public int iMaxRoundCount;
	/// <summary>
	/// /*双方阵型限制，0不限制 1左右交错 2左右均等*/
	/// </summary>
	public byte bFormationType;
	/// <summary>
	/// /*每回合连续行动个数默认1个，2代表连续行动2次*/
	/// </summary>
	public byte bContinueRoundCount;
	/// <summary>
	/// /*能量配置ID*/
	/// </summary>
	public ushort wEnergyId;
	/// <summary>
	/// Two damage-bonus entries, decoded right after wEnergyId.
	/// </summary>
	public BinBattlePlayAddDamageCfg[] astDamageAddList;
	/// <summary>
	/// /*超时判定， 如果是0， 不超时， 负数，失败， 正数，胜利*/
	/// </summary>
	public int iTimeOutJudge;
	/// <summary>
	/// /*玩家1行动方式， 请参照RESEAT_ACT_TYPE_XXX*/
	/// </summary>
	public byte bP1ActionType;
	/// <summary>
	/// /*玩家2行动方式， 请参照RESEAT_ACT_TYPE_XXX*/
	/// </summary>
	public byte bP2ActionType;
	/// <summary>
	/// /*特殊条件触发跳转， 例如上下马， 配置opId*/
	/// </summary>
	public ResBattleSkipCondtion[] astBattleSkipCondtion;
	/// <summary>
	/// Three 32-bit unsigned values each for P1Buff and P2Buff, read with P1Buff first.
	/// </summary>
	public uint[] P1Buff;
	public uint[] P2Buff;
	/// <summary>
	/// /*是否默认连续自动战斗*/
	/// </summary>
	public byte bContinueAuto;
	/// <summary>
	/// /*操作时间限制*/
	/// </summary>
	public ushort wOperationCountDown;
	/// <summary>
	/// /*超时操作缩减时间*/
	/// </summary>
	public ushort wOperationReduction;
	/// <summary>
	/// /*超时操作保证时间*/
	/// </summary>
	public ushort wOperationGuarantee;
	/// <summary>
	/// /*阵法持续回合数*/
	/// </summary>
	public ushort wMatrixTime;
	/// <summary>
	/// /*扫荡解锁关卡*/
	/// </summary>
	public ushort wSweepUnlockLevel;
	/// <summary>
	/// /*扫荡遍数几遍开打*/
	/// </summary>
	public uint dwSweepPassVolume;
	/// <summary>
	/// /*失败离线等待时间/分钟*/
	/// </summary>
	public uint dwOfflineDefeatTime;
	/// <summary>
	/// /*战斗允许准备*/
	/// </summary>
	public ushort wCanPrepareBattle;
	/// <summary>
	/// /*玩家战斗中是否允许自动战斗*/
	/// </summary>
	public ushort wCanAutoPlay;
	/// <summary>
	/// /*自动战斗条件1， 0不限制， uiDyCondition定义*/
	/// </summary>
	public ushort wAutoPlayCondtion1;
	/// <summary>
	/// /*自动战斗条件参数1，大于小于用， 不然配置0即可*/
	/// </summary>
	public ushort wAutoPlayParam1;
	/// <summary>
	/// /*自动战斗条件2， 0不限制， uiDyCondition定义*/
	/// </summary>
	public ushort wAutoPlayCondtion2;
	/// <summary>
	/// /*自动战斗条件参数2， 大于小于用*/
	/// </summary>
	public ushort wAutoPlayParam2;
	/// <summary>
	/// /*技能镜头表现类型*/
	/// </summary>
	public byte bSkillCameraRuleId;
	/// <summary>
	/// /*投降按钮出现时间*/
	/// </summary>
	public ushort wSurrenderBeginTime;
	/// <summary>
	/// /*投降按钮发起间隔时间*/
	/// </summary>
	public ushort wSurrenderTimeInterval;
	/// <summary>
	/// /*投降倒计时时间*/
	/// </summary>
	public ushort wSurrenderCountDown;
	/// <summary>
	/// /*PlayerID默认为1， 自动攻击目标选择类型， 参考枚举格式：0x4321 16进制
	/// 0：自己， 1：左边， 2：右边， 3：全体*/
	/// </summary>
	public uint dwP1AutoChooseTargetTypeSelfCamp;
	/// <summary>
	/// /*PlayerID默认为1， 自动攻击目标选择类型， 参考枚举格式：0x4321 16进制
	/// 0：自己， 1：左边， 2：右边， 3：全体*/
	/// </summary>
	public uint dwP1AutoChooseTargetTypeOppositionCamp;
	/// <summary>
	/// /*PlayerID默认为2， 自动攻击目标选择类型， 参考枚举格式：0x4321 16进制
	/// 0：自己， 1：左边， 2：右边， 3：全体*/
	/// </summary>
	public uint dwP2AutoChooseTargetTypeSelfCamp;
	/// <summary>
	/// /*PlayerID默认为2， 自动攻击目标选择类型， 参考枚举格式：0x4321 16进制
	/// 0：自己， 1：左边， 2：右边， 3：全体*/
	/// </summary>
	public uint dwP2AutoChooseTargetTypeOppositionCamp;
	/// <summary>
	/// /*NPC头顶名字显示规则*/
	/// </summary>
	public uint dwShowNpcName;
	/// <summary>
	/// /*自动攻击触发全体攻击次数*/
	/// </summary>
	public ushort wTriggerAllAttackCondition;
	/// <summary>
	/// /*是否上报玩法操作日志*/
	/// </summary>
	public byte bIsReportSkillTlog;
	/// <summary>
	/// /*是否强制战斗*/
	/// </summary>
	public byte bForceFight;
	/// <summary>
	/// /*是否强制加速*/
	/// </summary>
	public byte bForceSpeed;
	/// <summary>
	/// /*是否强制手动*/
	/// </summary>
	public byte bForceManual;
	/// <summary>
	/// /*跳过阵法演示方式，0 无要求 1：强制
	/// 2 ：强制可以跳过， 3：强制不跳过*/
	/// </summary>
	public byte bSkipMatrixType;
	/// <summary>
	/// /*跳过PvP十秒展示*/
	/// </summary>
	public byte bSkipPvPShow;
	/// <summary>
	/// /*玩家1开启羁绊*/
	/// </summary>
	public byte bEnableFetterP1;
	/// <summary>
	/// /*玩家2开启羁绊*/
	/// </summary>
	public byte bEnableFetterP2;
	/// <summary>
	/// /*最大羁绊发动次数*/
	/// </summary>
	public byte bMaxFetterTimes;
	/// <summary>
	/// /*玩家是否增加好感度*/
	/// </summary>
	public byte bIsIncreaseFavor;
	/// <summary>
	/// /*观战PvP结算/分钟*/
	/// </summary>
	public uint dwBanTime;
	/// <summary>
	/// Scratch bytes for szAttrPlayType. The array grows to the length prefix, up to 32 bytes, and
	/// TransferData sets it to null once converted.
	/// </summary>
	private byte[] szAttrPlayType_ByteArray;
	public string szAttrPlayType;
	/// <summary>
	/// Preallocates the two damage entries, the two skip conditions, both buff arrays and a
	/// one-byte string scratch, so unpack can fill them in place.
	/// </summary>
	public BinBattlePlayCfg()
	{
		astDamageAddList = new BinBattlePlayAddDamageCfg[2];
		for (int astDamageAddList_i = 0; astDamageAddList_i < 2; astDamageAddList_i++)
		{
			astDamageAddList[astDamageAddList_i] = new BinBattlePlayAddDamageCfg();
		}
		astBattleSkipCondtion = new ResBattleSkipCondtion[2];
		for (int astBattleSkipCondtion_i = 0; astBattleSkipCondtion_i < 2; astBattleSkipCondtion_i++)
		{
			astBattleSkipCondtion[astBattleSkipCondtion_i] = new ResBattleSkipCondtion();
		}
		P1Buff = new uint[3];
		P2Buff = new uint[3];
		szAttrPlayType_ByteArray = new byte[1];
		szAttrPlayType = string.Empty;
	}
	public static readonly uint BASEVERSION = 1U;
	public static readonly uint CURRVERSION = 1U;
	/// <summary>
	/// Largest accepted prefix for szAttrPlayType, counting the terminating zero.
	/// </summary>
	public static readonly uint LENGTH_szAttrPlayType = 32U;
	#region Analysis Function
	void TransferData()
	{
		// Decodes the attribute play-type bytes as UTF-8 into the public string and drops the byte
		// array.
		szAttrPlayType = Assets.Plugins.Common.StringOperator.ToUtf8String(szAttrPlayType_ByteArray);
		szAttrPlayType_ByteArray = null;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads every field in declaration order, with widths taken from each reader call (8, 16 or 32
	/// bits), and ends with the length-prefixed szAttrPlayType. The code handles no alignment here;
	/// each read simply follows the previous one.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		//判断拆包版本号是否合法
		if ((0U == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		//判断当前拆包版本是否小于基础版本（HEAD文件中VERSION指令指定的最低兼容版本）
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readUInt32(ref this.dwId);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readInt32(ref this.iBattleRunType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readInt32(ref this.iIsPvP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readInt32(ref this.iMaxRoundCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// Two 8-bit reads follow the 32-bit fields, so wEnergyId starts two bytes after
		// iMaxRoundCount ends.
		ret = srcBuf.readUInt8(ref this.bFormationType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bContinueRoundCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wEnergyId);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// Each damage entry consumes two 32-bit values, so this loop reads four values in total.
		for (int astDamageAddList_i = 0; astDamageAddList_i < 2; astDamageAddList_i++)
		{
			ret = this.astDamageAddList[astDamageAddList_i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		ret = srcBuf.readInt32(ref this.iTimeOutJudge);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bP1ActionType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bP2ActionType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// Each skip condition also reads two 32-bit values, and the loop runs over the two entries
		// the constructor preallocated.
		for (int astBattleSkipCondtion_i = 0; astBattleSkipCondtion_i < 2; astBattleSkipCondtion_i++)
		{
			ret = this.astBattleSkipCondtion[astBattleSkipCondtion_i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		// The three P1Buff values are read before any P2Buff value.
		for (int P1Buff_i = 0; P1Buff_i < 3; P1Buff_i++)
		{
			ret = srcBuf.readUInt32(ref this.P1Buff[P1Buff_i]);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		for (int P2Buff_i = 0; P2Buff_i < 3; P2Buff_i++)
		{
			ret = srcBuf.readUInt32(ref this.P2Buff[P2Buff_i]);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		// From here to dwBanTime the fields are scalar reads of mixed widths. Changing any
		// reader's width shifts every later field, including the string prefix.
		ret = srcBuf.readUInt8(ref this.bContinueAuto);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wOperationCountDown);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wOperationReduction);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wOperationGuarantee);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wMatrixTime);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wSweepUnlockLevel);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt32(ref this.dwSweepPassVolume);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt32(ref this.dwOfflineDefeatTime);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wCanPrepareBattle);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wCanAutoPlay);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wAutoPlayCondtion1);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wAutoPlayParam1);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wAutoPlayCondtion2);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wAutoPlayParam2);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bSkillCameraRuleId);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wSurrenderBeginTime);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wSurrenderTimeInterval);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wSurrenderCountDown);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt32(ref this.dwP1AutoChooseTargetTypeSelfCamp);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt32(ref this.dwP1AutoChooseTargetTypeOppositionCamp);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt32(ref this.dwP2AutoChooseTargetTypeSelfCamp);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt32(ref this.dwP2AutoChooseTargetTypeOppositionCamp);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt32(ref this.dwShowNpcName);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt16(ref this.wTriggerAllAttackCondition);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bIsReportSkillTlog);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bForceFight);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bForceSpeed);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bForceManual);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bSkipMatrixType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bSkipPvPShow);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bEnableFetterP1);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bEnableFetterP2);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bMaxFetterTimes);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt8(ref this.bIsIncreaseFavor);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		ret = srcBuf.readUInt32(ref this.dwBanTime);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// The string comes last, so a bad prefix fails the record only after all scalar fields
		// have been overwritten.
		uint srcUsedSize = 0U;
		ret = srcBuf.readUInt32(ref srcUsedSize);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// Rejects a prefix larger than the unread remainder before any allocation takes place.
		if (srcUsedSize > srcBuf.getLeftSize()) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
		// Grows the scratch array only when needed. A prefix of 20 allocates 20 bytes; a prefix of
		// 33 returns TOO_BIG because the limit is 32.
		if (srcUsedSize > szAttrPlayType_ByteArray.GetLength(0))
		{
			if (srcUsedSize <= LENGTH_szAttrPlayType) szAttrPlayType_ByteArray = new byte[srcUsedSize];
			else { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
		}

		// A zero prefix is rejected, since at least the terminator must be present; a prefix of 1
		// holding just a zero byte gives an empty string.
		if (1U > srcUsedSize) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
		ret = srcBuf.readCString(ref szAttrPlayType_ByteArray, (int)srcUsedSize);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
		// The last byte read must be zero, or the prefix and the content disagree.
		if ('\0' != szAttrPlayType_ByteArray[srcUsedSize - 1]) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
		// Ensures there is no zero before the end: the count of bytes up to the first zero, plus
		// one, must equal the prefix.
		int cstr_len = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szAttrPlayType_ByteArray) + 1;
		if (srcUsedSize != cstr_len) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
		// Converts the string only after every check has passed.
		TransferData();
		return ret;
	}
	#endregion
}
}
