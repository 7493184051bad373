/*
 * Defines eleven int-backed enums that give numeric ids to union feature data, from message text
 * templates and trial stages to constant slots, function types and log parameters. There are no
 * methods and no shared state, and each enum stands alone. The same integer names unrelated
 * members in different enums, so a number means something only together with its enum type. Most
 * members have explicit initializers, so a member's value comes from its number, not its position.
 * Four enums end with a count member that equals the number of members before it when values start
 * at 0, or is one past the highest when they start at 1.
 */
namespace ResData
{
    // 公会留言的文本类型
    public enum RES_TEXT_TYPE
    {
        /// <summary>
        /// Numbering starts at 1, so default(RES_TEXT_TYPE), which is 0, names no member, and a
        /// field of this type that was never assigned holds an unnamed value.
        /// </summary>
        RES_TEXT_TYPE_UNIONRECRUIT = 1,                          // 公会招募

        RES_TEXT_TYPE_UNIONMAILTITLE = 2,                        // 公会邮件本体
        RES_TEXT_TYPE_UNIONDONATETIPS = 3,                       // 公会捐赠功能提示
        RES_TEXT_TYPE_UNIONRECRUIT_UNLIMIT = 4,                  // 公会无限制招募
        RES_TEXT_TYPE_MONEY = 5,                                 // 金币
        RES_TEXT_TYPE_DIAMOND = 6,                               // 钻石
        RES_TEXT_TYPE_EXP = 7,                                   // 经验
        RES_TEXT_TYPE_HEROEXP = 8,                               // 英雄经验

        /// <summary>
        /// The union-war broadcast texts fill 9 to 15 as one contiguous block, with start at 9 and
        /// end at 15 around the in-fight events, so the check 9 &lt;= id &lt;= 15 selects exactly
        /// these seven members.
        /// </summary>
        RES_TEXT_TYPE_UNION_WAR_BEGIN_FIGHT = 9,                 // 公会战开战广播
        RES_TEXT_TYPE_UNION_WAR_REFFESH_RES = 10,                // 公会战刷新采集资源广播
        RES_TEXT_TYPE_UNION_WAR_RES_COLT = 11,                   // 公会战有人采集广播
        RES_TEXT_TYPE_UNION_WAR_MULTI_KILL = 12,                 // 公会战有人连杀广播
        RES_TEXT_TYPE_UNION_WAR_KILL = 13,                       // 公会战有人击杀
        RES_TEXT_TYPE_UNION_WAR_MULTI_KILL_END = 14,             // 公会战有人终结连杀广播
        RES_TEXT_TYPE_UNION_WAR_END_FIGHT = 15,                  // 公会战结束

        RES_TEXT_TYPE_UNION_WAR_AWARD_TIMES_3 = 16,              // 公会战排名为前3的倍数

        RES_TEXT_TYPE_UNION_DEFAULT_NOTICE = 17,                 // 公会留言默认内容

        RES_TEXT_TYPE_UNION_DEFAULT_RECRUIT_NOTICE = 18,         // 公会招募留言默认内容

        RES_TEXT_TYPE_UNION_NOTICE_LOGIN_TIPS = 19,              // 需要点击登录查收公会奖励邮件的提醒

        RES_TEXT_TYPE_UNION_WAR_SHARE_3_TIMES_AWARD_TIPS = 20,   // 3倍分享奖励领取提示
        RES_TEXT_TYPE_UNION_WAR_SHARE_SP_AWARD_TIPS = 21,        // 分享提升幸运值领取提示
        RES_TEXT_TYPE_UNION_WAR_SHARE_3_SUPREME_AWARD_TIPS = 22, // 3倍+提升为极品领取提示

        /// <summary>
        /// The contest duel texts echo the war broadcasts above but share no fixed offset with
        /// them: kill is 13 for war and 23 for contest, multi-kill is 12 against 24, and streak end
        /// is 14 against 25, so one id cannot be computed from the other.
        /// </summary>
        RES_TEXT_TYPE_UNION_CONTEST_KILL = 23,                   // 公会赛决斗击杀
        RES_TEXT_TYPE_UNION_CONTEST_MULTI_KILL = 24,             // 公会赛决斗连杀
        RES_TEXT_TYPE_UNION_CONTEST_MULTI_KILL_END = 25,         // 公会赛决斗终结连杀
        RES_TEXT_TYPE_UNION_CONTEST_SCORE_KEEP_AHEAD = 26,       // 公会赛得分领先广播
        RES_TEXT_TYPE_UNION_CONTEST_SCORE_FALL_BEHIND = 27,      // 公会赛得分落后广播
        RES_TEXT_TYPE_UNION_CONTEST_SCORE_ACCOMPLISH = 28,       // 公会赛达成广播
        RES_TEXT_TYPE_UNION_CONTEST_DIRECTOR_BEKILL = 29,        // 公会赛会长被击杀
        RES_TEXT_TYPE_UNION_CONTEST_DEPUTY_BEKILL = 30,          // 公会赛副会长被击杀

        RES_TEXT_TYPE_UNION_DONATE_FEEDBACK_AWARD_TIPS = 31,     // 公会捐赠回馈提示

        /// <summary>
        /// Numbering jumps from 31 to 36 here, so a cast such as (RES_TEXT_TYPE)33 still compiles
        /// but gives a value that Enum.IsDefined reports as undefined and that ToString prints as
        /// the bare number 33.
        /// </summary>
        RES_TEXT_TYPE_NIGHT_MARE_ESCAPE = 36,                    // 梦魇暗夜无限逃逸
        RES_TEXT_TYPE_NIGHT_MARE_EXILE = 37,                     // 梦魇暗夜无限禁锢
        RES_TEXT_TYPE_NIGHT_MARE_CLOCK = 38,                     // 梦魇暗夜无限时钟
        RES_TEXT_TYPE_NIGHT_MARE_DOOR = 39,                      // 梦魇暗夜无限之门

        RES_TEXT_TYPE_UNION_GVG_SIGNUP_END = 40,                 // 公会对战报名结束
        RES_TEXT_TYPE_UNION_GVG_LINEUP_END = 41,                 // 公会对战排名结束
        RES_TEXT_TYPE_UNION_GVG_CHAMPION = 42,                   // 公会对战冠军公告

        RES_TEXT_TYPE_UNION_CONTEST_WIN_1 = 43,                  // 公会赛胜利奖励文本1
        RES_TEXT_TYPE_UNION_CONTEST_WIN_2 = 44,                  // 公会赛胜利奖励文本2
        RES_TEXT_TYPE_UNION_CONTEST_FAIL = 45,                   // 公会赛失败奖励文本

        RES_TEXT_TYPE_UNION_CONTEST_CHALLENGE = 46,              // 公会赛主动下战书
        RES_TEXT_TYPE_UNION_CONTEST_BE_CHALLENGE = 47,           // 公会赛被动被下战书

