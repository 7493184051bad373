/*
 * Declares the integer enumerations that classify resource-table rows, such as platforms, shops,
 * price systems, skills, refresh periods, reborn and territory rules, NPC triggers, reflux bonuses
 * and star gems. There is no logic here. Each member's number is the value that gets stored or
 * compared, so that number, not the member's name or position, must stay fixed. In the enums that
 * end in a MAX, CNT, NUM or COUNT member, that member's value equals the number of members before
 * it, which makes it usable as an array length or loop bound.
 */
namespace ResData {
  /// <summary>
  /// Values 0 and 1 are the concrete platforms, and MAX (2) is one past them, so a loop or array
  /// bounded by MAX covers only iOS and Android.
  /// </summary>
  public enum RES_PLATFORM_TYPE {
    RES_PLATFORM_IOS = 0,       // 苹果系统
    RES_PLATFORM_ANDROID = 1,   // 安卓系统
    RES_PLATFORM_MAX = 2,       // 最大值
    /// <summary>
    /// ALL is 3, above MAX, so a range check against MAX rejects it. Code that accepts ALL must
    /// test for it by value before any bound check.
    /// </summary>
    RES_PLATFORM_ALL = 3,       // 全平台
  }

  // 分享类型（分享类型选择类型的时候一定要看分享类型的声明）
  public enum RES_SHARE_TYPE {
    /// <summary>
    /// INVALID is 0, so an unset field or default(RES_SHARE_TYPE) reads as invalid rather than as a
    /// real share type. CNT is 4, one past the last member before it.
    /// </summary>
    RES_SHARE_TYPE_INVALID = 0,             // 无效类型
    RES_SHARE_TYPE_SPECAIL_ACHIV_DONE = 1,  // 特殊成就完成类
    RES_SHARE_TYPE_SHARE_CONSTELLATION = 2, // 分享星座
    RES_SHARE_TYPE_MYTH_SHOP = 3,           // 神话商店
    RES_SHARE_TYPE_SHARE_CNT = 4,           // 分享次数
  }

  // 商店表
  public enum RES_SHOP_TYPE {
    /// <summary>
    /// As in the share types, 0 is INVALID, so a zero-filled row falls into no shop.
    /// </summary>
    RES_SHOP_TYPE_INVALID = 0,            // 无效类型
    RES_SHOP_TYPE_PROP_GROCERY = 1,       // 杂货
    RES_SHOP_TYPE_PROP_GROUP = 2,         // 数码
    RES_SHOP_TYPE_PROP_HONOR = 3,         // 荣誉商店
    RES_SHOP_TYPE_PROP_MICROCOSM = 4,     // 小宇宙商店
    RES_SHOP_TYPE_GIFT_BAG = 5,           // 月卡终身卡(没人用)
    RES_SHOP_TYPE_HREO_SKIN = 6,          // 皮肤商店
    RES_SHOP_TYPE_PROP_FDPONIT = 7,       // 命运点商店
    RES_SHOP_TYPE_START_DUST = 8,         // 星辰末日商店
    /// <summary>
    /// No member has value 9, because numbering jumps from START_DUST (8) to UNION (10). A cast of
    /// 9 names nothing and Enum.IsDefined returns false for it, and an array indexed by value needs
    /// 12 slots.
    /// </summary>
    RES_SHOP_TYPE_UNION = 10,             // 联盟商店
    RES_SHOP_TYPE_PERIOD_HERO = 11,       // 限时招募商店
  }

  /// <summary>
  /// Unlike the shop types, value 0 here is a real rule, LEVEL, so a default-initialised field
  /// selects the level rule. CNT (3) is the number of rules and fits as an array length.
  /// </summary>
  public enum RES_SHOP_UNLOCK_TYPE {
    RES_SHOP_UNLOCK_TYPE_LEVEL = 0,       // 等级类型
    RES_SHOP_UNLOCK_TYPE_HEART = 1,       // 心心类型
    RES_SHOP_UNLOCK_TYPE_DUNGEON = 2,     // 副本类型
    RES_SHOP_UNLOCK_TYPE_CNT = 3,         // 类型数
  }

