/*
 * Numbers the funny arena settings as IDs 1 to 30 with no gaps. They cover opening hours, matching
 * parameters, robot opponents, mirror monsters, reward mails and challenge tickets. Only the keys
 * are defined here, not the setting values. No member is 0, so a zero ID names no setting.
 */
namespace ResData
{
	public enum FUNNY_ARENA_CONSTANT_VALUE_ID
	{
		/// <summary>
		/// IDs 1 and 2 bound the daily opening window in hours, while IDs 14 and 15 separately
		/// bound the whole play period by date.
		/// </summary>
		FUNNY_ARENA_CONSTANT_OPEN_TIME_START = 1,        // 每日开启时间点(小时)
		FUNNY_ARENA_CONSTANT_OPEN_TIME_END = 2,          // 每日结束时间点(小时)
		FUNNY_ARENA_CONSTANT_SUCCUESS_MAX_NUM = 3,       // 每日胜利次数上限
		FUNNY_ARENA_CONSTANT_MAX_AWARD_ONE_DAY = 4,      // 每日获得wiki值上限
		FUNNY_ARENA_CONSTANT_MATCH_PARAM_A = 5,          // 匹配参数a
		FUNNY_ARENA_CONSTANT_MATCH_PARAM_B = 6,          // 匹配参数b
		FUNNY_ARENA_CONSTANT_MATCH_ROBOT_SEC = 7,        // 多少秒自动匹配机器人
		FUNNY_ARENA_CONSTANT_MATCH_TIMEOUT_SEC = 8,      // 匹配超时时间
		/// <summary>
		/// IDs 9 to 11 are consecutive and name the starting value, the step and the ceiling of one
		/// matching score gap.
		/// </summary>
		FUNNY_ARENA_CONSTANT_MIN_SCORE_DIFF = 9,         // 匹配积分差初始值
		FUNNY_ARENA_CONSTANT_SCORE_DIFF_DELTA = 10,      // 匹配积分差每次递增
		FUNNY_ARENA_CONSTANT_MAX_SCORE_DIFF = 11,        // 匹配积分差最大值
		FUNNY_ARENA_CONSTANT_BATTLE_SCENE_ID = 12,       // 战斗场景ID
		FUNNY_ARENA_CONSTANT_SER_LOSE_MATCH_ROBOT_NUM = 13,  // 匹配出机器人后上限个数
		FUNNY_ARENA_CONSTANT_PLAY_BEGIN_DATE = 14,       // 玩法开始时间
		FUNNY_ARENA_CONSTANT_PLAY_END_DATE = 15,         // 玩法终止时间，0为无限期
		FUNNY_ARENA_CONSTANT_MONSTER_ID = 16,            // 镜像基础怪物
		FUNNY_ARENA_CONSTANT_MONSTER_HP_ADDITION_RATE = 17,  //怪物血量（利用怪物血量加成属性的问题）
		FUNNY_ARENA_CONSTANT_MONSTER_LEVEL = 18,          //镜像利用怪物数据需要设定绝对等级，
		FUNNY_ARENA_CONSTANT_BASE_HP_RATE = 19,//各个阶段的英雄排名需要衰减对方的血量，衰减之后重新计算血量加成数值
		FUNNY_ARENA_CONSTANT_MATCH_PARAM_C = 20,          // 匹配参数C
		FUNNY_ARENA_CONSTANT_SKIN_INDEX = 21,            // 默认皮肤
		FUNNY_ARENA_CONSTANT_MAX_MATCH_ROBOT_TIMES_PER_DAY = 22,  // 竞技场匹配机器人每天触发次数
		FUNNY_ARENA_CONSTANT_IGNORE_ROBOT_WINCNT = 23,  // 随机机器人时排除的机器人胜利次数
		FUNNY_ARENA_CONSTANT_FREE_ITEM_MAIL_ID = 24,// 玩家随机机器人后，没有合适的机器人时给予大礼包的邮件ID
		FUNNY_ARENA_CONSTANT_AWARD_MAIL_ID = 25, // 玩家每天次周排名奖励邮件id
		FUNNY_ARENA_CONSTANT_FREE_ITEM_DROP_ID = 26,// 玩家随机机器人后，没有合适的机器人时的奖励掉落ID
		/// <summary>
		/// IDs 27 to 30 drop the FUNNY_ARENA_CONSTANT_ prefix but continue the same numbering.
		/// </summary>
		FUNNY_ARENA_MODE_FIVE_MAX_HERO = 27, //立方模式最大的英雄上线
		FUNNY_ARENA_MAX_TICKET_PER_ROUND = 28,//每轮允许最大挑战券数量,可能被改变
		FUNNY_ARENA_ERASE_ID = 29,//挑战券ID
		FUNNY_ARENA_ERASE_MAX_BUY_CNT = 30,//单挑战券购买次数
	}
}