        RES_TEXT_TYPE_UNION_JOIN_DEFAULT_APPLYMSG = 48,          // 公会加入默认申请信息

        /// <summary>
        /// The four welcome texts are consecutive, so the id for message n (1 to 4) is 48 + n, and
        /// message 3 gives 51. The union constant enum has its own welcome ids, 103 to 106, and
        /// casting 49 to that enum gives the seal-level head-count member, not a welcome message.
        /// </summary>
        RES_TEXT_TYPE_UNION_WELCOME_MSG_1 = 49,                  // 公会加入欢迎消息1
        RES_TEXT_TYPE_UNION_WELCOME_MSG_2 = 50,                  // 公会加入欢迎消息2
        RES_TEXT_TYPE_UNION_WELCOME_MSG_3 = 51,                  // 公会加入欢迎消息3
        RES_TEXT_TYPE_UNION_WELCOME_MSG_4 = 52,                  // 公会加入欢迎消息4

        RES_TEXT_TYPE_FRIENDPRESENT_FOR_YOU = 53,                // 好友赠送礼物

        RES_TEXT_TYPE_UNION_MERGE_INFO = 54,                     // 公会合并提示
    } //RES_TEXT_TYPE

    // 宝藏猎人事件类型
    public enum RES_TREASURESEEKER_EVENT_TYPE
    {
        /// <summary>
        /// Members after the first have no initializer and count up by one: SUBMIT is 1, BATTLE 2,
        /// QUIZ 3, AWARD 4 and CNT 5, which equals the number of members before it. Adding a kind
        /// above CNT raises CNT by one and moves every later member. INVALID at 0 is also what
        /// default(RES_TREASURESEEKER_EVENT_TYPE) yields.
        /// </summary>
        RES_TREASURESEEKER_EVENT_INVALID = 0,       // Invalid
        RES_TREASURESEEKER_EVENT_SUBMIT,            // Submit
        RES_TREASURESEEKER_EVENT_BATTLE,            // Battle
        RES_TREASURESEEKER_EVENT_QUIZ,              // Quiz
        RES_TREASURESEEKER_EVENT_AWARD,             // Award
        RES_TREASURESEEKER_EVENT_CNT,               // Count
    } //RES_TREASURESEEKER_EVENT_TYPE

    // 公会矿工矿石类型
    public enum RES_UNIONMINER_MINERAL_TYPE
    {
        /// <summary>
        /// Numbering starts at 0, so the zero-initialised default of this type is the STONE member
        /// rather than an unnamed value.
        /// </summary>
        RES_UNIONMINER_MINERAL_TYPE_STONE = 0,          // 钻石
        RES_UNIONMINER_MINERAL_TYPE_NORMAL = 1,         // 金块
        RES_UNIONMINER_MINERAL_TYPE_SQUIRREL = 2,       // 松鼠
        RES_UNIONMINER_MINERAL_TYPE_SURPRISE = 3,       // 惊喜
    } //RES_UNIONMINER_MINERAL_TYPE

    // 公会试炼阶段枚举
    public enum RES_UNIONTRIAL_STAGE
    {
        /// <summary>
        /// Stage numbers rise from 0 to 6 in declaration order, so a numeric test such as stage
        /// &gt;= RES_UNIONTRIAL_STAGE_COMPUTE (4) is true for compute, battle and last-compute and
        /// false for the rest. The 0 member, spelled as it stands, is the default of the type.
        /// </summary>
        RES_UINIOTRIAL_STAGE_RELAX = 0,    // 非公会试炼阶段
        RES_UNIONTRIAL_STAGE_APPLY = 1,    // 报名阶段 
        RES_UNIONTRIAL_STAGE_READY = 2,    // 准备
        RES_UNIONTRIAL_STAGE_DIRECTOR = 3,    // 选择会长
        RES_UNIONTRIAL_STAGE_COMPUTE = 4,    // 计算排名
        RES_UNIONTRIAL_STAGE_BATTLE = 5,    // 战斗
        RES_UNIONTRIAL_STAGE_LASTCOMPUTE = 6,    // 最后计算
        /// <summary>
        /// CNT is 7, one past the last stage (6) and equal to the number of stages including the 0
        /// member, so an array of length CNT can be indexed by every stage value.
        /// </summary>
        RES_UNIONTRIAL_STAGE_CNT = 7,    // 阶段数
    } //RES_UNIONTRIAL_STAGE

    // 工会建筑类型
    public enum RES_UNION_BUILDING_TYPE
    {
        /// <summary>
        /// Building types 0 to 3 have no gaps and COUNT is 4, so an array of length COUNT indexed
        /// by the type value has exactly one slot per building. MAIN at 0 is also the default of
        /// the type.
        /// </summary>
        RES_UNION_BUILDING_TYPE_MAIN = 0,        // 主城
        RES_UNION_BUILDING_TYPE_MILITARYCAMP = 1,        // 军营
        RES_UNION_BUILDING_TYPE_TREASURY = 2,    // 国库
        RES_UNION_BUILDING_TYPE_FARM = 3,        // 农田
        RES_UNION_BUILDING_TYPE_COUNT = 4,       // 建筑类型总数
    } //RES_UNION_BUILDING_TYPE

    // 工会系统数值ID
    public enum RES_UNION_CONSTANT_VALUE_ID
    {
        /// <summary>
        /// Each member selects a configuration entry and does not hold the constant itself: the
        /// value 1 picks the creation-cost entry, and the amount is not stored here. Numbers start
        /// at 1, so the default 0 names no member.
        /// </summary>
        RES_UNION_CONSTANT_CREATE_COST = 1,                      // 创建公会需要的钻石花费
        RES_UNION_CONSTANT_CREATE_LEVEL_LIMIT = 2,               // 创建公会限制的玩家等级

        /// <summary>
        /// No member has the value 3, nor 53 further down, so casting either number gives an
        /// unnamed value that Enum.IsDefined rejects.
        /// </summary>
        RES_UNION_CONSTANT_SPEC_TEXT_STAGE_ID = 4,               // 玩法数据中采用的名称 @see: unions_charge.xml 中的SpecTextPlayStage

        RES_UNION_CONSTANT_MAX_MAIL_LENGTH = 5,                 // 公会邮件最大长度

        RES_UNION_CONSTANT_MAX_NOTICE_LENGTH = 6,               // 公会宣言最大长度

        /// <summary>
        /// The level-limit and battle-power-limit triples both run in min, max, interval order, so
        /// each battle id is the matching level id plus 3: min 7 becomes 10, max 8 becomes 11, and
        /// interval 9 becomes 12.
        /// </summary>
        RES_UNION_CONSTANT_LEVEL_LIMIT_MIN = 7,                 // 公会等级限制的下限

        RES_UNION_CONSTANT_LEVEL_LIMIT_MAX = 8,                 // 公会等级限制的上限