  // 价格体系id
  public enum RES_PRICE_SYSTEM_ID {
    RES_PRICE_SYSTEM_NONE = 0,          // 无价格体系
    RES_PRICE_SYSTEM_LOTTERYCARD = 1,   // 摇卡打折类型(废弃)
    RES_PRICE_SYSTEM_COMPOSE = 2,       // 碎片合成打折类型
    RES_PRICE_SYSTEM_HEROCULTIVATION = 3, // 英雄养成打折类型
    RES_PRICE_SYSTEM_PROPBUY = 4,       // 道具购买（杂货、荣誉、小宇宙、命运点、星辰末日）--Price表中需配置对应 购买类型
    /// <summary>
    /// MAX (5) is one past PROPBUY, so ids 0 to 4, including NONE at index 0, fit an array of
    /// length MAX.
    /// </summary>
    RES_PRICE_SYSTEM_MAX = 5,           // 最大值
  }

  // 任务类型
  public enum RES_QUEST_TYPE {
    /// <summary>
    /// The only member is 1 and no member is 0, so default(RES_QUEST_TYPE) holds a value with no
    /// name. The same holds for every later enum in this file whose first member is 1.
    /// </summary>
    RES_QUEST_TYPE_MAIN = 1,            // 主线任务
  }

  // 英雄技能类型
  public enum RES_SSKHERO_SKILL_TYPE {
    /// <summary>
    /// Values run 1 to 7 without gaps, but MAINTHREE (6) follows HIDE (5), so sorting by value does
    /// not keep the three main skills together.
    /// </summary>
    RES_SSKHERO_SKILL_NORMAL = 1,       // 普攻
    RES_SSKHERO_SKILL_MAINONE = 2,      // 主动1
    RES_SSKHERO_SKILL_MAINTWO = 3,      // 主动2
    RES_SSKHERO_SKILL_PASSIVE = 4,      // 被动
    RES_SSKHERO_SKILL_HIDE = 5,         // 隐藏技
    RES_SSKHERO_SKILL_MAINTHREE = 6,    // 奥义技
    RES_SSKHERO_SKILL_PASSIVE_HIDE = 7, // 被动隐藏技能
  }

  // 系统类型
  public enum RES_SYSTEM_TYPE {
    /// <summary>
    /// Ids 1 to 18 are contiguous, but HERO_ASTRO (6) is followed much later by its sun (17) and
    /// moon (18) variants, so a range test such as value &lt;= 6 leaves them out.
    /// </summary>
    RES_SYSTEM_TYPE_HERO_INCREASE_RANK_LEVEL_UP = 1,  // 英雄进阶升级
    RES_SYSTEM_TYPE_HERO_INCREASE_LEVEL_UP = 2,       // 英雄升级
    RES_SYSTEM_TYPE_HERO_INCREASE_STAR_LEVEL_UP = 3,  // 英雄星级
    RES_SYSTEM_TYPE_HERO_SKILL = 4,                   // 英雄技能
    RES_SYSTEM_TYPE_EIGHT_SENSE = 5,                  // 八识
    RES_SYSTEM_TYPE_HERO_ASTRO = 6,                   // 星盘
    RES_SYSTEM_TYPE_STARGEM = 7,                      // 六宫
    RES_SYSTEM_TYPE_BATTLE_SOUL = 8,                  // 战魂
    RES_SYSTEM_TYPE_HERO_EQUIP_STRENGTHEN = 9,        // 英雄附魔强化
    RES_SYSTEM_TYPE_HERO_EQUIP_AWAKEN = 10,           // 附魔觉醒
    RES_SYSTEM_TYPE_ACHIEVE = 11,                     // 成就
    RES_SYSTEM_TYPE_ARTIFACT = 12,                    // 圣物
    RES_SYSTEM_TYPE_TALENT = 13,                      // 闯荡系统
    RES_SYSTEM_TYPE_TEMPLE = 14,                      // 神殿系统
    RES_SYSTEM_TYPE_KUROSU = 15,                      // clothes 绷带       
    RES_SYSTEM_TYPE_FATE = 16,                        // 命运系统
    RES_SYSTEM_TYPE_HERO_ASTRO_SUN = 17,              // 英雄日星象
    RES_SYSTEM_TYPE_HERO_ASTRO_MOON = 18,             // 英雄月星象
  }

