namespace ResData
{
	/// <summary>
	/// Each value is a key into a settings table, not a quantity, so the numbers must keep matching
	/// the table rows; the existing per-member notes give units and meanings.
	/// </summary>
	public enum UNION_GVG_ID
	{
		/// <summary>
		///公会对战开关，0:关闭，非0:打开
		/// </summary>
		UNION_GVG_ID_SWITCH = 1,

		/// <summary>
		///每月第二个星期的周一到周五开始周一
		/// </summary>
		UNION_GVG_ID_WEEKS_START_OPEND = 2,

		/// <summary>
		///一次公会对战开始到下次开始的周期，单位：秒
		/// </summary>
		UNION_GVG_ID_WEEKS_OPEN_INTERVAL = 3,

		/// <summary>
		///报名人数下限，少于此人数将以此为准，发放公会奖励
		/// </summary>
		UNION_GVG_ID_LOWEST_APPLY_COUNT = 4,

		/// <summary>
		///几周周几开启
		/// </summary>
		UNION_GVG_ID_WEEK_IN_MONTH = 5,

		/// <summary>
		///报名令符消耗总令符数量, 需要匹配GVG_CROSS_UNION_TIEM的UNION_ID为1的RANK字段
		/// </summary>
		UNION_GVG_ID_MAX_TOKEN = 6,

		/// <summary>
		///支持投注成功后获得分数
		/// </summary>
		UNION_GVG_ID_SCORE_PER_TOKEN = 7,

		/// <summary>
		///参与支持的公会阵营需要的公会最低等级，非此范围的公会玩家无法受到支持
		/// </summary>
		UNION_GVG_ID_LEVEL_CAN_SUPPORT = 8,

		/// <summary>
		///积分邮件发放CD，单位分钟
		/// </summary>
		UNION_GVG_ID_SEND_MAIL_CD = 9,

		/// <summary>
		///最低过池赔率，当赔率不满足最低赔率时，下注失败
		/// </summary>
		UNION_GVG_ID_LOW_POT_MONEY = 10,

		/// <summary>
		///最高过池赔率，客户端调赔率时展示的最大赔率
		/// </summary>
		UNION_GVG_ID_HIGH_POT_MONEY = 11,

		/// <summary>
		///T（过池时间）/ 300 * 参数1 + 参数2
		/// </summary>
		UNION_GVG_ID_POT_DYNAMIC_PARAM = 12,

		/// <summary>
		///已应战的公会，对于金额下注、生命下注、符石下注不受最低赔率影响。但血池已有血量小于当前下注金额*赔率，公会不会出现在投注列表；投注后，血战中，血池不足以赔付时实际获得的赔付奖励会被抹零到与血池数量相等
		/// </summary>
		UNION_GVG_ID_ODDS_NEVER_JOIN = 13,

		/// <summary>
		///上1届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST1 = 14,

		/// <summary>
		///上2届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST2 = 15,

		/// <summary>
		///上3届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST3 = 16,

		/// <summary>
		///上4届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST4 = 17,

		/// <summary>
		///上5届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST5 = 18,

		/// <summary>
		///上6届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST6 = 19,

		/// <summary>
		///上7届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST7 = 20,

		/// <summary>
		///上8届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST8 = 21,

		/// <summary>
		///上9届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST9 = 22,

		/// <summary>
		///上10届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST10 = 23,

		/// <summary>
		///上11届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST11 = 24,

		/// <summary>
		///上12届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST12 = 25,

		/// <summary>
		///上13届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST13 = 26,

		/// <summary>
		///上14届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST14 = 27,

		/// <summary>
		///上15届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST15 = 28,

		/// <summary>
		///上16届公会最佳战绩公会当前的赔率
		/// </summary>
		UNION_GVG_ID_ODDS_LAST16 = 29,

		/// <summary>
		///最大赔率
		/// </summary>
		UNION_GVG_ID_MAX_ODDS = 30,

		/// <summary>
		///最小赔率
		/// </summary>
		UNION_GVG_ID_MIN_ODDS = 31,

		/// <summary>
		///最低血池奖励人数
		/// </summary>
		UNION_GVG_ID_MIN_POT_AWARD_NUM = 32,

		/// <summary>
		///报名时间的时间范围
		/// </summary>
		UNION_GVG_ID_APPLY_TIME = 33,