        RES_UNION_CONSTANT_LEVEL_LIMIT_INV = 9,                 // 公会等级限制的可选间隔

        RES_UNION_CONSTANT_BATTLE_LIMIT_MIN = 10,                // 公会战力限制的下限

        RES_UNION_CONSTANT_BATTLE_LIMIT_MAX = 11,                // 公会战力限制的上限

        RES_UNION_CONSTANT_BATTLE_LIMIT_INV = 12,                // 公会战力限制的可选间隔

        RES_UNION_CONSTANT_HALL_COLLIS_DISTANCE = 13,            // 公会大厅移动和角色碰撞的距离

        RES_UNION_CONSTANT_HALL_MOVE_VELOCITY = 14,              // 公会大厅移动初速度

        RES_UNION_CONSTANT_Y_SPEED_FACTOR = 15,                  // 公会大厅移动y速度因子

        RES_UNION_CONSTANT_HALL_MOVE_PREDICT_TIME = 16,          // 公会大厅位置预测时间上限（ms）

        RES_UNION_CONSTANT_HALL_MOVE_INTERVAL = 17,              // 公会大厅广播移动信息的时间间隔（ms）

        RES_UNION_CONSTANT_HALL_MAX_DELAY_TIME = 18,             // 公会大厅左右移动最大延迟时间（ms)

        /// <summary>
        /// The dungeon ids 19 to 22 belong to this enum. The separate RES_UNION_DUNGEON_CONSTANT
        /// enum numbers its own dungeon settings from 1, where 1 means the challenge-count cap
        /// rather than the creation cost it means here.
        /// </summary>
        RES_UNION_CONSTANT_DUNGEON_LEVEL_LIMIT = 19,             // 进入公会副本的玩家等级限制

        RES_UNION_CONSTANT_DUNGEON_OPEN_DAY = 20,                // 公会副本开放日

        RES_UNION_CONSTANT_DUNGEON_OPEN_TIME = 21,               // 公会副本开放时间

        RES_UNION_CONSTANT_DUNGEON_BATTLE_COUNT = 22,            // 公会副本一天挑战的次数

        RES_UNION_CONSTANT_ROUND_LIMIT = 23,                     // 探索进入最大关卡花费回合数

        RES_UNION_CONSTANT_SEND_REDBAG_TIMES = 24,               // 每天可发送红包的次数

        RES_UNION_CONSTANT_REDBAG_REFRESH_TIME = 25,             // 红包更新的时间点

        RES_UNION_CONSTANT_GODSOURCE_ITEMID = 26,                // 霸业令材料ID公会会长可以直接消耗这个材料去兑换杰出公会宝箱需要的霸业令

        /// <summary>
        /// The three graduation-condition ids are consecutive, so condition n (1 to 3) is 28 + n,
        /// and condition 2 gives 30.
        /// </summary>
        RES_UNION_CONSTANT_TEMP_UNION_LEVEL_MIN = 27,            // 临时公会等级下限
        RES_UNION_CONSTANT_TEMP_UNION_LEVEL_MAX = 28,            // 临时公会等级上限
        RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON1 = 29,        // 临时公会毕业条件1
        RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON2 = 30,        // 临时公会毕业条件2
        RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON3 = 31,        // 临时公会毕业条件3
        RES_UNION_CONSTANT_TEMP_UNION_LIFE_DAY = 32,             // 临时公会存续时间（天）
        RES_UNION_CONSTANT_TEMP_UNION_GAY_MAX = 33,              // 临时公会可加入公会数量
        RES_UNION_CONSTANT_NORMAL_UNION_GAY_MAX = 34,            // 正式公会可加入公会数量

        RES_UNION_CONSTANT_EX_HEART = 35,                        // 用于计算公会会长转让间隔

        RES_UNION_CONSTANT_GRADUATE_ITEM_ID = 36,                // 毕业奖励物品ID

        RES_UNION_CONSTANT_GRADUATE_PENCENT = 37,                // 剩余资产提取的霸业令折算百分比，int类型

        RES_UNION_CONSTANT_GRADUATE_GAY_PERCENT = 38,            // 加成百分比,int类型

        RES_UNION_CONSTANT_GRADUATE_UNION_BASE = 39,             // 公会等级基础霸业令量

        RES_UNION_CONSTANT_GRADUATE_UNION_FACTOR = 40,           // 公会等级霸业令量加成比例

        RES_UNION_CONSTANT_CREATE_UNION_HERO_ID = 41,            // 成立公会需要的英雄模组ID

        RES_UNION_CONSTANT_UNION_SPECIFY_STAGE_ID = 42,          // 公会GVG 相关 玩法模组中 公会专用的 公会模组id 注：玩法模组指的是config_playstage_plot.xml

        RES_UNION_CONSTANT_TEMP_MEMBER_SPECIFY_STAGE_ID = 43,    // 公会GVG 相关 玩法模组中 临时会员专用的 公会模组id 注：玩法模组指的是config_playstage_plot.xml

        RES_UNION_CONSTANT_JOIN_SAME_UNION_CD = 44,              // 退出公会重新加入同一公会的CD（单位 天）

        RES_UNION_CONSTANT_JOIN_MAX_UNION_LIMIT = 45,            // 最多容纳的公会数量（包含普通公会和一天公会）

        RES_UNION_CONSTANT_LEVEL_REDUCE_INIT_MONEY = 46,         // 公会升级之后多余资金保底为多少

        RES_UNION_CONSTANT_LEVEL_REDUCE_INIT_VITALITY = 47,      // 公会升级之后多余活力值保底多少

        RES_UNION_CONSTANT_SEAL_LEVEL = 48,                      // 封印对应的公会等级

        RES_UNION_CONSTANT_SEAL_LEVEL_COUNT = 49,                // 封印对应的公会等级的人数限制

        RES_UNION_CONSTANT_SEAL_MONEY_ADD_PERCENT = 50,          // 无法使用事件的公会，公会资金增加百分比
        RES_UNION_CONSTANT_SEAL_MAINTAIN_REDUCE_PERCENT = 51,    // 无法使用事件的公会，资金上限每日维护减免
        RES_UNION_CONSTANT_SEAL_MONEYLIMIT_ADD_PERCENT = 52,     // 无法使用事件的公会，资金上限增幅百分比



