/*
 * Gives numeric ids to the entries of constant-value tables, with one enum per feature: online
 * battle betting, the fate line, the offline arena, star-line dungeons, personal space, quizzes
 * and the team arena. There is no logic here, and an id is matched by its number, so a member's
 * value, not its name or position, must stay fixed. Every enum here starts at 1 and runs without
 * gaps. As a result no id is 0, default(T) matches no member, and each enum's highest value is
 * also its member count.
 */
namespace ResData {
  /// <summary>
  /// Ids 1 to 6 are the bet settings, and 7 to 9 cover the battle report ranking and the world
  /// boss, so the betting ids form one contiguous block.
  /// </summary>
  public enum RES_NO_VERSION_CONSTANT_VALUE_ID {
    // 当前为客户端直接读取该表格内容
    RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_FIRST_COE = 1,            // 下注基础系数
    RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_OTHER_COE = 2,            // 下注累加系数
    RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_LIMIT_VALUE = 3,          // 封顶
    RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_MIN_BET_RATE = 4,         // 下注时赔率
    RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_NORMAL_VALUE = 5,         // 普通玩家身价
    RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_ADVANCE_VALUE = 6,        // 贵族玩家身价
    RES_NO_VERSION_CONSTANT_OL_BATTLE_DATA_RANK_TYPE = 7,           // 玩家结束战报切换到那一个排名下
    RES_NO_VERSION_CONSTANT_WORLDBOSS_REF_COMBATSTRENGTH_RANK = 8,  // 参考玩家战斗力值报名世界boss
    RES_NO_VERSION_CONSTANT_WORLDBOSS_REF_COMBATSTRENGTH_DEF_VALUE = 9,  // 世界boss战力排名和参考玩家战斗力报名后面的玩家无法排名时用来比较的战斗力默认值
  }

  public enum RES_STARFORTUNELINE_CONSTANT_VALUE_ID {
    RES_SFL_CONSTANT_UNLOCK_LEVEL = 1,                               // 开启等级
    RES_SFL_CONSTANT_OPEN_POINT_NUM = 2,                             // 开启需要的命运点数
    RES_SFL_CONSTANT_STUDY_POINT_PER_POINT = 3,                      // 学习消耗每点的命运点
    RES_SFL_CONSTANT_GUARD_SKILL_USE_COUNT = 4,                      // 每日使用守护技能的次数
    RES_SFL_CONSTANT_CHOSE_PROP_COST_DIAMOND = 5,                    // 选择道具价格
  }

  /// <summary>
  /// Ids run 1 to 19. Ids 17, 18 and 19 belong together as the defender buff start, its interval
  /// and the buff id.
  /// </summary>
  public enum RES_OFFLINE_ARENA_CONST_TYPE {
    RES_OFFLINE_ARENA_CONST_TYPE_BEGIN_LEVEL = 1,     // 战力计算参数1
    RES_OFFLINE_ARENA_CONST_TYPE_ADD_LEVEL = 2,       // 战力计算参数2
    RES_OFFLINE_ARENA_CONST_TYPE_CD_TIME = 3,         // CD间隔
    RES_OFFLINE_ARENA_CONST_TYPE_DAY_COIN_MAX = 4,    // 单日获取的货币数量限制
    RES_OFFLINE_ARENA_CONST_TYPE_TICKET_MAX = 5,      // 挑战次数上限
    RES_OFFLINE_ARENA_CONST_TYPE_DAY_TICKET_MAX = 6,  // 单日挑战次数
    RES_OFFLINE_ARENA_CONST_TYPE_RANK_LOW_LIMIT = 7,  // 等级下限
    RES_OFFLINE_ARENA_CONST_TYPE_SCORE_VICTORY = 8,   // 胜利积分奖励
    RES_OFFLINE_ARENA_CONST_TYPE_COIN_VICTORY = 9,    // 货币奖励
    RES_OFFLINE_ARENA_CONST_TYPE_LEVEL_SCORE_VICTORY = 10,  // 胜利的基础积分值
    RES_OFFLINE_ARENA_CONST_TYPE_DEFENCE_FORCE = 11,  // 守护战力加成（百分数）
    RES_OFFLINE_ARENA_CONST_TYPE_LOW_FORCE_RIVAL_NUM = 12,  // 从战力最低返回的排名（几名里面随机）	 
    RES_OFFLINE_ARENA_CONST_TYPE_HIGH_FORCE_LIMIT = 13, // 期望战力控制系数上限 
    RES_OFFLINE_ARENA_CONST_TYPE_SUB_LEVEL_LOSE_TIMES = 14, // 计算降级的连输次数
    RES_OFFLINE_ARENA_CONST_TYPE_OPEN_CONDITION = 15, // 人物等级开启试炼
    RES_OFFLINE_ARENA_CONST_TYPE_TIPS_STARTVALUE = 16,  // 显示外星人时战力比例
    RES_OFFLINE_ARENA_CONST_TYPE_DEFEND_BUF_START = 17,  // 防守方buff系数开始
    RES_OFFLINE_ARENA_CONST_TYPE_DEFEND_BUF_DIS = 18,  // 防守方buff系数间隔
    RES_OFFLINE_ARENA_CONST_TYPE_DEFEND_BUF_ID = 19,  // 防守方buffId
  }