		/// <summary>
		///抽签时间点
		/// </summary>
		UNION_GVG_ID_LOT_TIME = 34,

		/// <summary>
		///安排战局时间点
		/// </summary>
		UNION_GVG_ID_ARRANGE_TIME = 35,

		/// <summary>
		///16-8、8-4的对战时间
		/// </summary>
		UNION_GVG_ID_RISE_FIGHT_TIME = 36,

		/// <summary>
		///4-2、2-最终胜者的对战时间
		/// </summary>
		UNION_GVG_ID_FINAL_FIGHT_TIME = 37,

		/// <summary>
		///冠军奖励发放时间
		/// </summary>
		UNION_GVG_ID_TIME_GVG_FINAL = 38,

		/// <summary>
		///获得公会支持奖励失败后，以邮件赠送金币
		/// </summary>
		UNION_GVG_ID_SUPPORT_AWARD_MONEY = 39,

		/// <summary>
		///16进8的日期
		/// </summary>
		UNION_GVG_ID_TIME_16_TO_8 = 40,

		/// <summary>
		///8进4日期
		/// </summary>
		UNION_GVG_ID_TIME_8_TO_4 = 41,

		/// <summary>
		///4进2日期
		/// </summary>
		UNION_GVG_ID_TIME_4_TO_2 = 42,

		/// <summary>
		///2进1日期
		/// </summary>
		UNION_GVG_ID_TIME_2_TO_1 = 43,

		/// <summary>
		///格斗战场战局图预显示时间
		/// </summary>
		UNION_GVG_ID_PREPARE_TIPS_TIME = 44,

		/// <summary>
		///格斗战场自动战斗期间弹窗显示间隔（即提示间隔）
		/// </summary>
		UNION_GVG_ID_MATCH_TIPS_TIME = 45,

		/// <summary>
		///格斗战场战胜方玩家没有下注时，赔率的系数。
		/// </summary>
		UNION_GVG_ID_NO_BET_ODDS_PARAM = 46,

		/// <summary>
		///格斗战场1战斗配置ID
		/// </summary>
		UNION_GVG_ID_FIGHTID_1 = 47,

		/// <summary>
		///格斗战场2战斗配置ID
		/// </summary>
		UNION_GVG_ID_FIGHTID_2 = 48,

		/// <summary>
		///格斗战场3战斗配置ID
		/// </summary>
		UNION_GVG_ID_FIGHTID_3 = 49,

		/// <summary>
		///战斗的超时时间
		/// </summary>
		UNION_GVG_ID_FIGHT_TIMEOUT_SECOND = 50,

		/// <summary>
		///常规格斗战报，提示开始时间（毫秒）
		/// </summary>
		UNION_GVG_ID_TIPS_START_TIME = 51,

		/// <summary>
		///常规格斗战报，发送频率（毫秒）
		/// </summary>
		UNION_GVG_ID_TIPS_SEND_FREQUENCY = 52,

		/// <summary>
		///血战战报增加的血量
		/// </summary>
		UNION_GVG_ID_BLOOD_INCREASE = 53,

		/// <summary>
		///格斗战场攻防战开战后可被操作界面的时间
		/// </summary>
		UNION_GVG_ID_FIGHT_BTN_SHOW_TIME = 54,

		/// <summary>
		///格斗战场强提示持续时间
		/// </summary>
		UNION_GVG_ID_SHOW_ALERT_TIPS_TIME = 55,
	}

	/// <summary>
	///声音类型
	/// </summary>
	public enum VOLUME_TYPE
	{
		/// <summary>
		///无效
		/// </summary>
		VOLUME_TYPE_INVALID = 0,

		/// <summary>
		/// Value 0 is reserved as invalid, so real volume kinds start at 1 and a zeroed field never
		/// reads as a valid kind.
		/// </summary>
		VOLUME_TYPE_NORMAL = 1,

		VOLUME_TYPE_PUSH = 2,

		VOLUME_TYPE_NORMAL_MID = 3,

		VOLUME_TYPE_NORMAL_HIGH = 4,
	}

	/// <summary>
	/// Kinds start at 1 so that a default or unset value of 0 maps to the invalid entry.
	/// </summary>
	public enum WARCHESS_GOODS
	{
		/// <summary>
		///无效
		/// </summary>
		WARCHESS_GOODS_INVALID = 0,