        RES_UNION_CONSTANT_MAX_STAR_WISH_HELP_TIMES = 54,               // 公会成员每天为支援的许愿池请求次数上限
        RES_UNION_CONSTANT_MAX_CHEST_HELP_TIMES = 55,                   // 公会成员每天为支援的宝箱请求次数上限
        RES_UNION_CONSTANT_MAX_CHEST_OPEN_TIMES = 56,                   // 公会成员每天能开的宝箱次数上限
        /// <summary>
        /// The star-wish quality blocks pair up by a fixed step: each count id is its drop id plus
        /// 5, from white (57 to 62) through special (61 to 66). The green pair does not follow this
        /// step, since its count is 121 and its drop id is 122, so green must be looked up by name
        /// rather than by offset.
        /// </summary>
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_WHITE_DROPID = 57,    // 白色品质道具掉落包
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_BLUE_DROPID = 58,     // 蓝色品质道具掉落包
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_PURPLE_DROPID = 59,   // 紫色品质道具掉落包
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_ORANGE_DROPID = 60,   // 橙色品质道具掉落包
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_SPECIAL_DROPID = 61,  // 特殊品质道具掉落包
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_WHITE_COUNT = 62,     // 白色品质道具掉落包的道具数量
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_BLUE_COUNT = 63,      // 蓝色品质道具掉落包的道具数量
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_PURPLE_COUNT = 64,    // 紫色品质道具掉落包的道具数量
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_ORANGE_COUNT = 65,    // 橙色品质道具掉落包的道具数量
        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_SPECIAL_COUNT = 66,   // 特殊品质道具掉落包的道具数量
        /// <summary>
        /// The chest quality drop ids run from white at 67 to special at 71, in the same quality
        /// order as the star-wish drop ids 57 to 61 and ten above them. The chest green drop id is
        /// 123, outside that run.
        /// </summary>
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_WHITE_DROPID = 67,        // 公会宝箱内白色品质道具掉落
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_BLUE_DROPID = 68,         // 公会宝箱内蓝色品质道具掉落
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_PURPLE_DROPID = 69,       // 公会宝箱内紫色品质道具掉落
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_ORANGE_DROPID = 70,       // 公会宝箱内橙色品质道具掉落
        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_SPECIAL_DROPID = 71,      // 公会宝箱内特殊品质道具掉落
        RES_UNION_CONSTANT_CHEST_FIRST_DROPID = 72,                     // 公会宝箱第一次开启掉落
        RES_UNION_CONSTANT_CHEST_EX_DROPID = 73,                        // 公会宝箱非第一次开启但小于公会等级所对应的总开启次数之间的掉落
        RES_UNION_CONSTANT_CHEST_EX_AWARD_TIMES = 74,                   // 公会宝箱因会长VIP等级打开N次额外奖励

        RES_UNION_RESERVE_4 = 75,                                // 能量恢复公式中为避免反复触发能量恢复带来的卡服风险，增加一个固定偏移值，这是该偏移值delta T，单位秒。

        RES_UNION_RESERVE_5 = 76,                                // 能量恢复公式中 能量恢复进度1秒钟能涨多少个百分点

        RES_UNION_WAR_DAILY_SPEED_UP_TIME = 77,                  // 采集资源加速效果所维持的时间

        RES_UNION_WAR_DAILY_SPEED_UP_SPEED = 78,                 // 采集资源加速效果下，角色的速度

        RES_UNION_RESERVE_3 = 79,

        RES_UNION_WAR_DAILY_SCENE_BATTLE_DAY = 80,               // 公会战每日场 开启日

        RES_UNION_WAR_DAILY_SCENE_BATTLE_OPEN_TIME = 81,         // 公会战每日场 开启时间

        RES_UNION_WAR_DAILY_SCENE_OPEN_SERVER_TIME = 82,         // 公会战每日场 开启服务器前多少天/小时 可开公会战 2:代表2天 -2：代表2小时

        RES_UNION_WAR_DAILY_SCENE_UNION_LEVEL = 83,              // 公会战每日场 公会等级限制

        RES_UNION_WAR_DAILY_SCENE_PLAYER_LEVEL = 84,             // 公会战每日场 玩家等级限制

        /// <summary>
        /// Many daily war-scene ids have contest counterparts further down, but not at one
        /// distance. Revive 85 to 161, win protection 86 to 162, and so on through tips time 92 to
        /// 168 are 76 apart. Collect init 94 to 169 is 75 apart. Multi-kill start count, buff,
        /// collect cap and shake cap (99 to 102) match 170 to 173 at 71 apart.
        /// </summary>
        RES_UNION_WAR_REVIVE_TIME = 85,                          // 公会战每日场 复活时间

        RES_UNION_WAR_WIN_CANT_ATTACK_TIME = 86,                 // 公会战每日场 一波战斗结束 胜方不能再被攻击时间

        RES_UNION_WAR_DAILY_BATTLE_WIN_AWARD = 87,               // 公会战每日场 发起争夺战胜利 传奇声望和众望奖励id

        RES_UNION_WAR_DAILY_BATTLE_LOSE_AWARD = 88,              // 公会战每日场 发起争夺战失败 传奇声望和众望奖励id

        RES_UNION_WAR_BATTLE_MAX_DISTANCE = 89,                  // 公会战每日场 争夺战哈希对最大可见距离//补充业务

        RES_UNION_WAR_BATTLE_FIGHT_ID = 90,                      // 公会战每日场 争夺战双方进入战斗的FIGHTID 目前只能处理两波争夺战 后续需要处理

        RES_UNION_WAR_SAFETY_ZONE_TIME = 91,                     // 公会战每日场 地域安全时间转换秒

        RES_UNION_WAR_DAILY_BATTLE_TIPS_TIME = 92,               // 公会战每日场 每日争夺战每日提示时间

        RES_UNION_WAR_DAILY_MATCH_DAY = 93,                      // 公会战每日场 匹配日

        RES_UNION_WAR_COLLECT_RES_INIT_TIME = 94,                // 公会战每日场 公会采集资源倒计时长，秒

        RES_UNION_WAR_COLLECT_RES_SHOW_TIPS_TIME = 95,           // 公会战每日场 采集资源是否显示红点提示，秒

        /// <summary>
        /// The three settlement package ids 96 to 98 and the red-dot odds ids 111 to 113 share one
        /// tier order, so each odds id is its package id plus 15: ordinary 96 to 111, gold 97 to
        /// 112, and the third tier 98 to 113.
        /// </summary>
        RES_UNION_WAR_AWARD_ID_SHOW_1 = 96,                      // 普通结算物品包ID

        RES_UNION_WAR_AWARD_ID_SHOW_2 = 97,                      // 金色结算物品包ID

        RES_UNION_WAR_AWARD_ID_SHOW_3 = 98,                      // 神奇结算物品包ID

        RES_UNION_WAR_MULTI_KILL_START_BUFF_COUNT = 99,          // 公会战每日场 某阵营击杀次数达到N次 开始添加连杀标志

        RES_UNION_WAR_MULTI_KILL_BUFF_ID = 100,                  // 公会战每日场 连杀标志BUFFID

        RES_UNION_WAR_MAX_COLLECT_TIMES = 101,                   // 最大采集次数

        RES_UNION_WAR_MAX_SCALE_MUL = 102,                       // 最大震动幅度