  // 刷新周期
  public enum RES_PLAYTYPE_LIMIT_REFRESH_TYPE {
    /// <summary>
    /// TWO_WEEK (4) is numbered after MONTH (3), and ZERO_DAILY (5) after both, so the values do
    /// not grow with the length of the period.
    /// </summary>
    RES_PLAYTYPE_LIMIT_REFRESH_TYPE_INVALID = 0,      // 无效
    RES_PLAYTYPE_LIMIT_REFRESH_TYPE_DAILY = 1,        // 按天日更
    RES_PLAYTYPE_LIMIT_REFRESH_TYPE_WEEK = 2,         // 按周周1更新
    RES_PLAYTYPE_LIMIT_REFRESH_TYPE_MONTH = 3,        // 按月1号更新
    RES_PLAYTYPE_LIMIT_REFRESH_TYPE_TWO_WEEK = 4,     // 按两周更新
    RES_PLAYTYPE_LIMIT_REFRESH_TYPE_ZERO_DAILY = 5,  //按天零点更新
  }

  // snspropshop/snspropshopitem/schemerestrictitem/schememax 基础包、更新包
  public enum RES_PKG_TYPE {
    /// <summary>
    /// Only 1 and 2 are defined, so any other stored value, including 0, matches neither package
    /// kind.
    /// </summary>
    RES_PKG_BASE = 1, // 基础包
    RES_PKG_EXT = 2, // 更新包
  }

  // 抽卡属性
  public enum RES_PANDORACONTRACT_ATTR_TYPE {
    /// <summary>
    /// Attributes take 0 to 4 and NUM is 5, so an array of length NUM indexed by attribute value
    /// holds one slot per attribute.
    /// </summary>
    RES_PANDORACONTRACT_ATTR_TYPE_HUMANITY = 0, // 人
    RES_PANDORACONTRACT_ATTR_TYPE_INTELLIGENCE = 1,  // 智
    RES_PANDORACONTRACT_ATTR_TYPE_BRAVE = 2,  // 勇
    RES_PANDORACONTRACT_ATTR_TYPE_FAITH = 3,  // 信
    RES_PANDORACONTRACT_ATTR_TYPE_LOYALTY = 4,  // 義
    RES_PANDORACONTRACT_ATTR_TYPE_NUM = 5,  // 属性类型数
  }

  // 星盘星座枚举
  public enum RES_STARSIGNS_TYPE {
    /// <summary>
    /// NONE is 0 and the twelve signs take 1 to 12. A table indexed straight by value therefore
    /// needs 13 slots, while one indexed by value minus 1 needs 12 and cannot hold NONE.
    /// </summary>
    RES_STARSIGNS_TYPE_NONE = 0,          // 未知
    RES_STARSIGNS_TYPE_CANCER = 1,        // 巨蟹座
    RES_STARSIGNS_TYPE_TAURUS = 2,        // 金牛座
    RES_STARSIGNS_TYPE_SCORPIO = 3,       // 天蝎座
    RES_STARSIGNS_TYPE_LEO = 4,           // 狮子坐
    RES_STARSIGNS_TYPE_PISCES = 5,        // 双鱼座
    RES_STARSIGNS_TYPE_CAPRICORN = 6,     // 摩羯座
    RES_STARSIGNS_TYPE_VIRGO = 7,         // 处女座
    RES_STARSIGNS_TYPE_ARIES = 8,         // 白羊座
    RES_STARSIGNS_TYPE_SAGITTARIUS = 9,   // 射手座
    RES_STARSIGNS_TYPE_LIBRA = 10,        // 天平座
    RES_STARSIGNS_TYPE_AQUARIUS = 11,     // 水瓶座
    RES_STARSIGNS_TYPE_GEMINI = 12,       // 双子座
  }