  public enum RES_STARLINE_DUNGEON_CONSTANT_VALUE_ID {
    RES_SL_CONSTANT_SHOW_DROP_ID = 1,                                // 需要展示掉落物品的id
    RES_SL_CONSTANT_BASE_HEART_COST = 2,                             // 副本基本心心消耗
    RES_SL_CONSTANT_TICKET_PROP_ID = 3,                              // 造星石的道具id
    RES_SL_CONSTANT_PASS_DUNGEON_TICKET_COST = 4,                    // 一键扫荡扣除的造星石
    RES_SL_CONSTANT_PASS_DUNGEON_HEART_COST = 5,                     // 一键扫荡扣除的心心
    RES_SL_CONSTANT_HERO_NUM_MAX = 6,                                // 副本编队上限
    RES_SL_CONSTANT_HERO_NUM_MIN = 7,                                // 副本编队下限
    RES_SL_CONSTANT_COST_TICKET_LIMIT = 8,                           // 消耗造星石增加进度条上限
    RES_SL_CONSTANT_FAIL_COST_HP = 9,                                // 挑战失败恢复生命值损失百分比（hp值0减少一半）
    RES_SL_CONSTANT_BACK_TICKET_LEAST = 10,                          // 通关奖励返回造星石最小值
    /// <summary>
    /// Following the base of 1000 given on this line, a stored 250 means 250 / 1000, a 25% chance.
    /// </summary>
    RES_SL_CONSTANT_BACK_TICKET_PARAM = 11,                          // 通关奖励返回造星石概率（1000为基数）
    RES_SL_CONSTANT_RECOVER_HP_BUFFID = 12,                          // 全队增加Hp基础buff值 
    RES_SL_CONSTANT_RECOVER_HP_RATE = 13,                            // 全队增加Hp基础buff值 
    RES_SL_CONSTANT_TEAM_VOLUME_ID = 14,                             // 队伍跃升体积ID
    RES_SL_CONSTANT_MAX_VOLUME_ID = 15,                              // 体积上限ID
  }

  // 个人空间常量
  public enum RES_PERSONSPACE_CONST_TYPE {
    RES_PERSONSPACE_CONST_POPULARVALUE_ONE_FLOWER = 1,
    RES_PERSONSPACE_CONST_POPULARVALUE_ONE_PRAISE = 2,
    RES_PERSONSPACE_CONST_STARSIGN_DROPID = 3,
  }

  // 问答常量
  public enum RES_QUIZ_CONST_TYPE {
    /// <summary>
    /// Ids 1 to 8 and 16 concern SHAKAQUIZ, while 9 to 15 and 17 to 26 concern WORLDQUIZ, so the
    /// two quizzes' ids interleave and cannot be split by a single range.
    /// </summary>
    RES_QUIZ_CONST_SHAKAQUIZ_QUESTION_NUM = 1,
    RES_QUIZ_CONST_SHAKAQUIZ_INTERVAL = 2,
    RES_QUIZ_CONST_SHAKAQUIZ_AWARD_QUESTION_NUM = 3,
    RES_QUIZ_CONST_SHAKAQUIZ_ANSWERCORECT_AWARDID = 4,
    RES_QUIZ_CONST_SHAKAQUIZ_ANSWERWRONG_AWARDID = 5,
    RES_QUIZ_CONST_SHAKAQUIZ_BEGINTIME = 6,
    RES_QUIZ_CONST_SHAKAQUIZ_ENDTIME = 7,
    RES_QUIZ_CONST_SHAKAQUIZ_ANSWER_DURATION = 8,
    RES_QUIZ_CONST_WORLDQUIZ_DURATION = 9,
    RES_QUIZ_CONST_WORLDQUIZ_ACTIVATE_THRESHOLD = 10,
    RES_QUIZ_CONST_WORLDQUIZ_COOLING_TIME = 11,
    RES_QUIZ_CONST_WORLDQUIZ_STATISTIC_PERIOD = 12,
    RES_QUIZ_CONST_WORLDQUIZ_NOT_OPEN_BEGINTIME = 13,
    RES_QUIZ_CONST_WORLDQUIZ_NOT_OPEN_ENDTIME = 14,
    RES_QUIZ_CONST_WORLDQUIZ_ACTIVATE_ONLINE_NUM = 15,
    RES_QUIZ_CONST_SHAKAQUIZ_PLAYER_LEVEL_LIMIT = 16,
    RES_QUIZ_CONST_WORLDQUIZ_PLAYER_LEVEL_LIMIT = 17,
    /// <summary>
    /// The weekday switches 18 to 24 run Monday to Sunday, so with Monday as day 0 the id is 18 +
    /// day; for example, Friday is 18 + 4 = 22. System.DayOfWeek counts Sunday as 0, so its value
    /// cannot be added to 18 directly, and Sunday maps to 24.
    /// </summary>
    RES_QUIZ_CONST_WORLDQUIZ_OPEN_ON_MON = 18,
    RES_QUIZ_CONST_WORLDQUIZ_OPEN_ON_TUE = 19,
    RES_QUIZ_CONST_WORLDQUIZ_OPEN_ON_WEN = 20,
    RES_QUIZ_CONST_WORLDQUIZ_OPEN_ON_THU = 21,
    RES_QUIZ_CONST_WORLDQUIZ_OPEN_ON_FRI = 22,
    RES_QUIZ_CONST_WORLDQUIZ_OPEN_ON_SAT = 23,
    RES_QUIZ_CONST_WORLDQUIZ_OPEN_ON_SUN = 24,
    RES_QUIZ_CONST_WORLDQUIZ_GALAXYARENA_ADVANCE_TIME = 25,
    RES_QUIZ_CONST_WORLDQUIZ_MAX_AWARD_RANK = 26,
  }