        /// <summary>
        /// Message n (1 to 4) is 102 + n here, while the text-type enum uses 48 + n for its welcome
        /// texts. Message 4 is therefore 106 here and 52 there, so a cast does not convert between
        /// the two enums.
        /// </summary>
        RES_UNION_CONSTANT_WELCOME_MSG_1 = 103,                  // 公会加入欢迎消息1
        RES_UNION_CONSTANT_WELCOME_MSG_2 = 104,                  // 公会加入欢迎消息2
        RES_UNION_CONSTANT_WELCOME_MSG_3 = 105,                  // 公会加入欢迎消息3
        RES_UNION_CONSTANT_WELCOME_MSG_4 = 106,                  // 公会加入欢迎消息4

        RES_UNION_WAR_DAILY_SCENE_REGION_ID = 107,               // 公会战每日场 划分8个区域ID

        RES_UNION_WAR_BATTLE_SCENE_REGION_ID = 108,              // 公会战每日场 战斗地域划分4个区域ID

        RES_UNION_WAR_DAILY_SCENE_CREATE_TIME = 109,             // 公会战每日场 世界场景创建时间，单位S，默认为0，则不提前 ...9点提前10分钟创建

        RES_UNION_MAX_NAME_LEN = 110,                            // 公会名字最大长度

        RES_UNION_WAR_AWARD_ODDS_1 = 111,                        // 普通结算红点概率 3000

        RES_UNION_WAR_AWARD_ODDS_2 = 112,                        // 金色结算红点概率 3000

        RES_UNION_WAR_AWARD_ODDS_3 = 113,                        // 神奇结算红点概率 4000

        RES_UNION_WAR_ENTER_SCENE_NTF_INFO = 114,                // 公会战进入场景提示信息,格式: 按"&"分割一共3行信息 例如:您已经进入公会战\n请参考公会战界面内世界的规则，尽情开战吧！\n冲动会付出代价的。

        RES_UNION_WAR_ENTER_SCENE_NTF_CD = 115,                  // 公会战进入场景提示信息CD

        /// <summary>
        /// The four gift package ids are consecutive and the count id 120 follows them, so package
        /// n (1 to 4) is 115 + n, and package 3 gives 118.
        /// </summary>
        RES_UNION_CONSTANT_CHEST_PROP_ID_1 = 116,                // 公会宝箱开启礼物包ID_1

        RES_UNION_CONSTANT_CHEST_PROP_ID_2 = 117,                // 公会宝箱开启礼物包ID_2

        RES_UNION_CONSTANT_CHEST_PROP_ID_3 = 118,                // 公会宝箱开启礼物包ID_3

        RES_UNION_CONSTANT_CHEST_PROP_ID_4 = 119,                // 公会宝箱开启礼物包ID_4

        RES_UNION_CONSTANT_CHEST_PROP_COUNT = 120,               // 公会宝箱开启礼物包数量

        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_GREEN_COUNT = 121, // 绿色品质道具掉落包的道具数量

        RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_GREEN_DROPID = 122, // 绿色品质道具掉落包

        RES_UNION_CONSTANT_CHEST_PROP_QUALITY_GREEN_DROPID = 123, // 公会宝箱内绿色品质道具掉落

        RES_UNION_CONSTANT_UNION_WAR_COLLECT_END_AWARD_DROPID = 124, // 公会战采集金条逻辑结束，封印情况下的奖励ID

        RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_3_TIMES_AWARD = 125, // 公会战分享获得倍数提高文本

        RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_SP_AWARD = 126,    // 公会战分享获得倍数为极品文本

        RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_SUPREME_AWARD = 127, // 公会战分享获得倍数为超级极品文本

        RES_UNION_WAR_MULTI_KILL_TIPS_COUNT = 128,   // 公会战单一阵营击杀达到N次的时候，公会战场景内会产生2条提示，连续击杀10/20/30/40/50 次产生 某某连杀连杀，场景内+1，全服范围-1

        RES_UNION_WAR_MULTI_KILL_END_TIPS_COUNT = 129, // 公会战未达到连续击杀20次的 终止连杀场景内-1，达到20次以上产生 某某连杀终止，场景内+1，全服范围-1

        RES_UNION_WAR_SP_AWARD_ODDS = 130, // 公会战领取周奖励时候，功能路径获得极品物品的概率，万份比

        RES_UNION_CONTEST_DESTROY_TIME = 131,  // 公会赛默认收割时长 单位s

        RES_UNION_CONTEST_HIGH_PLAYER_COUNT = 132,   // 公会赛匹配 >=60级

        RES_UNION_CONTEST_LOW_PLAYER_COUNT = 133,   // 公会赛匹配 <60级

        RES_UNION_CONSTANT_JOIN_GROUP_AWARD = 134,   // 公会赛加入竞赛小队的奖励包

        RES_UNION_CONTEST_MAJOR_SCENE_ID = 135,  // 逐鹿神坛主区 对应场景ID

        RES_UNION_CONTEST_MINOR_SCENE_ID = 136,  // 逐鹿神坛副区 对应场景ID

        RES_UNION_CONTEST_HIGH_LEVEL_SCENE_ID = 137, // 战魂之境 对应场景ID

        RES_UNION_CONTEST_BONFIRE_FIRST_TIME = 138,  // 初级篝火刷新时间 单位tick

        RES_UNION_CONTEST_BONFIRE_DROP_ID = 139, // 篝火采集掉落ID

        RES_UNION_CONTEST_BONFIRE_DIS_SEC = 140, // 死亡 多少秒 内不能采集篝火

        RES_UNION_CONTEST_RESERVE3 = 141,

        RES_UNION_CONTEST_SEASON_ROUND_NUM = 142,    // 公会赛每个赛季周数

        RES_UNION_CONTEST_RESERVE4 = 143,

        RES_UNION_CONTEST_UNION_WAR_CHOOSE_CARD_TIME = 144,  // 占位符

        RES_UNION_CONTEST_UNION_LEVEL_NEED = 145,    // 可参赛的 公会等级限制

        RES_UNION_CONTEST_UNION_MEMBER_NUM_NEED = 146,   // 可参赛的 公会单个队伍 人数要求

        RES_UNION_CONTEST_UNION_ARNEA_NUM_TIME = 147, // 公会赛领取奖励后 会场角色显示时长 单位：s

        RES_UNION_CONTEST_UNION_WAR_SHOW_CARD_TIME = 148,    // 公会赛揭晓翻牌的时间 单位：s

        RES_UNION_CONTEST_UNION_WAR_END_QUIT_TIME = 149, // 公会赛每局结束 多久 退出战斗返回主城 单位：s

        RES_UNION_CONTEST_UNION_WAR_VICTORY_SCORE = 150, // 公会赛胜利得分

        RES_UNION_CONTEST_UNION_WAR_FAIL_SCORE = 151,    // 公会赛失败得分

        RES_UNION_CONTEST_UNION_WAR_SCORE_LIMIT = 152,   // 公会赛达到BO2时结束比赛的分数线

