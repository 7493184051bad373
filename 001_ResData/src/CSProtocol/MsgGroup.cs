namespace CSProtocol{
	///<summary>
	/// 离线竞技场状态类型
	///</summary>
	public enum MGROUP_OFFLINE_ARENA_OPEN_STATE
	{
		OFFLINE_ARENA_OPEN_STATE_INIT = 0, /// <summary> 离线竞技场入口锁定，准备开启 </summary>
		OFFLINE_ARENA_OPEN_STATE_TIME = 1, /// <summary> 离线竞技场护体解除，只能观战赛事 </summary>
		OFFLINE_ARENA_OPEN_STATE_OK = 2, /// <summary> 离线竞技场开启 </summary>
	}

	///<summary>
	///离线竞技场变化点类型
	///</summary>
	public enum MGROUP_OFFLINE_ARENA_POINT_TYPE
	{
		/// <summary>
		/// Point types start at 1, so 0 matches no member.
		/// </summary>
		CYCLE_POINT = 1, /// <summary> 轮次-》周期 </summary>
		WEEK_POINT = 2,  /// <summary> 轮次-》周 </summary>
		LEVEL_POINT = 3,   /// <summary> 等级 </summary>

	}

	///<summary>
	///在线状态
	///</summary>
	public enum MGROUP_ONLINE_STATUS
	{
		ONLINE = 0, /// <summary> 在线</summary> 
		OFFLINE = 1,    /// <summary> 离线</summary> 

	}

	///<summary>
	/// 平台好友初始化状态
	///</summary>
	public enum MGROUP_OUTSIDE_SNSFRIEND_INIT_STATE
	{
		MGROUP_OUTSIDE_SNSFRIEND_INIT_STATE_NOT = 0, /// <summary> 未初始化 </summary>
		MGROUP_OUTSIDE_SNSFRIEND_INIT_STATE_INITING = 1, /// <summary> 初始化中 </summary>
		MGROUP_OUTSIDE_SNSFRIEND_INIT_STATE_INIT_FINISH = 2, /// <summary> 初始化完成 </summary>
		/// <summary>
		/// Members named _MAX here and in the payment and reflux enums below sit one past the last
		/// real state and mark the end of the range. They are not states in their own right.
		/// </summary>
		MGROUP_OUTSIDE_SNSFRIEND_INIT_STATE_MAX = 3, /// <summary> 最大值 </summary>
	}

	///<summary>
	/// 定购流水状态
	///</summary>
	public enum MGROUP_PANDORAFLOW_STATUS
	{
		MGROUP_PANDORAFLOW_STATUS_BUYING = 0, /// <summary> 购买中 </summary>
		MGROUP_PANDORAFLOW_STATUS_FINISH = 1,  /// <summary> 购买结束 </summary>
	}

	///<summary>
	/// 直购订单状态
	///</summary>
	public enum MGROUP_PAYDIRECTLY_BILL_STATE
	{
		MGROUP_PAYDIRECTLY_BILL_NONE = 0, /// <summary> 无订单 </summary>
		MGROUP_PAYDIRECTLY_BILL_NEW = 1, /// <summary> 新订单 </summary>
		MGROUP_PAYDIRECTLY_BILL_DELIVERED = 2, /// <summary> 已发货 </summary>
		MGROUP_PAYDIRECTLY_BILL_MAX = 3, /// <summary> 最大值 </summary>
	}

	///<summary>
	/// 发货状态
	///</summary>
	public enum MGROUP_PAYDIRECTLY_DELIVERY_STATE
	{
		MGROUP_PAYDIRECTLY_DELIVERY_NONE = 0, /// <summary> 无 </summary>
		MGROUP_PAYDIRECTLY_DELIVERY_SUCCESS = 1, /// <summary> 发货成功 </summary>
		MGROUP_PAYDIRECTLY_DELIVERY_FAIL = 2, /// <summary> 发货失败 </summary>
		MGROUP_PAYDIRECTLY_DELIVERY_DUP = 3, /// <summary> 重单处理 </summary>
		MGROUP_PAYDIRECTLY_DELIVERY_MAX = 4, /// <summary> 最大值 </summary>
	}

	///<summary>
	/// 订单所处阶段
	///</summary>
	public enum MGROUP_PAYDIRECTLY_STEP
	{
		MGROUP_PAYDIRECTLY_STEP_NONE = 0, /// <summary> 无 </summary>
		MGROUP_PAYDIRECTLY_STEP_BUYGOODS = 1, /// <summary> 订购阶段 </summary>
		MGROUP_PAYDIRECTLY_STEP_DELIVERY = 2, /// <summary> 发货阶段 </summary>
		MGROUP_PAYDIRECTLY_STEP_MAX = 3, /// <summary> 最大值 </summary>
	}

	///<summary>
	/// 手机配置最低档枚举
	///</summary>
	public enum MGROUP_PHONE_LEVEL
	{
		/// <summary>
		/// Phone levels start at 1, so a default of 0 matches no level. The values rise with device
		/// capability, so ordering comparisons between levels work.
		/// </summary>
		MGROUP_PHONE_LEVEL_VERY_LOW = 1, /// <summary> 最低 </summary>
		MGROUP_PHONE_LEVEL_LOW = 2, /// <summary> 低 </summary>
		MGROUP_PHONE_LEVEL_MIDDLE = 3, /// <summary> 中 </summary>
		MGROUP_PHONE_LEVEL_HIGH = 4, /// <summary> 高 </summary>
		MGROUP_PHONE_LEVEL_VERY_HIGH = 5, /// <summary> 最高 </summary>
	}

	///<summary>
	/// 玩家信息公开类型：历史记录，事务大厅,游戏生涯,玩家公会信息
	///</summary>
	public enum MGROUP_PLAYERINFO_COMM_TYPE
	{
		MGROUP_PLAYER_COMM_FAIR_AREA = 1, /// <summary> 公开对战记录 </summary>
		MGROUP_PLAYER_COMM_PERSONSPACE = 2, /// <summary> 公开事务大厅信息 </summary>
		MGROUP_PLAYER_COMM_GAMELIFE = 3, /// <summary> 公开游戏生涯信息 </summary>
		MGROUP_PLAYER_COMM_JAMIR_INFO = 4, /// <summary> 公开玩家公会信息 </summary>
		/// <summary>
		/// The named types are 1 to 4. Both 0, which has no member, and 5 fall outside the valid
		/// range.
		/// </summary>
		MGROUP_PLAYER_COMM_TYPE_MAX = 5, /// <summary> 非法 </summary>
	}

	///<summary>
	/// 角色名设置标识
	///</summary>
	public enum MGROUP_PLAYER_NAME_FLAG
	{
		PLAYER_NAME_NO = 0, /// <summary> 无名字 </summary>
		PLAYER_NAME_SNS_OK = 1, /// <summary> SNS名字已经取回 </summary>
		PLAYER_NAME_USER_SET = 2, /// <summary> 自主设置名字 </summary>
	}

	///<summary>
	/// 教皇宝库宝箱奖励类型
	///</summary>
	public enum MGROUP_POPE_TREASURE_AWARD_TYPE
	{
		MACRO_POPE_TREASURE_AWARD_INVALID = 0, /// <summary> 异常返回值，不属于任何类型 </summary>
		MACRO_POPE_TREASURE_AWARD_BATTLE = 1,  //消耗挑战令牌
		MACRO_POPE_TREASURE_AWARD_BOX = 2, //寻宝宝箱
	}

	///<summary>
	/// 教皇宝库宝箱状态
	///</summary>
	public enum MGROUP_POPE_TREASURE_STATUS
	{
		MACRO_POPE_TREASURE_STATUS_DEFAULT = 0,  //默认
		MACRO_POPE_TREASURE_STATUS_DOING = 1,  //进行中
		MACRO_POPE_TREASURE_STATUS_DONE = 2,
	}

	///<summary>
	/// 教皇宝库是否是普通寻宝标识
	///</summary>
	public enum MGROUP_POPE_TREASURE_TYPE
	{
		MACRO_POPE_TREASURE_INVALID = 0, /// <summary> 异常 </summary>
		MACRO_POPE_TREASURE_NORMAL = 1,   //普通寻宝
		MACRO_POPE_TREASURE_PRO = 2,  //高级寻宝
	}

	///<summary>
	/// 统计新手老手寻宝用途
	///</summary>
	public enum MGROUP_POPE_TREASURE_USE_OPER_TYPE
	{
		MACRO_POPE_TREASURE_USE_OPER_INVALID = 0, /// <summary> 异常 </summary>
		MACRO_POPE_TREASURE_USE_OPER_NEW = 1, /// <summary> 我是新玩家 </summary>
		MACRO_POPE_TREASURE_USE_OPER_OLD = 2, /// <summary> 我是老玩家 </summary>
	}

	///<summary>
	/// 任务当前状态
	///</summary>
	public enum MGROUP_QUEST_STATUS
	{
		/// <summary>
		/// The values follow the order a quest moves through, ending at AWARD once the reward is
		/// claimed. DONE means the quest is complete but the reward is not yet claimed.
		/// </summary>
		QUEST_STATUS_NONE = 0, /// <summary> 尚无该任务 </summary>
		QUEST_STATUS_INACTIVE = 1, /// <summary> 不可激活 </summary>
		QUEST_STATUS_ON = 2, /// <summary> 进行中 </summary>
		QUEST_STATUS_DONE = 3, /// <summary> 已完成，可领奖 </summary>
		QUEST_STATUS_AWARD = 4, /// <summary> 已领奖 </summary>
	}

	///<summary>
	/// 任务类型
	///</summary>
	public enum MGROUP_QUEST_TYPE
	{
		QUEST_TYPE_MAIN = 0, /// <summary> 主线任务 </summary>
		QUEST_TYPE_DAILY = 1, /// <summary> 日常任务</summary>
		QUEST_TYPE_ACHV = 2, /// <summary> 成就任务 </summary>
		QUEST_TYPE_ACTIVE = 3, /// <summary> 活跃度宝箱任务 </summary>
		QUEST_TYPE_UNIONPERSONNAL = 4, ///<summary> 工会个人贡献领取奖励任务 </summary>
		QUEST_TYPE_OFFLINEARENAWEEK = 5,
		QUEST_TYPE_DAILY_PRACTICE = 6,
		QUEST_TYPE_ACTIVITY_QUEST = 7,
		QUEST_TYPE_GEM_QUEST = 8,
		/// <summary>
		/// QUEST_TYPE_MAX is one past the last real type, and 9 equals the count of types 0 to 8. A
		/// new quest type has to take value 9 and move MAX up to keep bounds checks against it
		/// correct.
		/// </summary>
		QUEST_TYPE_MAX = 9, /// <summary> 上限，供内部进行边界检查 </summary>

	}

	///<summary>
	/// 回流拉回奖励类型
	///</summary>
	public enum MGROUP_REFLUX_CALL_AWARD_TYPE
	{
		MGROUP_REFLUX_CALL_AWARD_NONE = 0, /// <summary> 尚未发放奖励 </summary>
		MGROUP_REFLUX_CALL_AWARD_SINGLE = 1, /// <summary> 单次拉回奖 </summary>
		MGROUP_REFLUX_CALL_AWARD_ACC = 2, /// <summary> 累计拉回奖 </summary>
		MGROUP_REFLUX_CALL_AWARD_MAX = 3, /// <summary> 无效 </summary>
	}

	///<summary>
	/// 回流拉回状态
	///</summary>
	public enum MGROUP_REFLUX_CALL_STATE
	{
		MGROUP_REFLUX_CALL_STATE_NONE = 0, /// <summary> 无效 </summary>
		/// <summary>
		/// The values follow the recall sequence: NEW, then CALLED, then AWARD. BACK is the state
		/// of the player who was called back, not a further step for the caller.
		/// </summary>
		MGROUP_REFLUX_CALL_STATE_NEW = 1, /// <summary> 新建（未分享） </summary>
		MGROUP_REFLUX_CALL_STATE_CALLED = 2, /// <summary> 已生成分享链接，等待点击 </summary>
		MGROUP_REFLUX_CALL_STATE_AWARD = 3, /// <summary> 已成功拉回 </summary>
		MGROUP_REFLUX_CALL_STATE_BACK = 4, /// <summary> 被回归（已被拉回） </summary>
		MGROUP_REFLUX_CALL_STATE_MAX = 5, /// <summary> 无效 </summary>
	}

	///<summary>
	/// 回流商品折扣类型
	///</summary>
	public enum MGROUP_REFLUX_DISCOUNT_TYPE
	{
		MGROUP_REFLUX_DISCOUNT_NONE = 0,
		MGROUP_REFLUX_DISCOUNT_GOLD = 1,
		MGROUP_REFLUX_DISCOUNT_HERT = 2,
		MGROUP_REFLUX_DISCOUNT_EXP = 3,
		MGROUP_REFLUX_DISCOUNT_MAX = 4,
	}

	///<summary>
	/// 回流商品类型
	///</summary>
	public enum MGROUP_REFLUX_GOODS_TYPE
	{
		MGROUP_REFLUX_GOODS_NONE = 0,
		MGROUP_REFLUX_GOODS_MONEY = 1,
		MGROUP_REFLUX_GOODS_PAYDIRECTLY = 2,
		MGROUP_REFLUX_GOODS_MAX = 3,
	}

	///<summary>
	/// 回流状态
	///</summary>
	public enum MGROUP_REFLUX_STATE
	{
		MGROUP_REFLUX_STATE_NONE = 0, /// <summary> 尚未回流 </summary>
		MGROUP_REFLUX_STATE_IN = 1, /// <summary> 在回流期 </summary>
		MGROUP_REFLUX_STATE_OUT = 2, /// <summary> 回流结束 </summary>
		MGROUP_REFLUX_STATE_MAX = 3, /// <summary> 无效 </summary>
	}

	///<summary>
	/// 拒绝原因ID
	///</summary>
	public enum MGROUP_REFUSE_REASON_ID
	{
		/// <summary>
		/// This is the only negative value among these enums, so code that stores or range-checks
		/// reason IDs as unsigned or non-negative will not accept it.
		/// </summary>
		MACRO_REFUSE_REASON_CANT_ENTERDUNGEON = -1, /// <summary> 客户端强制显示，无法进入副本 </summary>
		MACRO_REFUSE_REASON_DEFAULT = 0, /// <summary> 默认拒绝 </summary>
		MACRO_REFUSE_REASON_ID1 = 1, /// <summary> 拒绝原因ID1：一键退出 </summary>
		MACRO_REFUSE_REASON_ID2 = 2, /// <summary> 拒绝原因ID2：会话超时 </summary>
	}

	///<summary>
	///试练场类型
	///</summary>
	public enum MGROUP_REHEARSAL_TYPE
	{
		/// <summary>
		/// Rehearsal types start at 1, so 0 is not a valid type.
		/// </summary>
		REHEARSAL_TYPE_NORMAL = 1, ///<summary> 普通</summary>
		REHEARSAL_TYPE_ADVANCE = 2, ///<summary> 进阶</summary>
		REHEARSAL_TYPE_HERO = 3,///<summary> 英雄 </summary>
		REHEARSAL_TYPE_HA_DI_SI = 4,///<summary> 冥界 </summary>
	}

	///<summary>
	///锁屏重新登录的状态
	///</summary>
	public enum MGROUP_RELOGIN_STATUS_TYPE
	{
		CSDT_RELOGIN_HALL_STATUS = 0,///<summary> 自由大厅</summary>
		CSDT_RELOGIN_LOBBY_STATUS = 1,///<summary> 酒馆</summary>
		CSDT_RELOGIN_DUNGEON_STATUS = 2,///<summary> 副本</summary>
		CSDT_RELOGIN_LOTTERYROOM_STATUS = 3,///<summary> 祈愿</summary>
		CSDT_RELOGIN_UNIONMINER_STATUS = 4,///<summary> 好友屋</summary>
		CSDT_RELOGIN_UNIONHALL_STATUS = 5,///<summary> 公会</summary>
	}

	///<summary>
	/// 回放事件数据类型
	///</summary>
	public enum MGROUP_REPLAY_EVENT_DATA_TYPE
	{
		MGROUP_REPLAY_EVENT_DATA_NORMAL = 1, ///<summary> 随机战斗</summary>
		MGROUP_REPLAY_EVENT_DATA_COMMAND = 2, ///<summary> 剧本战斗</summary>
		MGROUP_REPLAY_EVENT_DATA_FIGHT_RESULT = 3, ///<summary> 结算字段</summary>
		MGROUP_REPLAY_EVENT_DATA_FIGHT_START = 4, ///<summary> 开始战斗字段</summary>
	}

	///<summary>
	/// 重置竞技场
	///</summary>
	public enum MGROUP_RESET_GLADIATOR_TYPE
	{
		/// <summary>
		/// ALL is 0, so a reset request left at its default value asks for every reset.
		/// </summary>
		RESET_GLADIATOR_TYPE_ALL = 0,				/// <summary> 全部</summary>
		RESET_GLADIATOR_TYPE_CHALLENGE_CD = 1,		/// <summary> 挑战CD</summary>
		RESET_GLADIATOR_TYPE_CHALLENGE_TIMES = 2,	/// <summary> 挑战次数</summary>
		RESET_GLADIATOR_TYPE_CHANGE_CD = 3,			/// <summary> 换一批CD</summary>
		RESET_GLADIATOR_TYPE_CHANGE_TIMES = 4,		/// <summary> 换一批次数</summary>
		RESET_GLADIATOR_TYPE_SET_ELO = 5,			/// <summary> 设置Elo分</summary>
		RESET_GLADIATOR_TYPE_WINPOINT = 6,			/// <summary> 重置胜点</summary>
        RESET_GLADIATOR_TYPE_GRADEDATA = 7,			///<summary> 重置段位</summary>
	}

	///<summary>
	/// 群英会结束类型
	///</summary>
	public enum MGROUP_RICHMAN_END_TYPE
	{
		RICHMAN_END_TYPE_NORMAL = 0, /// <summary> 正常结束游戏 </summary>
		RICHMAN_END_TYPE_SPECIAL = 1,  /// <summary> 玩法特殊结束游戏 </summary>
	}

	///<summary>
	/// 群英会比赛状态
	///</summary>
	public enum MGROUP_RICHMAN_IN_GAME_STATUS
	{
		RICHMAN_INGAME_STATUS_WAIT_READY = 0,  /// <summary> 等待准备</summary>
		RICHMAN_INGAME_STATUS_WAIT_ROLL = 1, /// <summary> 等待投骰子</summary>
		RICHMAN_INGAME_STATUS_WAIT_ANSWER = 2,  /// <summary> 等待回答问题</summary>
	}

	///<summary>
	/// 选项（是否放弃）
	///</summary>
	public enum MGROUP_RICHMAN_OP_AUTO
	{
		RICHMAN_OP_MANUAL = 0, /// <summary> 手动</summary>
		RICHMAN_OP_AUTO = 1,  /// <summary> 自动</summary>
	}

	///<summary>
	/// 群英会结果类型
	///</summary>
	public enum MGROUP_RICHMAN_OP_RESULT_TYPE
	{
		RICHMAN_OP_RESULT_TYPE_NONE = 0, /// <summary> 无</summary>
		RICHMAN_OP_RESULT_TYPE_ROLL = 1, /// <summary> 投骰结果</summary>
		RICHMAN_OP_RESULT_TYPE_ROLL_RESULT = 2, /// <summary> 骰子剧情</summary>
		RICHMAN_OP_RESULT_TYPE_ONE_MORE = 3,  /// <summary> 额外投掷</summary>
		RICHMAN_OP_RESULT_TYPE_NORMAL_AWARD = 4, /// <summary> 普通奖励</summary>
		RICHMAN_OP_RESULT_TYPE_CHEST = 5, /// <summary> 宝箱奖励</summary>
		RICHMAN_OP_RESULT_TYPE_PUZZLE = 6,  /// <summary> 答题开始</summary>
		RICHMAN_OP_RESULT_TYPE_REFRESH = 7, /// <summary> 刷新格子</summary>
	}

	///<summary>
	/// 群英会选项
	///</summary>
	public enum MGROUP_RICHMAN_OP_TYPE
	{
		RICHMAN_OP_TYPE_READY = 0, /// <summary> 准备-放弃游戏</summary>
		RICHMAN_OP_TYPE_ROLL = 1, /// <summary> 投掷骰子</summary>
		RICHMAN_OP_TYPE_ANSWER = 2,  /// <summary> 回答问题</summary>
		RICHMAN_OP_TYPE_ASSIST_ANSWER = 3,  /// <summary> 协助回答问题</summary>
	}

	///<summary>
	/// 群英会谜题信息
	///</summary>
	public enum MGROUP_RICHMAN_PUZZLE_INFO_TYPE
	{
		RICHMAN_PUZZLE_INFO_TYPE_QUESTION = 0, /// <summary> 问题</summary>
		RICHMAN_PUZZLE_INFO_TYPE_ANSWER = 1,  /// <summary> 答案</summary>
	}

	///<summary>
	/// 群英会骰子结果区域
	///</summary>
	public enum MGROUP_RICHMAN_ROLL_REGION
	{
		RICHMAN_OP_ROLL_REGION_SMALL = 0, /// <summary> 小号区域</summary>
		RICHMAN_OP_ROLL_REGION_MIDDLE = 1, /// <summary> 中号区域</summary>
		RICHMAN_OP_ROLL_REGION_BIG = 2, /// <summary> 大号区域</summary>
	}

	///<summary>
	/// 群英会房间状态
	///</summary>
	public enum MGROUP_RICHMAN_ROOM_STATUS
	{
		MGROUP_RICHMAN_ROOM_INVALID = 0, /// <summary> 无效</summary>
		MGROUP_RICHMAN_ROOM_READY = 1, /// <summary> 准备状态</summary>
		MGROUP_RICHMAN_ROOM_GAME = 2, /// <summary> 游戏中</summary>
		MGROUP_RICHMAN_ROOM_OVER = 3, /// <summary> 完成结束</summary>
		MGROUP_RICHMAN_ROOM_REMOVE = 4,  /// <summary> 强制移除游戏</summary>
	}

	///<summary>
	/// 充值类型
	///</summary>
	public enum MGROUP_RMBCONSUME_TYPE
	{
		MGROUP_RMBCONSUME_TYPE_NONE = 0, /// <summary> 无效类型</summary>
		MGROUP_RMBCONSUME_TYPE_PAYDIRECTLY = 1, /// <summary> 直接充值钻石</summary>
		MGROUP_RMBCONSUME_TYPE_DIAMOND = 2, /// <summary> 钻石订购</summary>
		MGROUP_RMBCONSUME_TYPE_PANDORA = 3, /// <summary> 定购</summary>
		MGROUP_RMBCONSUME_TYPE_MAX = 4, /// <summary> 无效类型</summary>
	}

	///<summary>
	///让服务器记录玩家亲情账号绑定后的行为
	///</summary>
	public enum MGROUP_ROLE_BEHAVIOR_TYPE
	{
		/// <summary>
		/// Each value is 0x80 plus an offset, so UNION_DELEGATION is 128 + 56 = 184 and REBIRTH is
		/// 128 + 62 = 190. The offsets stay readable while the numbers on the wire stay fixed.
		/// </summary>
		ROLE_BEHAVIOR_TYPE_UNION_DELEGATION = 0x80 + 56,///<summary> 工会派遣</summary>
		ROLE_BEHAVIOR_TYPE_UNION_STARWISH = 0x80 + 57,///<summary> 工会星愿任务</summary>
		ROLE_BEHAVIOR_TYPE_UNION_CHESTAWARD = 0x80 + 58,///<summary> 获得工会宝箱奖励</summary>
		ROLE_BEHAVIOR_TYPE_SHAKAQUIZ = 0x80 + 59,///<summary> 参与每日有奖问答</summary>
		ROLE_BEHAVIOR_TYPE_LOTTERYCARD = 0x80 + 60,///<summary> 祈愿抽卡</summary>
		ROLE_BEHAVIOR_TYPE_LEVELUP = 0x80 + 61,///<summary> 升级</summary>
		ROLE_BEHAVIOR_TYPE_REBIRTH = 0x80 + 62,///<summary> 转生</summary>


		/// <summary>
		/// The offsets skip from 62 to 73, so 191 to 200 are unused by this enum.
		/// NORMAL_DUNGEON_TYPE is 128 + 73 = 201 and PLAY_OTHER_TYPE is 128 + 77 = 205.
		/// </summary>
		ROLE_BEHAVIOR_NORMAL_DUNGEON_TYPE = 0x80 + 73,///<summary>普通副本玩法 1邪火冥界</summary>
		ROLE_BEHAVIOR_UNION_TYPE = 0x80 + 74,///<summary>公会玩法 2好友屋 3深渊矿坑4公会大厅</summary>
		ROLE_BEHAVIOR_PLAY_PVP_TYPE = 0x80 + 75,///<summary>PVP玩法 5圣域战(新)6公平竞技场 7公平竞技场地图+不朽天赐+每日限免</summary>
		ROLE_BEHAVIOR_TIME_ACTIVITY_TYPE = 0x80 + 76,///<summary>限时玩法 8(测试阶段限时玩法服) 最强战士9试练之塔</summary>
		ROLE_BEHAVIOR_PLAY_OTHER_TYPE = 0x80 + 77,///<summary>其他玩法 10过关有礼11限时礼包12运营活动</summary>
	}

	///<summary>
	///房间服线程类型
	///</summary>
	public enum MGROUP_ROOMSVR_FUNC
	{
		MACRO_ROOMSVR_BATTLE = 0,
		/// <summary>
		/// Members after MACRO_ROOMSVR_BATTLE have no explicit value, so each takes the previous
		/// value plus one. LIVEROOM is 1, UNIONMINER is 2, PVE_REALTIMEBATTLE is 3 and RICHMAN is
		/// 4. Inserting or reordering a member here shifts every later value that both sides
		/// exchange.
		/// </summary>
		MACRO_ROOMSVR_LIVEROOM,
		MACRO_ROOMSVR_UNIONMINER,
		MACRO_ROOMSVR_PVE_REALTIMEBATTLE,
		MACRO_ROOMSVR_RICHMAN,
	}

	///<summary>
	///星魂
	///</summary>
	public enum MGROUP_SCENARIOBUY_SHOP_STATE_TYPE
	{
		MGROUP_SCENARIOBUY_SHOP_STATE_NONE = 1, ///<summary>其他星魂状态但是没初始化</summary>
		MGROUP_SCENARIOBUY_SHOP_STATE_INACTIVE = 2, ///<summary>激活可以买</summary>
		MGROUP_SCENARIOBUY_SHOP_STATE_ACTIVE = 3, ///<summary>状态活跃</summary>
		MGROUP_SCENARIOBUY_SHOP_STATE_CD = 4, ///<summary>冷却</summary>
		MGROUP_SCENARIOBUY_SHOP_STATE_INVALID = 5, ///<summary>已经过期的不能再买了</summary>
		/// <summary>
		/// Valid shop states run from 1 to 5. There is no 0 member, so a zero-initialised field of
		/// this type holds a value outside the named states.
		/// </summary>
		MGROUP_SCENARIOBUY_SHOP_STATE_MAX = 6,	///<summary> 上限，供内部进行边界检查  </summary>
	}

	///<summary>
	/// 神秘宝藏活动状态
	///</summary>
	public enum MGROUP_SECRET_TREASURE_STATUS
	{
		SECRET_TREASURE_STATUS_INIT = 0, /// <summary> 初始状态 </summary>
		SECRET_TREASURE_STATUS_DOING = 1,/// <summary> 进行中 </summary>
		SECRET_TREASURE_STATUS_FINISH = 2,/// <summary> 完成，等待用户领取奖励 </summary>
	}

	///<summary>
	/// 无意义信息类型选项
	///</summary>
	public enum MGROUP_SEND_FDPOINT_TYPE
	{
		MGROUP_SEND_FDPOINT_TYPE_NORMAL = 0, /// <summary> 正常dp发放（送心）</summary>
		MGROUP_SEND_FDPOINT_TYPE_UNION_EXTRA = 1, /// <summary> 婚宴幸运儿发放额外dp</summary>
	}

	///<summary>
	/// 无意义信息类型选项
	///</summary>
	public enum MGROUP_SEND_HEART_TYPE
	{
		MGROUP_SEND_HEART_TYPE_NORMAL = 0, /// <summary> 普通</summary>
		MGROUP_SEND_HEART_TYPE_UNION_EXTRA = 1, /// <summary> 婚宴中</summary>
	}

	///<summary>
	/// 服务器log类型
	///</summary>
	public enum MGROUP_SERVER_LOG
	{
		/// <summary> 无</summary>
		MGROUP_SERVER_LOG_NONE = 0,

		/// <summary> 异常</summary>
		MGROUP_SERVER_LOG_ERR = 1,

		/// <summary> 警告</summary>
		MGROUP_SERVER_LOG_WARNING = 2,

		/// <summary> 运行</summary>
		MGROUP_SERVER_LOG_RUN = 3,

		/// <summary> 关键调试点</summary>
		MGROUP_SERVER_LOG_TRACE = 4,

		/// <summary> 战报</summary>
		MGROUP_SERVER_LOG_BATTLE = 5,
	}

	///<summary>
	///设置选项开关
	///</summary>
	public enum MGROUP_SETTING_SWITCH
	{
		SETTING_SWITCH_MSGPUSH_HEARTRECOVER = 0,///<summary> 消息推送：体力自动恢复 </summary>
		SETTING_SWITCH_MSGPUSH_UNIONBOSS = 1,///<summary> 消息推送：工会副本抢先机 </summary>
		SETTING_SWITCH_VIDEO_LOW_QUALITY = 2,///<summary> 视频质量：低质量 </summary>
		SETTING_SWITCH_VIDEO_HIGH_QUALITY = 3,///<summary> 视频质量：高质量 </summary>
		SETTING_SWITCH_AUDIO_BACKGROUND = 4,///<summary> 音频设置：背景音乐 </summary>
		SETTING_SWITCH_AUDIO_GAME = 5,///<summary> 音频设置：音效 </summary>
		SETTING_SWITCH_AUDIO_VOICE = 6,///<summary> 音频设置：语音 </summary>
		SETTING_SWITCH_WEEK_REPORT = 7,///<summary> 每周报告提示状态 </summary>
		SETTING_SWITCH_WONDERFUL_VIDEO = 8,///<summary> 精彩视频标识 </summary>
 		/// <summary>
 		/// SETTING_SWITCH_COUNT has no explicit value, so it follows SETTING_SWITCH_WONDERFUL_VIDEO
 		/// and equals 9, the number of switches 0 to 8. Adding a switch before it raises the count
 		/// automatically. Inserting one in the middle renumbers the switches that follow it.
 		/// </summary>
 		SETTING_SWITCH_COUNT,
	}

	///<summary>
	///喇叭 类型
	///</summary>
	public enum MGROUP_SPEAKER_TIPS_TYPE
	{
		SPEAKER_TIPS_TYPE_UNION_OPEN_CHEST = 1,///<summary> 工会宝箱开出紫色以上宝箱</summary>
		SPEAKER_TIPS_TYPE_NEW_FRIENDAFKERTASK = 2,///<summary> 好友屋事件触发</summary>
	}

	///<summary>
	///神秘天赐服务器控制类型
	///</summary>
	public enum MGROUP_SSKHERO_DAY_DEATH_TYPE
	{
		DAY_DEATH_BALANCE_DUNGEON = 0,//平衡副本
		DAY_DEATH_MARK_WIN_JAMIR_DUNGEON = 1,//狼印之战
		DAY_DEATH_STAR_LINE_DUNGEON = 2,//星轨
		DAY_DEATH_STAR_LINE_DUNGEON_RECHALLENGE = 3,//星轨再战
	}

	///<summary>
	///神秘天赐技能升级类型
	///</summary>
	public enum MGROUP_SSKHERO_LEVEL_UP_TYPE
	{
		MGROUP_SSKHERO_LEVEL_UP_TYPE_ONE = 1, ///<summary> 单次升级</summary>
		MGROUP_SSKHERO_LEVEL_UP_TYPE_FIVE = 2, ///<summary> 多级升级</summary>
		/// <summary>
		/// This member breaks the prefix pattern of its siblings but still uses the next value, 3.
		/// </summary>
		MGROUP_SSKHERO_C_TYPE_LEVEL_UP_MAX_LEVEL = 3, ///<summary> 升级至满级</summary>
	}

	///<summary>
	///神秘天赐c端英雄锁定状态
	///</summary>
	public enum MGROUP_SSKHERO_LOCK_STATE
	{
		SSKHERO_LOCK_STATE_UNLOCK = 0, ///<summary> 未锁定</summary>
		SSKHERO_LOCK_STATE_LOCK = 1, ///<summary> 锁定 </summary>
	}

	///<summary>
	///神秘天赐技能状态
	///</summary>
	public enum MGROUP_SSKHERO_SKILL_STATE
	{
		HERO_SKILL_NOT_ACTIVE = 0, //没激活
		HERO_SKILL_ACTIVED = 1, //已经激活
	}

	///<summary>
	///神秘天赐世界BOSS挑战类型
	///</summary>
	public enum MGROUP_SSKHERO_WORLDBOSS_USE_TYPE
	{
		SSKHERO_PLAY_USE_WORLDBOSS_PVE = 0, //PVE道具挑战
		SSKHERO_PLAY_USE_WORLDBOSS_PVE_BUY = 1, //PVE挑战券挑战
		/// <summary>
		/// PVP uses value 2 within the same 0 to 3 sequence as the other challenge types.
		/// </summary>
		SSKHERO_PLAY_USE_WORLDBOSS_PVP = 2,
		SSKHERO_PLAY_USE_WORLDBOSS_PVP_BUY = 3, //PVP挑战券挑战
	}

	///<summary>
	///神秘天赐阵型
	///</summary>
	public enum MGROUP_TALDANEX_FORMATION_TYPE
	{
		MGROUP_FORMATION_NONE = 0,//无效类型
		MGROUP_FORMATION_PVE = 1,//PVE阵型
		MGROUP_FORMATION_PVP = 2,//PVP阵型
		MGROUP_FORMATION_TEAM_1 = 3,//自由战1阵型
		MGROUP_FORMATION_TEAM_2 = 4,//自由战2阵型
		MGROUP_FORMATION_TEAM_3 = 5,//自由战3阵型
		MGROUP_FORMATION_OFFLINE_ARENA_DEFEND = 6, ///<summary> 离线竞技场防守阵型 </summary>
		MGROUP_FORMATION_FAIR_ARENA_DELETE = 7, ///<summary> 公平竞技场 对战还缴员 </summary>
		MGROUP_FORMATION_OFFLINE_REHEARSAL = 8,///<summary> 试炼场 </summary>
		MGROUP_FORMATION_TRIALTOWER_1 = 9,///<summary> 试练之塔 </summary>
		MGROUP_FORMATION_TRIALTOWER_2 = 10,///<summary> 试练之塔 </summary>
		MGROUP_FORMATION_FAIR_ARENA_1 = 11,///<summary> 公平竞技场</summary>
		MGROUP_FORMATION_FAIR_ARENA_2 = 12,///<summary> 公平竞技场</summary>
		MGROUP_FORMATION_FAIR_ARENA_3 = 13,///<summary> 公平竞技场</summary>
		MGROUP_FORMATION_FAIR_ARENA_4 = 14,///<summary> 公平竞技场</summary>
		MGROUP_FORMATION_OFFLINE_WALKTHROUGH = 15,///<summary> 离线过关战 </summary>
		MGROUP_FORMATION_GLADIATOR_DEFEND = 16, ///<summary> 最强战士防守阵型 </summary>
		MGROUP_FORMATION_HERO_LEGEND = 17, ///<summary> 英雄传说阵型 </summary>
		MGROUP_FORMATION_BALANCE_DUNGEON = 18, ///<summary> 平衡副本使用阵型 </summary>
		/// <summary>
		/// The SPARE slots keep their numbers reserved. Renumbering or removing them would shift
		/// formation IDs that both sides share.
		/// </summary>
		MGROUP_FORMATION_SPARE_1 = 19,  ///<summary> 预留阵型1 </summary>
		MGROUP_FORMATION_SPARE_2 = 20, ///<summary> 预留阵型2 </summary>
		MGROUP_FORMATION_JAMIR_CHAMPION = 21, ///<summary> 公会守护英雄进攻阵型 </summary>
		MGROUP_FORMATION_JAMIR_PRESET_1 = 22, ///<summary> 公会守护英雄预设阵型1 </summary>
		MGROUP_FORMATION_JAMIR_PRESET_2 = 23, ///<summary> 公会守护英雄预设阵型2 </summary>
		MGROUP_FORMATION_JAMIR_PRESET_3 = 24, ///<summary> 公会守护英雄预设阵型3 </summary>
		MGROUP_FORMATION_JAMIR_PRESET_4 = 25, ///<summary> 公会守护英雄预设阵型4 </summary>
		MGROUP_FORMATION_SPARE_3 = 26, ///<summary> 预留阵型3 </summary>
		MGROUP_FORMATION_SPARE_4 = 27, ///<summary> 预留阵型4 </summary>
		MGROUP_FORMATION_STAR_LINE_DUNGEON = 28, ///<summary> 星轨</summary>
		MGROUP_FORMATION_WORLDBOSS_PVE = 29, ///<summary> 世界Boss PVE </summary>
		MGROUP_FORMATION_STAR_LINE_DUNGEON_RECHALLENGE = 30, ///<summary> 星轨 再战 </summary>
		MGROUP_FORMATION_FUNNYARENA_DUNGEON_1 = 31,///<summary> 趣味竞技场 副本关卡 </summary>
		/// <summary>
		/// MGROUP_FORMATION_MAX_TYPE is one past the last formation, 31. Valid formations run from
		/// 1 to 31, since 0 is the invalid type.
		/// </summary>
		MGROUP_FORMATION_MAX_TYPE = 32, ///<summary> 无效类型上限 </summary>
	}

	///<summary>
	///神秘天赐阵型人数
	///</summary>
	public enum MGROUP_TALDANEX_FORMATION_TYPE_ACTOR_NUM
	{
		/// <summary>
		/// Each member's numeric value is the head count it names, so code can cast the member
		/// straight to an int to get the count.
		/// </summary>
		MGROUP_FORMATION_ACTOR_NUM_2 = 2, ///<summary> 预设可上阵人数 </summary>
		MGROUP_FORMATION_ACTOR_NUM_3 = 3, ///<summary> 预设可上阵人数 </summary>
		MGROUP_FORMATION_ACTOR_NUM_4 = 4, ///<summary> 预设可上阵人数 </summary>
		MGROUP_FORMATION_ACTOR_NUM_5 = 5, ///<summary> 预设可上阵人数 </summary>
		MGROUP_FORMATION_ACTOR_NUM_6 = 6, ///<summary> 默认角色人数 </summary>
	}

	///<summary>
	///挑战功能直接解锁类型
	///</summary>
	public enum MGROUP_SS_FUNC_TYPE
	{
		SS_FUNC_TYPE_INVALID = 0,
		/// <summary>
		/// MAX_SS_FUNC_TYPE is one past the only real type, so the valid range is exactly 1.
		/// </summary>
		SS_FUNC_TYPE_UNLOCK_SIXTY_LIMIT = 1,//类型5疲劳值上限
		MAX_SS_FUNC_TYPE = 2, ///<summary> 无效类型上限 </summary>
	}

}