  // 系统tips触发类型
  public enum RES_SYSTIPS_TRIGGER_TYPE {
    RES_SYSTIPS_TRIGGER_TYPE_INVALID = 0,           // 无效
    RES_SYSTIPS_TRIGGER_TYPE_GET_PROP = 1,          // 获得道具触发
    RES_SYSTIPS_TRIGGER_TYPE_GET_HERO = 2,          // 获得英雄触发
    RES_SYSTIPS_TRIGGER_TYPE_GET_MICROCOSM = 3,     // 获得小宇宙觉醒材料触发
    RES_SYSTIPS_TRIGGER_TYPE_LOTTERY_CREATEROOM = 4,// 点击摇卡房间创建房间触发
    RES_SYSTIPS_TRIGGER_TYPE_LOTTERY_DONATEHERO = 5,// 英雄增加美少女之心吗触发
    RES_SYSTIPS_TRIGGER_TYPE_GALAXYARENA_GRADE_UP = 6,// 赫尔墨斯之履升级
    RES_SYSTIPS_TRIGGER_TYPE_TEAMARENA_GRADE_UP = 7,  // 金色竞技场升级
    RES_SYSTIPS_TRIGGER_TYPE_MICROCOSM_REACH_MAXLEVEL = 8, // 小宇宙充能到10级给提示
    RES_SYSTIPS_TRIGGER_TYPE_HERO_REBIRTH = 9,//回生界面
    RES_SYSTIPS_TRIGGER_TYPE_TRIGGER_UNDERWORLD = 10,//冥界
    RES_SYSTIPS_TRIGGER_TYPE_TRIGGER_TEAM_JOIN = 11,//联盟
    RES_SYSTIPS_TRIGGER_TYPE_TRIGGER_LIMITTIME = 12,//限时活动
    RES_SYSTIPS_TRIGGER_TYPE_TRIGGER_GETDIAMOND = 13,//钻石
    RES_SYSTIPS_TRIGGER_TYPE_TRIGGER_GET_ADVANCESTARSTONE = 14,//爱你星
    RES_SYSTIPS_TRIGGER_TYPE_TRIGGER_ACTIVIY_GET_SKIN_COIN = 15,//爱你星
    RES_SYSTIPS_TRIGGER_TYPE_TRIGGER_GALAXYARENA_WORLDQUIZ = 16,//赫尔墨斯之履期间打开世界问答界面
    RES_SYSTIPS_TRIGGER_TYPE_GET_SPECIFIC_HERO = 17,
    RES_SYSTIPS_TRIGGER_TYPE_GET_CELEBRATION_HERO = 18,
    RES_SYSTIPS_TRIGGER_TYPE_TRIGGER_LIMITTIME_LEGEND = 19,//限时活动陨落星界
    RES_SYSTIPS_TRIGGER_TYPE_PLAYER_REFLUX = 20,//玩家回归
    /// <summary>
    /// COUNT (21) is one past the last trigger (20), so an array of length COUNT indexed by trigger
    /// value has a slot for every trigger, including INVALID at 0.
    /// </summary>
    RES_SYSTIPS_TRIGGER_TYPE_COUNT = 21,            // 触发类型总数
  }

  // 装备附魔转生类型
  public enum RES_REBORN_OPER_TYPE {
    RES_REBORN_OPER_TYPE_INVALID = 0, // 无效
    RES_REBORN_OPER_TYPE_NORMAL = 1,  // 常规转生
    RES_REBORN_OPER_TYPE_PRO = 2,     // 进化转生
  }

  // 装备附魔转生类型
  public enum RES_REBORN_TYPE {
    /// <summary>
    /// The seven reborn kinds take 1 to 7 with INVALID at 0, so a default value selects none of
    /// them.
    /// </summary>
    RES_REBORN_TYPE_INVALID = 0,       // 无效
    RES_REBORN_TYPE_HERO_LEVEL = 1,    // 英雄等级转生
    RES_REBORN_TYPE_HERO_SKILL = 2,    // 英雄技能转生
    RES_REBORN_TYPE_HERO_QUALITY = 3,  // 英雄品质转生
    RES_REBORN_TYPE_EQUIQ_QUALITY = 4, // 装备品质转生
    RES_REBORN_TYPE_EQUIQ_AWAKE = 5,   // 装备觉醒转生
    RES_REBORN_TYPE_ASTRO_LEVEL = 6,   // 星盘等级转生
    RES_REBORN_TYPE_ASTRO_AWAKE = 7,   // 星盘技能转生
  }