        RES_UNION_CONTEST_UNION_WAR_TIME_LIMIT = 153,    // 公会赛单局结束攻占战时间限制（单位 分钟）

        RES_UNION_CONTEST_BONFIRE_SECOND_TIME = 154, // 每多久swift 刷新一次篝火 单位：Tick

        RES_UNION_CONTEST_SCENE_OPEN_DAY = 155,  // 公会赛开启日 按位处理 例如 31：0001 1000 周二，周五开启  127：0111 1100 周三~周一 每天开启

        RES_UNION_CONTEST_SCENE_OPEN_TIME = 156, // 公会赛开启时间

        RES_UNION_CONTEST_PK_OPEN_TIME = 157,    // 放开PK限制等级

        RES_UNION_CONTEST_ARENA_OPEN_TIME = 158, // 比赛开启时间

        RES_UNION_CONTEST_ARENA_SESSION_COUNT = 159, // 比赛场次总数

        RES_UNION_CONTEST_ARENA_SESSION_INTERVAL = 160, // 比赛场次间隔 单位feChangeTimeStamp

        // 预插 后续可能会紧
        RES_UNION_CONTEST_PK_REVIVE_TIME = 161,  // 公会赛复活时间

        RES_UNION_CONTEST_PK_WIN_CANT_ATTACK_TIME = 162, // 公会赛胜利后不被攻击时间

        RES_UNION_CONTEST_PK_WIN_AWARD = 163,    // 公会赛胜利PK场景结算奖励

        RES_UNION_CONTEST_PK_LOSE_AWARD = 164,   // 公会赛失败PK场景结算奖励

        RES_UNION_CONTEST_PK_MAX_DISTANCE = 165, // 公会赛PK

        RES_UNION_CONTEST_BATTLE_FIGHT_ID = 166, // 公会赛与神殿附近公会队伍战斗FightId

        RES_UNION_CONTEST_SAFETY_ZONE_TIME = 167,    // 地域转换等待时间 单位s

        RES_UNION_CONTEST_BATTLE_TIPS_TIME = 168,    // 公会赛战斗提示持续时间

        RES_UNION_CONTEST_COLLECT_RES_INIT_TIME = 169,   // 公会赛动作读条时间

        RES_UNION_CONTEST_MULTI_KILL_START_BUFF_COUNT = 170, // 连杀触发击杀次数

        RES_UNION_CONTEST_MULTI_KILL_BUFF_ID = 171,  // 连杀BUFFID

        RES_UNION_CONTEST_MAX_COLLECT_TIMES = 172,   // 能量采集次数上限

        RES_UNION_CONTEST_MAX_SCALE_MUL = 173,   // 采集震动系数上限

        RES_UNION_CONTEST_PROGRESS_NOTIFY_INTERVAL = 174, // 比赛进度广播间隔,单位tick

        RES_UNION_CONTEST_PROGRESS_POINT_DEGREE = 175, // 比赛进度广播角度增加值

        RES_UNION_CONTEST_PK_SCORE_WITH_COLLECT = 176, // 战斗赛 有 天神祝福 的玩家战胜一次获得的分数

        RES_UNION_CONTEST_PK_SCORE_WITHOUT_COLLECT = 177,    // 战斗赛 没有 天神祝福 的玩家战胜一次获得的分数

        RES_UNION_CONTEST_WIN_AWARD = 178,   // 比赛胜利 道具包

        RES_UNION_CONTEST_LOSE_AWARD = 179,  // 比赛失败 道具包

        RES_UNION_CONTEST_MATCH_OPEN_DAY = 180,  // 公会赛匹配开启日

        RES_UNION_CONTEST_MATCH_OPEN_TIME = 181, // 公会赛匹配开启时间

        RES_UNION_CONTEST_WIN_NOT_JOIN_AWARD = 182,  // 未参赛 胜利公会

        RES_UNION_CONTEST_LOSE_NOT_JOIN_AWARD = 183, // 未参赛 失败公会

        RES_UNION_CONTEST_RES_REFRESH_PRE_TIME = 184,    // 逐鹿神坛 神坛充能提前时间 单位forever 上线新资源管理器

        /// <summary>
        /// The three win-count multiplier ids are consecutive, so tier n (1 to 3) is 184 + n, and
        /// tier 2 gives 186. The text-type member RES_TEXT_TYPE_UNION_WAR_AWARD_TIMES_3 is 16 in
        /// its own enum and has no numeric link to these.
        /// </summary>
        RES_UNION_CONTEST_WAR_AWARD_TIMES_1 = 185,   // 胜利场次达到1（3）场给予强制碎片数量倍数提高，N倍数

        RES_UNION_CONTEST_WAR_AWARD_TIMES_2 = 186,   // 胜利场次达到2（3）场给予强制碎片数量倍数提高，N倍数

        RES_UNION_CONTEST_WAR_AWARD_TIMES_3 = 187,   // 胜利场次达到3（3）场给予强制碎片数量倍数提高，N倍数

        RES_UNION_CONTEST_WAR_BATTLE_AWARD_TIMES = 188,  // 战斗场次胜利额外获得碎片数量倍数，N倍数

        RES_UNION_CONTEST_BATTLE_STATE_COLLECT_REFRESH_CD = 189, // 战斗地域采集刷新时间，单位为tick0.05s

        RES_UNION_CONTEST_BATTLE_BUFFER_SWITCH = 190,    // 战斗地域使用BUFFER采集功能

        /// <summary>
        /// The mine-area ids come in X, Z and radius triples for three areas. Area k (0 big, 1
        /// first small, 2 second small) has X at 191 + 3k, Z at 192 + 3k and radius at 193 + 3k, so
        /// the second small area's radius is 193 + 6 = 199.
        /// </summary>
        RES_UNION_CONTEST_BIG_MINE_AREA_X = 191, // 资源区域X坐标

        RES_UNION_CONTEST_BIG_MINE_AREA_Z = 192, // 资源区域Z坐标

        RES_UNION_CONTEST_BIG_MINE_AREA_RADIUS = 193,    // 资源区域半径

        RES_UNION_CONTEST_SMALL1_MINE_AREA_X = 194,  // 动画地域资源区域1X坐标

        RES_UNION_CONTEST_SMALL1_MINE_AREA_Z = 195,  // 动画地域资源区域1Z坐标

        RES_UNION_CONTEST_SMALL1_MINE_AREA_RADIUS = 196, // 动画地域资源区域1半径

        RES_UNION_CONTEST_SMALL2_MINE_AREA_X = 197,  // 动画地域资源区域2X坐标

        RES_UNION_CONTEST_SMALL2_MINE_AREA_Z = 198,  // 动画地域资源区域2Z坐标

        RES_UNION_CONTEST_SMALL2_MINE_AREA_RADIUS = 199, // 动画地域资源区域2半径