		/// <summary>
		///表示物品类型为BUFF
		/// </summary>
		WARCHESS_GOODS_BUFF = 1,

		/// <summary>
		///表示物品类型为剧情筹码
		/// </summary>
		WARCHESS_GOODS_PLOTCHIP = 2,

		/// <summary>
		///表示物品类型为掉落物
		/// </summary>
		WARCHESS_GOODS_DROP = 3,

		/// <summary>
		///表示物品类型为战斗
		/// </summary>
		WARCHESS_GOODS_BATTLE = 4,

		/// <summary>
		///表示物品类型为起点（不含掉落）
		/// </summary>
		WARCHESS_GOODS_BEGINPOS = 5,

		/// <summary>
		///表示物品类型为终点
		/// </summary>
		WARCHESS_GOODS_ENDPOS = 6,

		/// <summary>
		///表示物品类型为加步数
		/// </summary>
		WARCHESS_GOODS_ADDSTEP = 7,

		/// <summary>
		///表示物品类型为筹码
		/// </summary>
		WARCHESS_GOODS_KUROSUCHIP = 8,

		/// <summary>
		///表示物品类型为gold
		/// </summary>
		WARCHESS_GOODS_GOLD = 9,

		/// <summary>
		///表示物品类型为boss
		/// </summary>
		WARCHESS_GOODS_BOSS = 10,

		/// <summary>
		///表示物品类型为武将经验
		/// </summary>
		WARCHESS_GOODS_HEROEXP = 11,
	}

	/// <summary>
	/// The last member counts the kinds rather than naming one; 7 is one past the highest real
	/// kind, so loops over buff kinds should stop below it.
	/// </summary>
	public enum WORLD_BOSS_BUFF_TYPE
	{
		/// <summary>
		///世界boss公会战攻击Buff
		/// </summary>
		WORLD_BOSS_BUFF_TYPE_UNION_PVE_ATTACK = 1,

		/// <summary>
		///世界boss公会战攻击Buff
		/// </summary>
		WORLD_BOSS_BUFF_TYPE_UNION_PVP_ATTACK = 2,

		/// <summary>
		///世界boss公会战攻击Buff
		/// </summary>
		WORLD_BOSS_BUFF_TYPE_UNION_PVP_DEFEND = 3,

		/// <summary>
		///世界boss个人战攻击
		/// </summary>
		WORLD_BOSS_BUFF_TYPE_PERSONAL_PVE_ATTACK = 4,

		/// <summary>
		///世界boss个人战攻击
		/// </summary>
		WORLD_BOSS_BUFF_TYPE_PERSONAL_PVP_ATTACK = 5,

		/// <summary>
		///世界boss个人战攻击
		/// </summary>
		WORLD_BOSS_BUFF_TYPE_PERSONAL_PVP_DEFEND = 6,

		/// <summary>
		///BUFF最大数量
		/// </summary>
		WORLD_BOSS_BUFF_TYPE_MAX_COUNT = 7,
	}

	/// <summary>
	/// Numbering starts at 1, so a zero value matches no kind here.
	/// </summary>
	public enum WORLD_BOSS_ENCOURAGE_TYPE
	{
		/// <summary>
		///浪客gDamage活跃度
		/// </summary>
		WORLD_BOSS_ENCOURAGE_TYPE_HURT = 1,

		/// <summary>
		///残血奖
		/// </summary>
		WORLD_BOSS_ENCOURAGE_TYPE_HP = 2,
	}

	/// <summary>
	///世界BOSSID
	/// </summary>
	public enum WORLD_BOSS_ID
	{
		/// <summary>
		///世界BOSS活动的开始时间，也是确定万剑Boss开始挑战的时间
		/// </summary>
		WORLD_BOSS_ID_START_TIME = 1,

		/// <summary>
		///世界BOSS活动结束的时间
		/// </summary>
		WORLD_BOSS_ID_END_TIME = 2,

		/// <summary>
		///世界BOSS的重生时间,距离第二次结算的时间(单位：小时)
		/// </summary>
		WORLD_BOSS_ID_REBIRTH_RANK = 10,

		/// <summary>
		///世界BOSS伤害和战功比值
		/// </summary>
		WORLD_BOSS_ID_DAMAGE_TO_FEATS = 11,