  // 光之试炼解锁类型
  public enum RES_REBORN_UNLOCK_TYPE {
    RES_REBORN_UNLOCK_TYPE_HERO_QUALITY = 1,      // 英雄品质
    RES_REBORN_UNLOCK_TYPE_HERO_SKILLLV_SUM = 2,  // 技能等级和
    RES_REBORN_UNLOCK_TYPE_HERO_LEVEL = 3,        // 英雄等级
    RES_REBORN_UNLOCK_TYPE_EQUIQ_LV_SUM = 4,      // 装备觉醒等级
    RES_REBORN_UNLOCK_TYPE_ASTRO_LV_SUM = 5,      // 星盘觉醒等级
    RES_REBORN_UNLOCK_TYPE_ASTRO_AWAKE_CNT = 6,   // 转生次数
    RES_REBORN_UNLOCK_TYPE_EQUIQ_AWARKLV_SUM = 7, // 装备觉醒总等級
  }

  // 光之试炼显示类型
  public enum RES_REBORN_AWAKE_POS_TYPE {
    RES_REBORN_AWAKE_POS_INVALID = 0,         // 无效类型
    RES_REBORN_AWAKE_POS_EQUIP = 1,           // 装备
    RES_REBORN_AWAKE_POS_MOON_ASTRO = 2,      // 月星象
    RES_REBORN_AWAKE_POS_SUN_ASTRO = 3,       // 日星象
  }

  //精炼小宇宙优化一键锁定策略
  public enum RES_REFINE_MICROCOSM_LOCKRULE_TYPE {
    /// <summary>
    /// Values 1 to 5 equal the score rank they lock; for example, TOP_THREE (3) locks the
    /// third-ranked entry, so the rank can be read straight from the value. Value 0 locks nothing,
    /// and 6 selects by preferred attribute instead of by rank.
    /// </summary>
    RES_REFINE_MICROCOSM_SAVERULE_NOT_LOCK = 0,                  //不锁定
    RES_REFINE_MICROCOSM_SAVERULE_LOCK_SCORE_TOP_ONE  = 1,       //分数排名第1个
    RES_REFINE_MICROCOSM_SAVERULE_LOCK_SCORE_TOP_TWO = 2,        //分数排名第2个
    RES_REFINE_MICROCOSM_SAVERULE_LOCK_SCORE_TOP_THREE  = 3,     //分数排名第3个
    RES_REFINE_MICROCOSM_SAVERULE_LOCK_SCORE_TOP_FOUR   = 4,     //分数排名第4个
    RES_REFINE_MICROCOSM_SAVERULE_LOCK_SCORE_TOP_FIVE  = 5,      //分数排名第5个
    RES_REFINE_MICROCOSM_SAVERULE_LOCK_PREFER_ATTR  = 6,         //指定属性1-5属性
  }

  //精炼小宇宙优化一键存储策略
  public enum RES_REFINE_MICROCOSM_SAVERULE_TYPE {
    /// <summary>
    /// Save rules start at 1, so 0 names no rule. PREFER_ATTR is 6 here as in the lock rules, so
    /// the two preferred-attribute cases share a number although the enums differ.
    /// </summary>
    RES_REFINE_MICROCOSM_SAVERULE_DONT_SAVE = 1,                 //绝不存储
    RES_REFINE_MICROCOSM_SAVERULE_HIGH_SCORE = 2,                //优化到更高分时存储
    RES_REFINE_MICROCOSM_SAVERULE_SAVE_EVERYTIME = 3,            //精炼一次存储一次
    /// <summary>
    /// EVERY_TEN_TIMES and EVERY_THIRTY_TIMES carry their interval only in the name. The values 4
    /// and 5 are not the intervals, so a count check must map them to 10 and 30 itself.
    /// </summary>
    RES_REFINE_MICROCOSM_SAVERULE_EVERY_TEN_TIMES = 4,           //每精炼10次存储一次
    RES_REFINE_MICROCOSM_SAVERULE_EVERY_THIRTY_TIMES = 5,        //每精炼30次存储一次
    RES_REFINE_MICROCOSM_SAVERULE_PREFER_ATTR = 6,               //只优化指定属性时存储
  }

  //指令类型
  public enum RES_SHORT_COMMAND_TEAM_TYPE {
    RES_SHORT_COMMAND_TEAM_TYPE_SELF_TEAM = 1,  // 自己组队方式
    RES_SHORT_COMMAND_TEAM_TYPE_ALL_TEAM = 2,   // 本家族全服随机
  }