        /// <summary>
        /// The contest speed-up pair 200 and 201 follows the same time-then-speed order as the
        /// daily war pair 77 and 78, and each is 123 higher than its war counterpart.
        /// </summary>
        RES_UNION_CONTEST_SPEED_UP_TIME = 200,   // 神圣区域获得加速的时间，单位 毫秒

        RES_UNION_CONTEST_SPEED_UP_SPEED = 201,  // 神圣区域加速效果

        RES_UNION_CONTEST_SPEED_DOWN_SPEED = 202,    // 普通区域加速状态下降速率，单位毫秒

        RES_UNION_CONTEST_SPEED_MISC_SPEED = 203,    // 普通区域加速状态下降速率，单位毫秒

        RES_UNION_CONTEST_IMMUNITY_PK_TIME = 204,    // 比赛胜利后无敌保护时间,单位毫秒

        RES_UNION_CONTEST_ACCELERATE_TIME = 205, // 载入加速状态的持续时间，单位毫秒

        RES_UNION_CONTEST_ACCELERATE_RATE = 206, // 载入加速状态后的加速倍率

        RES_UNION_CONTEST_AWARD_SCORE = 207, // 公会赛关卡开启后的玩法处理结算分数

        RES_UNION_CONTEST_AWARD_DROPID = 208,    // 公会赛关卡开启后的玩法处理结算加成

        /// <summary>
        /// The three accomplish ids are consecutive, so entry n (1 to 3) is 208 + n. They are
        /// unrelated by number to the text-type accomplish broadcast at 28.
        /// </summary>
        RES_UNION_CONTEST_SCORE_ACCOMPLISH_1 = 209,  // 公会赛关卡开启后的玩法处理结算加成

        RES_UNION_CONTEST_SCORE_ACCOMPLISH_2 = 210,  // 公会赛关卡开启后的玩法处理结算加成

        RES_UNION_CONTEST_SCORE_ACCOMPLISH_3 = 211,  // 公会赛关卡开启后的玩法处理结算加成

        RES_UNION_LEADER_BOSS_AWARD_ID = 212,    // 会长霸业的战功奖励道具包ID

        RES_UNION_CONTEST_UNION_JOIN_CD_TIME = 213,  // 霸业前退出公会的玩家，多久以后可以报名比赛

        RES_UNION_CONSTANT_RECOMMEND_LEVEL = 214,    // 推荐等级

        RES_UNION_CONSTANT_HELP_ID = 215,    // 公会帮助

        RES_UNION_CONSTANT_BUILDING_HELP_ID = 216,   // 公会帮助

        RES_CONSTANT_UNIONBOSS_DEFAULT_STARTTIME = 217,  // 世界BOSS 默认开服前开启

        RES_CONSTANT_UNIONBOSS_DEFAULT_ENDIME = 218,

        RES_CONSTANT_UNIONBOSS_OPEN_STARTTIME = 219,

        RES_CONSTANT_UNIONBOSS_OPEN_ENDTIME = 220,   // 世界BOSS 默认结束时间

        RES_CONSTANT_UNIONBOSS_OPEN_DURATION = 221,  // 世界BOSS 默认持续时间

        RES_CONSTANT_UNION_DIRECTOR_OFFLINE_TRANSFER = 222,  //会长失联时间转换为日志小时单位 int类型，比如1天，就是24， int唯一常数

        RES_CONSTANT_UNION_MONEY_CONVERT_CONTRI_PARAM = 223, // 会金转贡献值的参数 固定值1金币=0.5贡献，参数就是0.5

        RES_CONSTANT_UNION_CONTEST_INIT_WEEKDAY = 224,   // 战争初始化的星期偏移，初始化最后结算会在下个星期的下面时间点

        RES_CONSTANT_UNION_CONTEST_INIT_DAYTIME = 225,   // 战争初始化的时间

        RES_CONSTANT_UNION_RECRUIT_CD_TIME = 226,    // 公会定向邀请CD时间，按小时配表

        RES_CONSTANT_UNION_WINS_COE = 227,   // 公会战的时候 赢n场对应的倍数

        RES_CONSTANT_UNION_UNION_BOSS_LEVEL_COE = 228,   // 计算公会战斗力的时候 boss level对公会战斗力的影响系数

        RES_CONSTANT_UNION_UNION_BOSS_FIGHT_COE = 229,   // 计算公会战斗力的时候 boss P对公会战斗力的影响系数

        RES_CONSTANT_UNION_BOSS_MAX_LEVEL = 230,   // 名将boss最大等级上限

        RES_SUNDAY_UNION_LEADER_BOSS_AWARD_ID = 231, // 会长霸业的战功奖励道具包ID(一阶段结束)

        RES_UNION_ACTIVE_POINT_PARAM_A = 232,    // 活跃度参数A

        RES_UNION_ACTIVE_POINT_PARAM_B = 233,    // 活跃度参数B

        /// <summary>
        /// The three activity-bound ids run low lower bound 234, low upper bound 235 and mid upper
        /// bound 236, one apart in that order.
        /// </summary>
        RES_UNION_LOW_ACTIVE_POINT_LOWER_BOUND = 234,    // 低活跃度公会活跃值下界

        RES_UNION_LOW_ACTIVE_POINT_UPPER_BOUND = 235,    // 低活跃度公会活跃值上界

        RES_UNION_MID_ACTIVE_POINT_UPPER_BOUND = 236,    // 中活跃度公会活跃值上界

        RES_UNION_MERGE_PERPARE_DURATION = 237,  // 公会合并准备时长，单位：秒

        RES_UNION_MERGE_START_TIME = 238,    // 公会合并开启时间点20：00,由于生成的是12小时制的当前时间，所以这里只要比较小时就可以了

        RES_UNION_MERGE_PERPARE_LOCKING_DURATION = 239,  // 公会合并锁时间，开启时间倒数30分钟，公会合并需要锁定3人以下的小服

        RES_UNION_MERGE_PERPARE_LOCKING_SERVER_DURATION = 240,   // 公会合并开启时间多少小时之前，将当前3人以下的小服锁定，生成了一份3人以下大服，不参与公会合并

        RES_UNION_CONTEST_MATCH_IGNORE_MAX_ROUND = 241,  // 是否忽略战斗成绩对出轮次最大限制，0代表不忽略， 1代表忽略

        RES_UNION_CONTEST_KICKOFF_MEMBER_LIMIT_PERDAY = 242, //公会踢人一天最多限制次数

        /// <summary>
        /// The rename settings 243 to 245 are the highest ids declared, so 245 is the largest value
        /// in this enum, and the next free number after it is 246.
        /// </summary>
        RES_UNION_RENAME_PROP_ID = 243,//公会改名卡道具ID
        RES_UNION_RENAME_PROP_NUM = 244,//公会改名卡道具数量
        RES_UNION_RENAME_COOLDOWN_DAY = 245,//公会改名CD天数

    } //RES_UNION_CONSTANT_VALUE_ID