		/// <summary>
		///世界BOSS战力评估等级计算方式A参数
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_PARAM_A = 12,

		/// <summary>
		///世界BOSS战力评估等级计算方式B参数，B参数计算方式：累计充值对应的玩家等级
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_PARAM_B = 13,

		/// <summary>
		///世界BOSS战力评估等级计算方式C参数
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_PARAM_C = 14,

		/// <summary>
		///世界BOSS战力评估等级计算方式D参数，D参数计算方式：总队伍评估值/2000
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_PARAM_D = 15,

		/// <summary>
		///世界BOSS战力评估等级计算方式M1参数
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_PARAM_M1 = 16,

		/// <summary>
		///世界BOSS战力评估等级计算方式N1参数
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_PARAM_N1 = 17,

		/// <summary>
		///世界BOSS战力评估等级计算方式M2参数
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_PARAM_M2 = 18,

		/// <summary>
		///世界BOSS战力评估等级计算方式N2参数
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_PARAM_N2 = 19,

		/// <summary>
		///世界boss战力评估等级上限
		/// </summary>
		WORLD_BOSS_ID_BOSS_LV_LIMIT = 20,

		/// <summary>
		///世界boss个人战最多可挑战次数
		/// </summary>
		WORLD_BOSS_ID_CHALLENGE_LIMIT = 21,

		/// <summary>
		///BUFF数量
		/// </summary>
		WORLD_BOSS_ID_MAX_BUFF_CNT = 22,

		/// <summary>
		///伤害提升Buff id
		/// </summary>
		WORLD_BOSS_ID_DAMAGE_BUFF_ID = 23,

		/// <summary>
		///世界BOSS-每日PVE最大可对战的次数
		/// </summary>
		WORLD_BOSS_PVE_MAX_BATTLE_TEIMS = 24,

		/// <summary>
		///世界boss扫荡BOSS等级差
		/// </summary>
		WORLD_BOSS_PVE_SWEEP_BOSS_LEVEL_SUB_LIMIT = 25,

		/// <summary>
		///boss等级小于玩家等级的Buff
		/// </summary>
		WORLD_BOSS_CHECK_PROGRESS_LEVEL_LIMIT = 26,

		/// <summary>
		///boss战难度普通模式阈值
		/// </summary>
		WORLD_BOSS_DIFFICULTY_THRESHOLD_NORMAL = 27,

		/// <summary>
		///boss战难度困难模式阈值
		/// </summary>
		WORLD_BOSS_DIFFICULTY_THRESHOLD_HARD = 28,

		/// <summary>
		///简单模式第一个buff
		/// </summary>
		WORLD_BOSS_DIFFICULTY_EASY_BUFF_ID1 = 29,

		/// <summary>
		///简单模式第二个buff
		/// </summary>
		WORLD_BOSS_DIFFICULTY_EASY_BUFF_ID2 = 30,

		/// <summary>
		///困难模式buff
		/// </summary>
		WORLD_BOSS_DIFFICULTY_HARD_BUFF_ID = 31,

		/// <summary>
		///简单模式buff第一个描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_EASY_BUFF_DESC_1 = 32,

		/// <summary>
		///简单模式buff第二个描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_EASY_BUFF_DESC_2 = 33,

		/// <summary>
		///普通模式buff第一个描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_NORMAL_BUFF_DESC_1 = 34,

		/// <summary>
		///普通模式buff第二个描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_NORMAL_BUFF_DESC_2 = 35,

		/// <summary>
		///困难模式buff描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_HARD_BUFF_DESC_1 = 36,

		/// <summary>
		///困难模式buff描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_HARD_BUFF_DESC_2 = 37,

		/// <summary>
		///简单模式主描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_EASY_BUFF_DESC_MAIN = 38,

		/// <summary>
		///普通模式主描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_NORMAL_BUFF_DESC_MAIN = 39,

		/// <summary>
		///困难模式主描述
		/// </summary>
		WORLD_BOSS_DIFFICULTY_HARD_BUFF_DESC_MAIN = 40,
	}

	/// <summary>
	///是否
	/// </summary>
	public enum YES_OR_NO_TYPE
	{
		/// <summary>
		///否
		/// </summary>
		NO = 0,

		/// <summary>
		///是
		/// </summary>
		YES = 1,
	}
}