  //领地事件类型
  public enum RES_TERRITORY_EVENT_TYPE {
    RES_TERRITORY_EVENT_TYPE_NONE = 0,  // 无效事件
    RES_TERRITORY_EVENT_TYPE_RIOT = 1,  // 战斗事件
    RES_TERRITORY_EVENT_TYPE_CHEST = 2, // 宝箱事件
    RES_TERRITORY_EVENT_TYPE_NPC = 3,   // NPC事件
  }

  //领地其他日志类型
  public enum RES_TERRITORY_LOG_TYPE {
    /// <summary>
    /// Log types start at 1 with FIRE, and AWARDn is n + 1, so AWARD3 is 4 and the award number is
    /// the value minus 1.
    /// </summary>
    RES_TERRITORY_LOG_TYPE_FIRE = 1,    // 占领事件
    RES_TERRITORY_LOG_TYPE_AWARD1 = 2,  // 1绝
    RES_TERRITORY_LOG_TYPE_AWARD2 = 3,  // 2
    RES_TERRITORY_LOG_TYPE_AWARD3 = 4,  // 3
    RES_TERRITORY_LOG_TYPE_AWARD4 = 5,  // 4
    RES_TERRITORY_LOG_TYPE_AWARD5 = 6,  // 5
  }

  //冥界试炼（领地）NPC类型
  public enum RES_NPC_TYPE {
    RES_NPC_BIGBOX = 1, // 大宝箱，玩家触发
    RES_NPC_MONSTER = 2, // 小怪，玩家触发
    RES_NPC_DIALOG = 3, // 对话，玩家触发
    RES_NPC_TRAP = 4, // 陷阱类，自己扣血
    RES_NPC_SMALLBOX = 5, // 小宝箱，随机获得道具
    RES_NPC_SAFEZONE = 6, // 安全区，自动回血
  }

  //NPC触发功能类型
  public enum RES_NPC_TRIGGER_FUNC_TYPE {
    /// <summary>
    /// Trigger functions run 1 to 21 without gaps and have no sentinel member, so 21 is the bound
    /// when sizing a table by value: 22 slots, with index 0 unused.
    /// </summary>
    RES_NPC_TRIGGER_FUNC_BOX = 1,                     // 玩家获得一定数量内Item，Prop道具，现金货币作用于玩家自己
    RES_NPC_TRIGGER_FUNC_BATTLE = 2,                  // 玩家进入战斗
    RES_NPC_TRIGGER_FUNC_DIALOG = 3,                  // 活动对话，带话前中后
    RES_NPC_TRIGGER_FUNC_TRAP = 4,                    // 自己进入陷阱
    RES_NPC_TRIGGER_FUNC_COMPOSITE = 5,               // 复合功能记录
    RES_NPC_TRIGGER_FUNC_FIRE = 6,                    // 玩家占领领地记录
    RES_NPC_TRIGGER_FUNC_SCENE_TRANS = 7,             // 进入地图传送
    RES_NPC_TRIGGER_FUNC_SHOW_AGE = 8,                // 显示剧情
    RES_NPC_TRIGGER_FUNC_BORN_NPC = 9,                // 在地图上生成NPC
    RES_NPC_TRIGGER_FUNC_CHANGE_AI_SWITCH = 10,       // 改变AI
    RES_NPC_TRIGGER_FUNC_CHANGE_MODE = 11,            // 改变表现模式
    RES_NPC_TRIGGER_FUNC_CHANGE_AI_STATE = 12,        // 改变玩家状态
    RES_NPC_TRIGGER_FUNC_TEAM_SCENE_TRANS = 13,       // 小队瞬移
    RES_NPC_TRIGGER_FUNC_COLLECT = 14,                // 采集一个物体，自动触发下一步
    RES_NPC_TRIGGER_FUNC_COLLECT_SUBMIT = 15,         // 采集物上交以后生成一个NPC物体，修改
    RES_NPC_TRIGGER_FUNC_CLOCK = 16,                  // 关卡倒计时
    RES_NPC_TRIGGER_FUNC_HORSE = 17,                  // 关卡坐骑
    RES_NPC_TRIGGER_FUNC_EXIT_DOOR = 18,              // 电梯门，使用领地内客户端表现，
    RES_NPC_TRIGGER_FUNC_EXIT_AREA = 19,              // 退出监区，玩家进入地图，地图流程结束
    RES_NPC_TRIGGER_FUNC_CLIMB_WALL = 20,             // 阶梯靠墙，沿墙面跳跃时镜头（越靠后层数的监狱场景需要）
    RES_NPC_TRIGGER_FUNC_NIGHTMARE_TRAP = 21,              // 最后恶魔爪击落右侧陷阱（空气墙抖动）
  }