    // 工会捐赠类型
    public enum RES_UNION_DONATE_TYPE
    {
        /// <summary>
        /// Donation tiers are 1 to 3 in declaration order, so comparing values puts normal below
        /// senior below extreme. The value 0, the default of the type, names no tier.
        /// </summary>
        RES_UNION_DONATE_TYPE_NORMAL = 1,    // 初级捐献
        RES_UNION_DONATE_TYPE_SENIOR = 2,    // 高级捐献
        RES_UNION_DONATE_TYPE_EXTREME = 3,    // 极品捐献
    } //RES_UNION_DONATE_TYPE

    // 工会副本系统常量数据
    public enum RES_UNION_DUNGEON_CONSTANT
    {
        /// <summary>
        /// These ids are numbered from 1 independently of RES_UNION_CONSTANT_VALUE_ID, so 1 here is
        /// the challenge-count cap while 1 there is the creation cost. Only the enum type tells
        /// them apart, and 0 is not a member.
        /// </summary>
        RES_UNION_DUNGEON_CONSTANT_CHALLENGE_COUNT = 1,                    // 公会副本挑战次数上限	
        RES_UNION_DUNGEON_CONSTANT_RULE = 2,                               // 公会副本挑战规则
        RES_UNION_DUNGEON_CONSTANT_DAMAGE_RANK_PARAM = 3,                  // 公会副本单次战斗伤害值与会员战力之比预估排名系数	
        RES_UNION_DUNGEON_CONSTANT_OPENTIME = 4,                           // 公会副本开放日期
        RES_UNION_DUNGEON_CONSTANT_CLOSETIME = 5,                          // 公会副本关闭日期
        RES_UNION_DUNGEON_CONSTANT_MAX_DAMAGE = 6,                         // 公会副本与会员战力之比预估排名系数	
        RES_UNION_DUNGEON_CONSTANT_OPEN_SECTION = 7,                       // 公会副本开放章节
    } //RES_UNION_DUNGEON_CONSTANT

    // 工会系统功能类型
    public enum RES_UNION_FUNC_TYPE
    {
        /// <summary>
        /// Function types run from 1 to 18 without gaps and RES_UNION_FUNC_NUM is 19, one past the
        /// highest. An array indexed directly by these values therefore needs length 19, with slot
        /// 0 naming no function, and a loop from 1 to RES_UNION_FUNC_NUM - 1 visits all 18.
        /// </summary>
        RES_UNION_FUNC_TYPE_DONATE = 1,                // 工会捐赠
        RES_UNION_FUNC_TYPE_DUNGEON = 2,               // 工会副本
        RES_UNION_FUNC_TYPE_STORE = 3,                 // 工会商店
        RES_UNION_FUNC_TYPE_UNIONBATTLE = 4,           // 工会挑战	    
        RES_UNION_FUNC_TYPE_BASE = 5,                  // 工会驻地
        RES_UNION_FUNC_TYPE_BOX = 6,                   // 工会宝箱
        RES_UNION_FUNC_TYPE_MONSTER = 7,               // 工会巨兽
        RES_UNION_FUNC_TYPE_TIMER = 8,                 // 工会计时灵
        RES_UNION_FUNC_TYPE_STARWISH = 9,              // 工会天帝许愿池
        RES_UNION_FUNC_TYPE_CHEST = 10,                // 工会军资箱
        RES_UNION_FUNC_TYPE_AFKER = 11,                // 工会城外闲逛
        RES_UNION_FUNC_TYPE_SECRETAREA = 12,           // 工会副本禁区
        RES_UNION_FUNC_TYPE_WAR = 13,                  // 公会争霸
        RES_UNION_FUNC_TYPE_BOSS = 14,                 // 工会名将BOSS
        RES_UNION_FUNC_TYPE_WEEK_TASK = 15,            // 工会公会周任务
        RES_UNION_FUNC_TYPE_WEEK_CONTRIBUTION_AWARD = 16, // 工会公会周贡献度奖励
        RES_UNION_FUNC_TYPE_UNION_GVG = 17,            // 公会对战
        RES_UNION_FUNC_TYPE_UNION_MERGE = 18,          // 公会合并
        RES_UNION_FUNC_NUM = 19,                       // 工会功能总数目
    } //RES_UNION_FUNC_TYPE

    // 工会建筑升级限制条件类型
    public enum RES_UNION_LEVELUP_LIMIT_TYPE
    {
        /// <summary>
        /// Kinds 2 to 4 follow the building types MILITARYCAMP, TREASURY and FARM, which are 1 to
        /// 3, so each of these three is its building type plus 1. That offset holds for these three
        /// only, and 0 is not a member.
        /// </summary>
        RES_UNION_LEVELUP_LIMIT_UNIONLEVEL = 1,    // 公会等级
        RES_UNION_LEVELUP_LIMIT_CAMPLEVEL = 2,    // 军营等级
        RES_UNION_LEVELUP_LIMIT_TREASURYLEVEL = 3,    // 国库等级
        RES_UNION_LEVELUP_LIMIT_FARMLEVEL = 4,    // 农田等级
        RES_UNION_LEVELUP_LIMIT_OTHERBUILDING = 5,    // 其他建筑物
    } //RES_UNION_LEVELUP_LIMIT_TYPE

    // 公会日志参数类型
    public enum RES_UNION_LOG_PARAM_TYPE
    {
        /// <summary>
        /// Log parameter kinds run from 1 to 11 without gaps, with the two player kinds first. The
        /// value 0, the default of the type, names none of them.
        /// </summary>
        RES_UNION_LOG_PARAM_TYPE_PLAYER1 = 1,    // 参与公会行为的玩家
        RES_UNION_LOG_PARAM_TYPE_PLAYER2 = 2,    // 参与公会行为的其他玩家
        RES_UNION_LOG_PARAM_TYPE_CONTRIBUTE = 3,    // 公会贡献
        RES_UNION_LOG_PARAM_TYPE_EXP = 4,    // 公会经验
        RES_UNION_LOG_PARAM_TYPE_TITLE = 5,    // 官职
        RES_UNION_LOG_PARAM_TYPE_PROPID = 6,    // 物品id
        RES_UNION_LOG_PARAM_TYPE_UNIONDUNGEON_SECTION = 7,    // 挑战公会副本章节
        RES_UNION_LOG_PARAM_TYPE_BUILDINGTYPE = 8,    // 建筑类型
        RES_UNION_LOG_PARAM_TYPE_BUILDINGLEVEL = 9,    // 建筑等级
        RES_UNION_LOG_PARAM_TYPE_ADD_UNIONMONEY = 10,    // 增加的公会资金
        RES_UNION_LOG_PARAM_TYPE_UNIONBOSS_STARTTIME = 11,   //公会BOSS起始时间
    } //RES_UNION_LOG_PARAM_TYPE

} // namespace