  // 组队竞技场常量
  public enum RES_TEAM_ARENA_CONSTANT_ID {
    /// <summary>
    /// The two opening windows each use three ids in the order start minutes, end minutes, weekday.
    /// Window n therefore has ids 3n - 2, 3n - 1 and 3n; for example, window 2 uses 4, 5 and 6.
    /// </summary>
    RES_TEAM_ARENA_CONST_ID_OPEN_1_START_MINUTES = 1,
    RES_TEAM_ARENA_CONST_ID_OPEN_1_END_MINUTES = 2,
    RES_TEAM_ARENA_CONST_ID_OPEN_1_WEEKDAY = 3,
    RES_TEAM_ARENA_CONST_ID_OPEN_2_START_MINUTES = 4,
    RES_TEAM_ARENA_CONST_ID_OPEN_2_END_MINUTES = 5,
    RES_TEAM_ARENA_CONST_ID_OPEN_2_WEEKDAY = 6,
    RES_TEAM_ARENA_CONST_ID_WIN_ADD_GRADE_POINTS = 7,
    RES_TEAM_ARENA_CONST_ID_LOSE_REDUCE_GRADE_POINTS = 8,
    RES_TEAM_ARENA_CONST_ID_HONOR_POINT_UPPER = 9,
    RES_TEAM_ARENA_CONST_ID_HONOR_TO_GRADE_POINT_NUM = 10,
    RES_TEAM_ARENA_CONST_ID_INIT_ELO_POINT = 11,
    RES_TEAM_ARENA_CONST_ID_STEP_1_ELO_POINT_UPPER = 12,
    RES_TEAM_ARENA_CONST_ID_STEP_2_ELO_POINT_UPPER = 13,
    /// <summary>
    /// The K value is split by step: steps 1 and 3 each have one id (14 and 15), while step 2 uses
    /// two constants (16 and 17) instead of a single K.
    /// </summary>
    RES_TEAM_ARENA_CONST_ID_STEP_1_K_VALUE = 14,
    RES_TEAM_ARENA_CONST_ID_STEP_3_K_VALUE = 15,
    RES_TEAM_ARENA_CONST_ID_STEP_2_K_CONST_VALUE_1 = 16,
    RES_TEAM_ARENA_CONST_ID_STEP_2_K_CONST_VALUE_2 = 17,
    RES_TEAM_ARENA_CONST_ID_LEGEND_RANK_LOWER = 18,
    RES_TEAM_ARENA_CONST_ID_WIN_ADD_LEGEND_RANK_POINTS = 19,
    RES_TEAM_ARENA_CONST_ID_LOSE_REDUCE_LEGEND_RANK_POINTS = 20,
    RES_TEAM_ARENA_CONST_ID_MATCH_GRADE_DIV_ONE = 21,
    RES_TEAM_ARENA_CONST_ID_OPEN_DAY_AFTER_OPEN_SERVER = 22,
    RES_TEAM_ARENA_CONST_ID_INIT_GRADE_POINT = 23,
    RES_TEAM_ARENA_CONST_TYPE_MUST_MATCH_ROBOT_TIME_SEC = 24,
    RES_TEAM_ARENA_CONST_TYPE_NEED_HERO_NUM = 25,
    RES_TEAM_ARENA_CONST_TYPE_NEED_PLAYER_LEVEL = 26,
    /// <summary>
    /// The season start is stored as separate year (27) and month (28) ids rather than as one date
    /// value.
    /// </summary>
    RES_TEAM_ARENA_CONST_ID_SEASON_START_YEAR = 27,
    RES_TEAM_ARENA_CONST_ID_SEASON_START_MON = 28,
    RES_TEAM_ARENA_CONST_ID_MATCH_OUT_TIME = 29,
    RES_TEAM_ARENA_CONST_ID_MAX_GRADE_DIS = 30,
  }
}