  // 个人空间颜色类型
  public enum RES_PERSONSPACE_COLOR_TYPE {
    /// <summary>
    /// DEFAULT is 1, not 0, so default(RES_PERSONSPACE_COLOR_TYPE) is not the DEFAULT color.
    /// </summary>
    RES_PERSONSPACE_COLOR_TYPE_DEFAULT = 1,   // 默认
    RES_PERSONSPACE_COLOR_TYPE_BLUE = 2,      // 蓝色
    RES_PERSONSPACE_COLOR_TYPE_RED = 3,       // 红色
    RES_PERSONSPACE_COLOR_TYPE_GREEN = 4,     // 绿色
  }

  // 问答题目类型
  public enum RES_QUIZ_QUESTION_TYPE {
    RES_QUIZ_QUESTION_TYPE_PICTURE = 1,   // 图片
    RES_QUIZ_QUESTION_TYPE_TEXT = 2,      // 文字
  }

  // 回归buff类型
  public enum RES_REFLUX_BUFF_TYPE {
    /// <summary>
    /// Buffs take 1 to 9, with NONE at 0 and MAX at 10, so an array of length MAX indexed by buff
    /// value fits all of them.
    /// </summary>
    RES_REFLUX_BUFF_TYPE_NONE = 0,
    RES_REFLUX_BUFF_TYPE_TTSD = 1,
    RES_REFLUX_BUFF_TYPE_CYKJ = 2,
    RES_REFLUX_BUFF_TYPE_YGYJ = 3,
    RES_REFLUX_BUFF_TYPE_JT_ZLP = 4,
    RES_REFLUX_BUFF_TYPE_JT_BOSS = 5,
    RES_REFLUX_BUFF_TYPE_JT_FB = 6,
    RES_REFLUX_BUFF_TYPE_BUY_HEART = 7,
    RES_REFLUX_BUFF_TYPE_BUY_GOLD = 8,
    RES_REFLUX_BUFF_TYPE_BUY_EXP = 9,
    RES_REFLUX_BUFF_TYPE_MAX = 10,
  }

  // 回归折扣类型
  public enum RES_REFLUX_DISCOUNT_TYPE {
    /// <summary>
    /// Same layout as the buffs: NONE is 0, the three discounts take 1 to 3, and MAX is 4.
    /// </summary>
    RES_REFLUX_DISCOUNT_NONE = 0,
    RES_REFLUX_DISCOUNT_MONEY = 1,
    RES_REFLUX_DISCOUNT_HERT = 2,
    RES_REFLUX_DISCOUNT_EXP = 3,
    RES_REFLUX_DISCOUNT_MAX = 4,
  }

  // 回归转盘类型
  public enum RES_REFLUX_TURTABEL_TYPE {
    RES_REFLUX_TURTABEL_TYPE_NOT_RESTORE = 1,
    RES_CLIENT_LAYERING_TYPE_RESTORE = 2,
  }

  // 六宫效果
  public enum RES_STARGEM_EFFECT {
    RES_STARGEM_EFFECT_NONE = 0,
    RES_STARGEM_EFFECT_1 = 1,
    RES_STARGEM_EFFECT_2 = 2,
    RES_STARGEM_EFFECT_3 = 3,
    RES_STARGEM_EFFECT_4 = 4,
    RES_STARGEM_EFFECT_5 = 5,
    RES_STARGEM_EFFECT_6 = 6,
    RES_STARGEM_EFFECT_7 = 7,
  }

  // 六宫类型
  public enum RES_STARGEM_TYPE {
    RES_STARGEM_TYPE_ATTACKHP = 1,
    RES_STARGEM_TYPE_ATTACKDEFENCE = 2,
    RES_STARGEM_TYPE_HPDEFENCE = 3,
    RES_STARGEM_TYPE_DAMAGE = 4,
    RES_STARGEM_TYPE_IMMUNE = 5,
  }
}
