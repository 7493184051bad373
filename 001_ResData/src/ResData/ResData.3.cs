/*
 * Declares only enumerations, each naming integer codes through an explicit value on every member,
 * so reordering members never changes any number. No type here holds state or calls another, and
 * nothing needs calls in a set order. Many enums keep 0 for an invalid or none member. Many end
 * with a CNT, COUNT, NUM, MAX or TOTAL member equal to one past their highest real value, which
 * suits arrays indexed by value. Several others start at 1, so a default or unset field of that
 * type holds 0, which names no member.
 */
namespace ResData
{

using global::System;
using global::System.Collections.Generic;

    /// <summary>
    /// Real categories run 0 to 8 with no gaps, so RES_ACHV_CATEGORY_CNT = 9 is both the member
    /// count before it and a valid array length; an array of 9 indexed by value covers every
    /// category, including INVALID at slot 0.
    /// </summary>
    public enum ACHV_CATEGORY {
        RES_ACHV_CATEGORY_INVALID = 0,
        RES_ACHV_CATEGORY_FOOTPRINT = 1,
        RES_ACHV_CATEGORY_STORY = 2,
        RES_ACHV_CATEGORY_PLAY = 3,
        RES_ACHV_CATEGORY_UNION = 4,
        RES_ACHV_CATEGORY_COLLECTION = 5,
        RES_ACHV_CATEGORY_SOCIAL = 6,
        RES_ACHV_CATEGORY_AREAN = 7,
        RES_ACHV_CATEGORY_SUNDRY = 8,
        /// <summary>
        /// Stays one past the highest category; adding a category at 9 without raising this to 10
        /// would leave the new value outside a CNT-sized array.
        /// </summary>
        RES_ACHV_CATEGORY_CNT = 9,
    }

    /// <summary>
    /// Two members: 0 as the invalid default and 1 as the only named function type.
    /// </summary>
    public enum ACHV_EXT_FUNCTION_TYPE {
        ACHV_EXT_FUNCTION_TYPE_INVALID = 0,
        ACHV_EXT_FUNCTION_TYPE_TEST_SIGN = 1,
    }

    /// <summary>
    /// Values run 1 to 7 with no zero member, so default(ACHV_TYPE) is 0, which is not defined
    /// here, and Enum.IsDefined returns false for it.
    /// </summary>
    public enum ACHV_TYPE {
        /// <summary>
        ///正常成就
        /// </summary>
        RES_NORMAL_ACHV = 1,
        /// <summary>
        ///新人成就
        /// </summary>
        RES_NEWBIE_ACHV = 2,
        /// <summary>
        ///新系统 目前是远古征途
        /// </summary>
        RES_BRANCH_ACHV = 3,
        /// <summary>
        ///客户端引导
        /// </summary>
        RES_GUIDE_ACHV = 4,
        /// <summary>
        /// Unlike its neighbours, these two carry no summary, yet keep the contiguous run 5 and 6
        /// between the guide and title members.
        /// </summary>
        RES_MAIN_ACHV = 5,
        RES_DAILY_TAPAS = 6,
        /// <summary>
        ///称号成就
        /// </summary>
        RES_TITLE_ACHV = 7,
    }

    /// <summary>
    /// STEP is 0, so an unset field of this type reads as STEP; CNT = 2 equals the number of real
    /// members.
    /// </summary>
    public enum ACTIVITY_CARNIVAL_BOX_AWARD_TYPE {
        ACTIVITY_CARNIVAL_BOX_AWARD_TYPE_STEP = 0,
        ACTIVITY_CARNIVAL_BOX_AWARD_TYPE_AFTER_END = 1,
        ACTIVITY_CARNIVAL_BOX_AWARD_TYPE_CNT = 2,
    }

    /// <summary>
    /// The only real member is 1, while CNT = 2 is one past it. An array of length CNT indexed by
    /// value leaves slot 0 with no named type, and default(ACTIVITY_CARNIVAL_TYPE) is that
    /// undefined 0.
    /// </summary>
    public enum ACTIVITY_CARNIVAL_TYPE {
        ACTIVITY_CARNIVAL_TYPE_SVR_OPEN = 1,
        ACTIVITY_CARNIVAL_TYPE_CNT = 2,
    }

    /// <summary>
    /// Values 0 to 6 are contiguous, and NUM = 7 is one past the last real member, PIC_URL.
    /// </summary>
    public enum ACTIVITY_ENTRANCE_FUNCTION_TYPE {
        ACTIVITY_ENTRANCE_FUNCTION_TYPE_INVALID = 0,
        ACTIVITY_ENTRANCE_FUNCTION_TYPE_NORMAL = 1,
        ACTIVITY_ENTRANCE_FUNCTION_TYPE_CARNIVAL = 2,
        ACTIVITY_ENTRANCE_FUNCTION_TYPE_CHECKIN = 3,
        ACTIVITY_ENTRANCE_FUNCTION_TYPE_LOGINAWARD = 4,
        ACTIVITY_ENTRANCE_FUNCTION_TYPE_URL = 5,
        ACTIVITY_ENTRANCE_FUNCTION_TYPE_PIC_URL = 6,
        /// <summary>
        /// Counts INVALID as well, so 7 slots cover values 0 through 6.
        /// </summary>
        ACTIVITY_ENTRANCE_FUNCTION_TYPE_NUM = 7,
    }

    /// <summary>
    /// NONE at 0 is the default; the three real award kinds use 1 to 3, and no count member
    /// follows.
    /// </summary>
    public enum ACTIVITY_EXTRA_AWARD_TYPE {
        ACTIVITY_EXTRA_AWARD_TYPE_NONE = 0,
        ACTIVITY_EXTRA_AWARD_TYPE_ADDLOTTERYNUM = 1,
        ACTIVITY_EXTRA_AWARD_TYPE_ADDLOTTERYNUMDAILYLIMIT = 2,
        ACTIVITY_EXTRA_AWARD_TYPE_ADDPROP = 3,
    }

    /// <summary>
    /// Zero is INVALID, leaving 1 and 2 as the named subtypes; there is no count member.
    /// </summary>
    public enum ACTIVITY_GROUP_SUBTYPE {
        ACTIVITY_GROUP_SUBTYPE_INVALID = 0,
        ACTIVITY_GROUP_SUBTYPE_TRAILER = 1,
        /// <summary>
        ///前瞻折扣
        /// </summary>
        ACTIVITY_GROUP_SUBTYPE_DISCOUNT = 2,
    }

    /// <summary>
    /// Values 0 to 5 are contiguous with INVALID at 0, and CNT = 6 is one past FAIRARENA_GRADE.
    /// </summary>
    public enum ACTIVITY_GROUP_TYPE {
        ACTIVITY_GROUP_TYPE_INVALID = 0,
        ACTIVITY_GROUP_TYPE_LEVEL = 1,
        ACTIVITY_GROUP_TYPE_GALAXYARENA_GRADE = 2,
        ACTIVITY_GROUP_TYPE_TEAMARENA_GRADE = 3,
        ACTIVITY_GROUP_TYPE_GLADIATOR_RANK = 4,
        ACTIVITY_GROUP_TYPE_FAIRARENA_GRADE = 5,
        ACTIVITY_GROUP_TYPE_CNT = 6,
    }

    /// <summary>
    /// Unlike most enums here, 0 names a real relationship, ATHENAEXCLAMATION, rather than an
    /// invalid marker. An unset field therefore reads as that relationship; DEFAULT is the explicit
    /// 7.
    /// </summary>
    public enum ACTIVITY_MATCHING_RELATIONSHIP_TYPE {
        ACTIVITY_MATCHING_ATHENAEXCLAMATION = 0,
        ACTIVITY_MATCHING_LOYALGUARDIAN = 1,
        ACTIVITY_MATCHING_SHADOW = 2,
        ACTIVITY_MATCHING_BROTHERHOOD = 3,
        ACTIVITY_MATCHING_MENTORING = 4,
        ACTIVITY_MATCHING_DAMONANDPYTHIAS = 5,
        ACTIVITY_MATCHING_FRENEMY = 6,
        ACTIVITY_MATCHING_DEFAULT = 7,
        /// <summary>
        /// Equals 8, one past DEFAULT = 7, so an array of 8 indexed by value covers all eight
        /// relationships.
        /// </summary>
        ACTIVITY_MATCHING_COUNT = 8,
    }

    /// <summary>
    /// NONE = 0 is the default; CNT = 3 is one past FIVE_PER_DAY.
    /// </summary>
    public enum ACTIVITY_PROGRESS_REFRESH_TYPE {
        ACTIVITY_PROGRESS_REFRESH_TYPE_NONE = 0,
        ACTIVITY_PROGRESS_REFRESH_TYPE_ZERO_PER_DAY = 1,
        ACTIVITY_PROGRESS_REFRESH_TYPE_FIVE_PER_DAY = 2,
        ACTIVITY_PROGRESS_REFRESH_TYPE_CNT = 3,
    }

    /// <summary>
    /// Of its values below CNT = 3, only ANY and ORDER at 1 and 2 are real, since 0 is INVALID.
    /// </summary>
    public enum ACTIVITY_PROGRESS_TYPE {
        ACTIVITY_PROGRESS_TYPE_INVALID = 0,
        ACTIVITY_PROGRESS_TYPE_ANY = 1,
        ACTIVITY_PROGRESS_TYPE_ORDER = 2,
        ACTIVITY_PROGRESS_TYPE_CNT = 3,
    }

    /// <summary>
    ///活动任务类型id
    /// </summary>
    public enum ACTIVITY_QUEST_TYPE {
        /// <summary>
        /// NORMAL sits at 0, so an unset quest type reads as NORMAL; SHARE at 2 is the highest
        /// value.
        /// </summary>
        ACTIVITY_QUEST_TYPE_NORMAL = 0,
        ACTIVITY_QUEST_TYPE_SPECIFIC = 1,
        /// <summary>
        ///共享
        /// </summary>
        ACTIVITY_QUEST_TYPE_SHARE = 2,
    }

    /// <summary>
    /// CENTER is 0 and so the value of any unset field of this type; HIDE is 2, and there is no
    /// count member.
    /// </summary>
    public enum ACTIVITY_SHOWPOS_TYPE {
        ACTIVITY_SHOWPOS_CENTER = 0,
        ACTIVITY_SHOWPOS_OPENSERVER = 1,
        ACTIVITY_SHOWPOS_HIDE = 2,
    }

    /// <summary>
    /// NONE = 0 is the default, and values through HALLOWEEN = 11 are contiguous.
    /// </summary>
    public enum ACTIVITY_SUBSCRIPT_TYPE {
        ACTIVITY_SUBSCRIPT_NONE = 0,
        ACTIVITY_SUBSCRIPT_HOT = 1,
        ACTIVITY_SUBSCRIPT_NEW = 2,
        ACTIVITY_SUBSCRIPT_EXTRAVALUE = 3,
        ACTIVITY_SUBSCRIPT_TIMELIMIT = 4,
        ACTIVITY_SUBSCRIPT_EXCLUSIVE = 5,
        ACTIVITY_SUBSCRIPT_WELFARE = 6,
        ACTIVITY_SUBSCRIPT_DAILY = 7,
        ACTIVITY_SUBSCRIPT_CARNIVAL = 8,
        /// <summary>
        ///冰块
        /// </summary>
        ACTIVITY_SUBSCRIPT_COOL = 9,
        ACTIVITY_SUBSCRIPT_ANNIVERSARY = 10,
        ACTIVITY_SUBSCRIPT_HALLOWEEN = 11,
        /// <summary>
        /// Equals 12, one past HALLOWEEN = 11; a subscript added at 12 would need this moved to 13
        /// to stay one past the highest.
        /// </summary>
        ACTIVITY_SUBSCRIPT_COUNT = 12,
    }

    /// <summary>
    ///活动子类型
    /// </summary>
    public enum ACTIVITY_SUBTYPE {
        /// <summary>
        /// Zero is reserved for INVALID; every later member up to 71 takes the next integer with no
        /// gap, so values are dense for table lookup.
        /// </summary>
        ACTIVITY_SUBTYPE_INVALID = 0,
        /// <summary>
        ///新闻
        /// </summary>
        ACTIVITY_SUBTYPE_NOTICE = 1,
        /// <summary>
        ///预告
        /// </summary>
        ACTIVITY_SUBTYPE_TRAILER = 2,
        /// <summary>
        ///贵族卡
        /// </summary>
        ACTIVITY_SUBTYPE_VIP1 = 3,
        /// <summary>
        ///跳转网页
        /// </summary>
        ACTIVITY_SUBTYPE_WEB = 4,
        /// <summary>
        ///玩家自定义活动 暂无
        /// </summary>
        ACTIVITY_SUBTYPE_USER_CE = 5,
        /// <summary>
        ///社交平台分享
        /// </summary>
        ACTIVITY_SUBTYPE_SHARE = 6,
        /// <summary>
        ///个人养成基金
        /// </summary>
        ACTIVITY_SUBTYPE_GROWFUND = 7,
        /// <summary>
        ///灵魂抽奖 回馈活动
        /// </summary>
        ACTIVITY_SUBTYPE_SOULLOTTERY = 8,
        /// <summary>
        ///每日充值
        /// </summary>
        ACTIVITY_SUBTYPE_DAYPAY = 9,
        /// <summary>
        ///礼包活动
        /// </summary>
        ACTIVITY_SUBTYPE_DISCOUNTGIFT = 10,
        /// <summary>
        ///贵族限定商店
        /// </summary>
        ACTIVITY_SUBTYPE_VIPSHOP = 11,
        /// <summary>
        ///礼包商店
        /// </summary>
        ACTIVITY_SUBTYPE_DISCOUNTSHOP = 12,
        /// <summary>
        ///连续充值
        /// </summary>
        ACTIVITY_SUBTYPE_SERIESPAY = 13,
        /// <summary>
        ///月卡
        /// </summary>
        ACTIVITY_SUBTYPE_MONTHCARD = 14,
        /// <summary>
        ///招财猫
        /// </summary>
        ACTIVITY_SUBTYPE_FORTUNECAT = 15,
        /// <summary>
        ///砸蛋副本
        /// </summary>
        ACTIVITY_SUBTYPE_BREAKEGG = 16,
        /// <summary>
        ///登陆奖励
        /// </summary>
        ACTIVITY_SUBTYPE_LOGINAWARD = 17,
        /// <summary>
        ///满足一定条件送抽卡券
        /// </summary>
        ACTIVITY_SUBTYPE_TIMELIMT_BARTER = 18,
        /// <summary>
        ///直购礼包
        /// </summary>
        ACTIVITY_SUBTYPE_NEWPLAYER_GIFT = 19,
        /// <summary>
        ///新手福利
        /// </summary>
        ACTIVITY_SUBTYPE_LITTLE_TARGET = 20,
        /// <summary>
        ///累计登录奖励
        /// </summary>
        ACTIVITY_SUBTYPE_TOTAL_LOGINAWARD = 21,
        /// <summary>
        ///累服登录奖励
        /// </summary>
        ACTIVITY_SUBTYPE_STAGE_LOGINAWARD = 22,
        /// <summary>
        ///兑换活动 万圣节
        /// </summary>
        ACTIVITY_SUBTYPE_BARTER_NORMAL = 23,
        /// <summary>
        ///兑换活动 万圣节造物工坊挖矿
        /// </summary>
        ACTIVITY_SUBTYPE_BARTER_PRODUCE = 24,
        /// <summary>
        ///个人成长基金 新版
        /// </summary>
        ACTIVITY_SUBTYPE_GROWFUND_PROP = 25,
        /// <summary>
        ///情人节活动
        /// </summary>
        ACTIVITY_SUBTYPE_SNICKERS_RECEVIEHEART = 26,
        /// <summary>
        ///兑换活动2 圣诞活动
        /// </summary>
        ACTIVITY_SUBTYPE_BARTER_PRODUCE2 = 27,
        /// <summary>
        ///开学活动 登录活动
        /// </summary>
        ACTIVITY_SUBTYPE_SCHOOLOPEN_LOGIN = 28,
        /// <summary>
        ///开学活动 兑换活动
        /// </summary>
        ACTIVITY_SUBTYPE_SCHOOLOPEN_BARTER = 29,
        /// <summary>
        /// These two carry no summary but keep the contiguous sequence at 30 and 31.
        /// </summary>
        ACTIVITY_SUBTYPE_TEACHERDAY = 30,
        ACTIVITY_SUBTYPE_STUDENTIDCARD = 31,
        /// <summary>
        ///兑换活动3 通用版
        /// </summary>
        ACTIVITY_SUBTYPE_BARTER_NORMAL2 = 32,
        /// <summary>
        ///兑换活动4 搓弹珠的活动
        /// </summary>
        ACTIVITY_SUBTYPE_BARTER_NORMAL3 = 33,
        ACTIVITY_SUBTYPE_FESTIVAL_TOTAL_LOGINAWARD = 34,
        /// <summary>
        ///道具收集兑换-万圣节回忆杀???
        /// </summary>
        ACTIVITY_SUBTYPE_PROP_COLLECT_AWARD = 35,
        /// <summary>
        /// Values 36 through 44 follow one another directly, and the three MAIN_PAGE members at 42
        /// to 44 sit after their matching 37, 38 and 36 members.
        /// </summary>
        ACTIVITY_SUBTYPE_MID_AUTUMN_FESTIVAL = 36,
        ACTIVITY_SUBTYPE_JIALUO_ARRIVAL = 37,
        ACTIVITY_SUBTYPE_TWINS_PUZZLE = 38,
        ACTIVITY_SUBTYPE_LIBRA_GIFT = 39,
        ACTIVITY_SUBTYPE_GEMINI_SHOP = 40,
        ACTIVITY_SUBTYPE_JIALUO_H5_JUMP = 41,
        ACTIVITY_SUBTYPE_JIALUO_ARRIVAL_MAIN_PAGE = 42,
        ACTIVITY_SUBTYPE_TWINS_PUZZLE_MAIN_PAGE = 43,
        ACTIVITY_SUBTYPE_MID_AUTUMN_FESTIVAL_MAIN_PAGE = 44,
        /// <summary>
        ///该类型默认不过滤, 如果去掉不过滤标志, 该类型活动不会在拉取的活动列表中出现
        /// </summary>
        ACTIVITY_SUBTYPE_DISVISABLE_IN_ACT_CENTER = 45,
        /// <summary>
        /// Values 46 to 51 continue the unbroken run after the summarised member at 45.
        /// </summary>
        ACTIVITY_SUBTYPE_POSEIDON_EXCHANGE = 46,
        ACTIVITY_SUBTYPE_POSEIDON_MERMAID = 47,
        ACTIVITY_SUBTYPE_POSEIDON_LAST = 48,
        ACTIVITY_SUBTYPE_POSEIDON_TRUCE = 49,
        ACTIVITY_SUBTYPE_CARNIVAL_CELEBRATION = 50,
        ACTIVITY_SUBTYPE_CHRISTMAS_TREE = 51,
        /// <summary>
        ///版本更新累登活动
        /// </summary>
        ACTIVITY_SUBTYPE_VERSION_UPDATE_AWARD = 52,
        ACTIVITY_SUBTYPE_CHUNLI_DELEGATION = 53,
        /// <summary>
        ///帅哥尪配
        /// </summary>
        ACTIVITY_SUBTYPE_HEROMATCHING = 54,
        /// <summary>
        /// Values 55 through 66 have no summaries and remain contiguous.
        /// </summary>
        ACTIVITY_SUBTYPE_POSEIDON_SUMMON = 55,
        ACTIVITY_SUBTYPE_FESTIVAL_DUNGEON = 56,
        ACTIVITY_SUBTYPE_NEW_STAGE_LOGINAWARD = 57,
        ACTIVITY_SUBTYPE_RED_PACKET_ROLL = 58,
        ACTIVITY_SUBTYPE_PANDORACONTRACT = 59,
        ACTIVITY_SUBTYPE_GHOSTCHAPTER_CONTROL = 60,
        ACTIVITY_SUBTYPE_ROADTOMATURITY_IDCARD = 61,
        ACTIVITY_SUBTYPE_MULTI_STAGE_ACTIVITY_DUNGEON = 62,
        ACTIVITY_SUBTYPE_GASHAPONMACHINE_SPAR = 63,
        ACTIVITY_SUBTYPE_LABOR_TIMELIMIT_PASS_ZODIAC = 64,
        ACTIVITY_SUBTYPE_MEDAL_OF_HORNOR = 65,
        ACTIVITY_SUBTYPE_HADES_PREHEAT_DUNGEON = 66,
        /// <summary>
        ///通用开服控制固定入口 013版本暂时先这些可能为周年庆等提供开服控制活动引导
        /// </summary>
        ACTIVITY_SUBTYPE_OPENSERVER_CONTROL = 67,
        /// <summary>
        ///开服扭蛋机 005版本2021线上测试-只包含一个抽奖活动
        /// </summary>
        ACTIVITY_SUBTYPE_GASHAPONMACHINE_OPENSERVER = 68,
        /// <summary>
        /// Member 69 sits between the two summarised members at 68 and 70 with no gap.
        /// </summary>
        ACTIVITY_SUBTYPE_DUANWU_DELEGATION = 69,
        /// <summary>
        ///英雄兑换活动
        /// </summary>
        ACTIVITY_SUBTYPE_BARTER_HERO = 70,
        /// <summary>
        ///暑假兑换活动
        /// </summary>
        ACTIVITY_SUBTYPE_HALLOWEEN_SUMMER = 71,
        /// <summary>
        /// Equals 72, one past HALLOWEEN_SUMMER = 71, so with INVALID at 0 it also equals the
        /// number of members before it; a subtype added at 72 needs this moved to 73.
        /// </summary>
        ACTIVITY_SUBTYPE_COUNT = 72,
    }

    /// <summary>
    /// NONE at 0 is the default; THEME_ONE at 1 is the only other member.
    /// </summary>
    public enum ACTIVITY_TABTYPE_TYPE {
        ACTIVITY_TABTYPE_NONE = 0,
        ACTIVITY_TABTYPE_THEME_ONE = 1,
    }

    /// <summary>
    /// ABSOLUTE is 0, so an unset time-control field reads as absolute; the other two modes use 1
    /// and 2.
    /// </summary>
    public enum ACTIVITY_TIME_CONTROL_TYPE {
        ACTIVITY_TIME_CONTROL_TYPE_ABSOLUTE = 0,
        ACTIVITY_TIME_CONTROL_TYPE_SVR_OPEN = 1,
        ACTIVITY_TIME_CONTROL_TYPE_REGISTER = 2,
    }

    /// <summary>
    ///活动大类型
    /// </summary>
    public enum ACTIVITY_TYPE {
        /// <summary>
        /// Zero is INVALID, and values 1 through 61 are contiguous, so COUNT = 62 counts INVALID
        /// too.
        /// </summary>
        ACTIVITY_TYPE_INVALID = 0,
        /// <summary>
        ///任务类 回馈活动
        /// </summary>
        ACTIVITY_TYPE_QUEST = 1,
        /// <summary>
        ///纯展示类 程序接读表展示
        /// </summary>
        ACTIVITY_TYPE_JUST_SHOW = 2,
        /// <summary>
        ///累计兑换材料
        /// </summary>
        ACTIVITY_TYPE_BARTER = 3,
        /// <summary>
        /// Values 4 through 32 carry no summaries yet fill the range between BARTER = 3 and BSDJNH
        /// = 33 without a gap.
        /// </summary>
        ACTIVITY_TYPE_RANK_NO = 4,
        ACTIVITY_TYPE_RANK_SCORE = 5,
        ACTIVITY_TYPE_DISCOUNT_MONEY = 6,
        ACTIVITY_TYPE_DISCOUNT_HEART = 7,
        ACTIVITY_TYPE_DISCOUNT_RESET_SHOP = 8,
        ACTIVITY_TYPE_DISCOUNT_RESET_DUNGEON = 9,
        ACTIVITY_TYPE_FORTUNECAT = 10,
        ACTIVITY_TYPE_BREAKEGG = 11,
        ACTIVITY_TYPE_DISCOUNT_BUY_CHALLENGE = 12,
        ACTIVITY_TYPE_DISCOUNT_BUY_AWAKE = 13,
        ACTIVITY_TYPE_DISCOUNT_LOTTERY = 14,
        ACTIVITY_TYPE_DOUBLE_HEART = 15,
        ACTIVITY_TYPE_DOUBLE_MONEY = 16,
        ACTIVITY_TYPE_CONTINUOUS_RECHARGE_DIAMOND = 17,
        ACTIVITY_TYPE_HERO_LOTTERY = 18,
        ACTIVITY_TYPE_BREAKEGGNEW = 19,
        ACTIVITY_TYPE_CONSUME = 20,
        ACTIVITY_TYPE_PRODUCE_PLUS = 21,
        ACTIVITY_TYPE_PRODUCE_ADD = 22,
        ACTIVITY_TYPE_INVOLVE_TIMES = 23,
        ACTIVITY_TYPE_SPECIAL_PVE = 24,
        ACTIVITY_TYPE_TIMELIMT_GETHEART = 25,
        ACTIVITY_TYPE_TIMELIMIT_BARTER = 26,
        ACTIVITY_TYPE_QUEST_ALL_CLEAR_AWARD = 27,
        ACTIVITY_TYPE_ITEM_BUY = 28,
        ACTIVITY_TYPE_STAGE_LOGINAWARD = 29,
        ACTIVITY_TYPE_DUNGEON = 30,
        ACTIVITY_TYPE_RESOURCERECLAIM = 31,
        ACTIVITY_TYPE_STAGE_SHOW = 32,
        /// <summary>
        ///生死狙击活动
        /// </summary>
        ACTIVITY_TYPE_BSDJNH = 33,
        /// <summary>
        /// This member at 34 has no summary and sits between the summarised 33 and 35.
        /// </summary>
        ACTIVITY_TYPE_WORDCOLLECTION = 34,
        /// <summary>
        ///万圣节寻宝记活动
        /// </summary>
        ACTIVITY_TYPE_TREASURESEEKR = 35,
        /// <summary>
        ///情人节星星转盘
        /// </summary>
        ACTIVITY_TYPE_STARQUIZ = 36,
        /// <summary>
        ///邀请有礼
        /// </summary>
        ACTIVITY_TYPE_INVITENEWUSER = 37,
        /// <summary>
        ///召回活动
        /// </summary>
        ACTIVITY_TYPE_REFLUX = 38,
        /// <summary>
        ///美人鱼活动
        /// </summary>
        ACTIVITY_TYPE_MERMAID = 39,
        /// <summary>
        ///营地回合制战斗活动
        /// </summary>
        ACTIVITY_TYPE_CAMPBATTLE = 40,
        /// <summary>
        ///愚人节活动
        /// </summary>
        ACTIVITY_TYPE_MASQUERADE = 41,
        /// <summary>
        ///救出英雄
        /// </summary>
        ACTIVITY_TYPE_RESCUEHERO = 42,
        /// <summary>
        ///支线任务完成领奖
        /// </summary>
        ACTIVITY_TYPE_AWARDAFERFINSHALLTASK = 43,
        /// <summary>
        /// This member at 44 has no summary, keeping the run from 43 to 45 unbroken.
        /// </summary>
        ACTIVITY_TYPE_GASHAPONMACHINE = 44,
        /// <summary>
        ///攒命格活动
        /// </summary>
        ACTIVITY_TYPE_LUCKGATHER = 45,
        /// <summary>
        ///大鸟优惠礼包
        /// </summary>
        ACTIVITY_TYPE_ATHENAGIFT = 46,
        /// <summary>
        ///限时的黄道证
        /// </summary>
        ACTIVITY_TYPE_TIMELIMIT_PASS_ZODIAC = 47,
        /// <summary>
        ///世界进度奖励 相当于推塔活动
        /// </summary>
        ACTIVITY_TYPE_WORLD_PROGRESS = 48,
        /// <summary>
        ///CP情缘活动
        /// </summary>
        ACTIVITY_TYPE_MATCHING = 49,
        /// <summary>
        ///拼图活动
        /// </summary>
        ACTIVITY_TYPE_JIGSAW = 50,
        /// <summary>
        ///抽奖活动
        /// </summary>
        ACTIVITY_TYPE_LOTTERY = 51,
        /// <summary>
        ///勋章天梯活动
        /// </summary>
        ACTIVITY_TYPE_MEDALLADDER = 52,
        /// <summary>
        ///活动任务活动(Q版大乱斗)
        /// </summary>
        ACTIVITY_TYPE_ACTIVITYQUEST = 53,
        /// <summary>
        ///直购活动
        /// </summary>
        ACTIVITY_TYPE_ONEYUANLUCKYDRAW = 54,
        /// <summary>
        ///收集布
        /// </summary>
        ACTIVITY_TYPE_COLLECTCLOTH = 55,
        /// <summary>
        ///收集累计点数兑换活动
        /// </summary>
        ACTIVITY_TYPE_MULTILOTTERYPOINT = 56,
        /// <summary>
        ///荣耀之证MOH
        /// </summary>
        ACTIVITY_TYPE_MEDALOFHORNOR = 57,
        /// <summary>
        ///摇骰子活动
        /// </summary>
        ACTIVITY_TYPE_ROTARIES = 58,
        /// <summary>
        /// This member at 59 lacks a summary but keeps the sequence from 58 to 60 contiguous.
        /// </summary>
        ACTIVITY_TYPE_STAR_CARE = 59,
        /// <summary>
        ///英雄拼图
        /// </summary>
        ACTIVITY_TYPE_HERO_JIGSAW = 60,
        /// <summary>
        ///充值连策
        /// </summary>
        ACTIVITY_TYPE_CHARGECHAIN = 61,
        /// <summary>
        /// Equals 62, one past CHARGECHAIN = 61; a type added at 62 needs this raised to 63 to keep
        /// arrays sized by it large enough.
        /// </summary>
        ACTIVITY_TYPE_COUNT = 62,
    }

    /// <summary>
    ///任务条件类型
    /// </summary>
    public enum AFKERTASK_CONDITION_TYPE {
        /// <summary>
        /// The single member is 1 with no zero member, so the default value 0 names nothing here.
        /// Members are referenced qualified, as AFKERTASK_CONDITION_TYPE.GOLDHERO, so the bare name
        /// does not clash with members of other enums.
        /// </summary>
        GOLDHERO = 1,
    }

    /// <summary>
    ///任务类型
    /// </summary>
    public enum AFKERTASK_TASK_TYPE {
        /// <summary>
        /// Two task kinds at 1 and 2, with no member at 0, so default(AFKERTASK_TASK_TYPE) is
        /// undefined.
        /// </summary>
        SPECIFICHERO = 1,
        RANDOMHERO = 2,
    }

    /// <summary>
    /// Two unlock conditions at 1 and 2, with no zero member and no count member.
    /// </summary>
    public enum AFKERTASK_UNLOCKBAR_CONDITION_TYPE {
        UNLOCKLEVEL = 1,
        UNLOCKFRIENDNUM = 2,
    }

    /// <summary>
    /// ALL is 0, so an unset field reads as ALL; PVE is 1.
    /// </summary>
    public enum ATTR_LEVEL_TYPE {
        ATTR_LEVEL_TYPE_ALL = 0,
        ATTR_LEVEL_TYPE_PVE = 1,
    }

    /// <summary>
    /// Effects run 0 to 3, and MAX = 4 is one past ADD_SKIN rather than a fifth effect; 0 is
    /// ADD_PROP, a real effect, not an invalid marker.
    /// </summary>
    public enum AWAKEN_EFFECT_TYPE {
        AWAKEN_EFFECT_ADD_PROP = 0,
        AWAKEN_EFFECT_REPLACE_SKILL = 1,
        AWAKEN_EFFECT_ACTIVE_SKILL = 2,
        AWAKEN_EFFECT_ADD_SKIN = 3,
        AWAKEN_EFFECT_MAX = 4,
    }

    /// <summary>
    /// Values 1 to 5 with no zero member, so the default 0 is not a defined buff type.
    /// </summary>
    public enum BALANCE_BUFF_TYPE {
        BALANCE_BUFF_TYPE_AD = 1,
        BALANCE_BUFF_TYPE_AP = 2,
        BALANCE_BUFF_TYPE_AD_DF = 3,
        BALANCE_BUFF_TYPE_AP_DF = 4,
        BALANCE_BUFF_TYPE_ENERGY = 5,
    }

    /// <summary>
    /// Identifiers run 1 to 16 without gaps and with no zero member. An array of 17 indexed by
    /// value would cover them all with slot 0 unused, and default(BALANCE_CONSTANT_VALUE_ID) names
    /// no constant.
    /// </summary>
    public enum BALANCE_CONSTANT_VALUE_ID {
        BALANCE_CONSTANT_BUY_ACTION_POWER_MAX_NUM = 1,
        BALANCE_CONSTANT_GIVE_ACTION_POWER_MAX_NUM = 2,
        BALANCE_CONSTANT_RECEIVE_ACTION_POWER_MAX_NUM = 3,
        BALANCE_CONSTANT_COST_ACTION_POWER_PER_STEP = 4,
        BALANCE_CONSTANT_ACTION_POWER_RECOVER_MAX_NUM = 5,
        BALANCE_CONSTANT_ACTION_POWER_MAX_NUM = 6,
        /// <summary>
        ///清除障碍物的个数限制
        /// </summary>
        BALANCE_CONSTANT_CLEAR_OBSTACLE_NUM = 7,
        /// <summary>
        ///战力排行榜相对战力：排名*比例系数 字典
        /// </summary>
        BALANCE_CONSTANT_REF_FIGHT_POWER_RANKNO_RATIO = 8,
        /// <summary>
        ///小男巫默认对方战力
        /// </summary>
        BALANCE_CONSTANT_DEF_REF_FIGHT_POWER = 9,
        /// <summary>
        ///通关最后一关的对白
        /// </summary>
        BALANCE_CONSTANT_PASS_LAST_DUNGEON_DIALOG = 10,
        /// <summary>
        ///最终关boss npc slk id
        /// </summary>
        BALANCE_CONSTANT_FINAL_BOSS_NPC_DIALOG = 11,
        /// <summary>
        ///小男巫最大的红点数值
        /// </summary>
        BALANCE_CONSTANT_MAX_REF_FIGHT_POWER = 12,
        /// <summary>
        /// These two identifiers at 13 and 14 have no summaries and keep the sequence contiguous.
        /// </summary>
        BALANCE_CONSTANT_KEY_BOX_NUM = 13,
        BALANCE_CONSTANT_CLEAR_FOG_RANGE = 14,
        /// <summary>
        ///默认扫荡的章节
        /// </summary>
        BALANCE_CONSTANT_DEFAULT_SWEEP_MIN_DUNGEON_INDEX = 15,
        /// <summary>
        ///最终关章节队伍上阵人数大于0的基础系数
        /// </summary>
        BALANCE_CONSTANT_LAST_PASS_DUNGEON_COUNT_COEF = 16,
    }

    /// <summary>
    /// Values 0 to 3 are contiguous, and COUNT = 4 is one past TEAM_PVE.
    /// </summary>
    public enum BATTLE_SCENE_TYPE {
        /// <summary>
        ///非法
        /// </summary>
        BATTLE_SCENE_TYPE_INVALID = 0,
        /// <summary>
        ///联盟大厅战斗
        /// </summary>
        BATTLE_SCENE_TYPE_UNION_HALL = 1,
        /// <summary>
        ///随机攻击战斗
        /// </summary>
        BATTLE_SCENE_TYPE_PVP = 2,
        /// <summary>
        ///组队副本
        /// </summary>
        BATTLE_SCENE_TYPE_TEAM_PVE = 3,
        /// <summary>
        /// Counts INVALID as a member, so an array of 4 indexed by value includes slot 0.
        /// </summary>
        BATTLE_SCENE_TYPE_COUNT = 4,
    }

    /// <summary>
    /// Conditions run 1 to 4 with no zero member, so an unset field of this type holds an undefined
    /// 0.
    /// </summary>
    public enum BATTLE_SKIP_CONDITION_TYPE {
        /// <summary>
        ///关卡星级
        /// </summary>
        DUNGEON_STAR_LEVEL = 1,
        /// <summary>
        /// These two at 2 and 3 lack summaries and keep the sequence between the summarised 1 and
        /// 4.
        /// </summary>
        PLAYER_ACCOUNT_LEVEL = 2,
        VIP_LEVEL = 3,
        /// <summary>
        ///关卡次数
        /// </summary>
        DUNGEON_COUNT_DOWN = 4,
    }

    /// <summary>
    /// INVALID is 0; NUM = 4 is one past RANDOM = 3.
    /// </summary>
    public enum BATTLE_TEST_POS_TYPE {
        BATTLE_TEST_POS_TYPE_INVALID = 0,
        BATTLE_TEST_POS_TYPE_FRONT = 1,
        BATTLE_TEST_POS_TYPE_BACK = 2,
        BATTLE_TEST_POS_TYPE_RANDOM = 3,
        BATTLE_TEST_POS_TYPE_NUM = 4,
    }

    /// <summary>
    /// INVALID is 0, and FRIEND at 1 is the only real source.
    /// </summary>
    public enum BUFF_DYNAMIC_SOURCE {
        BUFF_DYNAMIC_SOURCE_INVALID = 0,
        BUFF_DYNAMIC_SOURCE_FRIEND = 1,
    }

    /// <summary>
    /// The only member is 1, and nothing is named at 0, so default(BUFF_EFFECT_FUNC) is undefined.
    /// </summary>
    public enum BUFF_EFFECT_FUNC {
        BUFF_EFFECT_FUNC_UNION_WAR_AWARD = 1,
    }

    /// <summary>
    /// Each member carries a summary, so comments go on the declaration: the three real ranges are
    /// 0 to 2, and NUM = 3 is one past GLOBAL, with PERSON at 0 the default.
    /// </summary>
    public enum BUFF_EFFECT_RANGE_TYPE {
        /// <summary>
        ///玩家创角色时随机得到的id
        /// </summary>
        BUFF_EFFECT_RANGE_TYPE_PERSON = 0,
        /// <summary>
        ///联盟表里的唯一编号
        /// </summary>
        BUFF_EFFECT_RANGE_TYPE_UNION = 1,
        /// <summary>
        ///游戏服唯一id
        /// </summary>
        BUFF_EFFECT_RANGE_TYPE_GLOBAL = 2,
        /// <summary>
        ///计数
        /// </summary>
        BUFF_EFFECT_RANGE_TYPE_NUM = 3,
    }

    /// <summary>
    /// Real effects run 1 to 10, and MAX = 11 is one past the highest. With no member at 0, an
    /// array of length MAX indexed by value leaves slot 0 unnamed.
    /// </summary>
    public enum BUFF_EFFECT_TYPE {
        BUFF_EFFECT_TYPE_ADDDROP = 1,
        BUFF_EFFECT_TYPE_ADDGOLDPERCENT = 2,
        BUFF_EFFECT_TYPE_ADDEXPPERCENT = 3,
        BUFF_EFFECT_TYPE_DYNAMIC_ADDGOLDPERCENT = 4,
        BUFF_EFFECT_TYPE_DYNAMIC_ADDEXPPERCENT = 5,
        BUFF_EFFECT_TYPE_MONEYPERCENT = 6,
        BUFF_EFFECT_TYPE_AWARD_BONUS = 7,
        BUFF_EFFECT_TYPE_CHG_COLLECT_TIME = 8,
        BUFF_EFFECT_TYPE_CHG_SPAWARD_ODDS = 9,
        BUFF_EFFECT_TYPE_COST_SECTION_HEART_COEF = 10,
        BUFF_EFFECT_TYPE_MAX = 11,
    }

    /// <summary>
    /// One member at 1, with no zero member.
    /// </summary>
    public enum BUFF_SECTIONCHECK_TYPE {
        BUFF_SECTIONCHECK_TYPE_BOSS = 1,
    }

    /// <summary>
    /// ALL at 0 is the default; values through AUTOPLAY = 4 are contiguous, and there is no count
    /// member.
    /// </summary>
    public enum BUFF_TEAMCHECK_TYPE {
        BUFF_TEAMCHECK_TYPE_ALL = 0,
        BUFF_TEAMCHECK_TYPE_SINGLE = 1,
        BUFF_TEAMCHECK_TYPE_TEAM = 2,
        BUFF_TEAMCHECK_TYPE_TEAMLEADER = 3,
        BUFF_TEAMCHECK_TYPE_AUTOPLAY = 4,
    }

    /// <summary>
    /// Triggers run 1 to 9, and NUM = 10 is one past POPE_TREASURE_DROP; nothing is named at 0.
    /// </summary>
    public enum BUFF_TRIGGER_TYPE {
        BUFF_TRIGGER_TYPE_PLAY_AWARD = 1,
        BUFF_TRIGGER_TYPE_PATROL_AWARD = 2,
        BUFF_TRIGGER_TYPE_UNION_WAR_AWARD = 3,
        BUFF_TRIGGER_TYPE_UNION_WAR_COLLECT = 4,
        BUFF_TRIGGER_TYPE_UNION_WAR_SPAWARD = 5,
        BUFF_TRIGGER_TYPE_UNION_HELP_AWARD = 6,
        BUFF_TRIGGER_TYPE_UNION_BOSS_AWARD = 7,
        BUFF_TRIGGER_TYPE_COST_SECTION_HEART = 8,
        BUFF_TRIGGER_TYPE_POPE_TREASURE_DROP = 9,
        BUFF_TRIGGER_TYPE_NUM = 10,
    }

    /// <summary>
    /// Values 0 to 3 are contiguous, and NUM = 4 is one past LEFT_TIME; NONE at 0 is the default.
    /// </summary>
    public enum CALENDAR_SPECAIL_SHOW_TYPE {
        /// <summary>
        ///没有 在Mergetype是1时显示折扣
        /// </summary>
        CALENDAR_SPECAIL_SHOW_TYPE_NONE = 0,
        /// <summary>
        ///显示道具 在Mergetype是1时显示折扣
        /// </summary>
        CALENDAR_SPECAIL_SHOW_TYPE_TICKET_ITEM = 1,
        /// <summary>
        ///用于委托，额外购买
        /// </summary>
        CALENDAR_SPECAIL_SHOW_TYPE_APPEND_BUY = 2,
        /// <summary>
        ///类似腊月的，拖拽图片有文字
        /// </summary>
        CALENDAR_SPECAIL_SHOW_TYPE_LEFT_TIME = 3,
        CALENDAR_SPECAIL_SHOW_TYPE_NUM = 4,
    }

    /// <summary>
    ///客户端显示gm指令，枚举类型0不可能的结果
    /// </summary>
    public enum CLIENT_DISPLAY_INFO_TYPE {
        /// <summary>
        /// INVALID at 0 is the default, and the two real kinds are 1 and 2.
        /// </summary>
        CLIENT_DISPLAY_INFO_TYPE_INVALID = 0,
        CLIENT_DISPLAY_INFO_TYPE_CLIMB_TOWER_CAN_BUY_CNT = 1,
        CLIENT_DISPLAY_INFO_TYPE_AFKER_CNT = 2,
        /// <summary>
        /// Equals 3, one past AFKER_CNT = 2, and counts INVALID.
        /// </summary>
        CLIENT_DISPLAY_INFO_TYPE_NUM = 3,
    }

    /// <summary>
    /// Scopes run 1 to 4 with no zero member, so an unset field holds an undefined value.
    /// </summary>
    public enum COLLECT_GEM_EFFECT_SCOPE {
        COLLECT_GEM_EFFECT_SCOPE_ALL = 1,
        COLLECT_GEM_EFFECT_SCOPE_PVE = 2,
        COLLECT_GEM_EFFECT_SCOPE_PVP = 3,
        COLLECT_GEM_EFFECT_SCOPE_UNIONPLAY = 4,
    }

    /// <summary>
    /// Gem types run 1 to 4, and there is no zero member.
    /// </summary>
    public enum COLLECT_GEM_TYPE {
        COLLECT_GEM_TYPE_ATHENA = 1,
        COLLECT_GEM_TYPE_MEDAL = 2,
        COLLECT_GEM_TYPE_TRACK = 3,
        COLLECT_GEM_TYPE_OTHERS = 4,
    }

    /// <summary>
    /// Values run 1 to 8. The letter grades run E = 2 through S = 7 in ascending order, so a
    /// numeric comparison orders E below D below C below B below A below S; ALL at 1 and OTHER at 8
    /// fall outside that run.
    /// </summary>
    public enum COLLECT_HERO_TYPE {
        COLLECT_HERO_TYPE_ALL = 1,
        COLLECT_HERO_TYPE_E = 2,
        COLLECT_HERO_TYPE_D = 3,
        COLLECT_HERO_TYPE_C = 4,
        COLLECT_HERO_TYPE_B = 5,
        COLLECT_HERO_TYPE_A = 6,
        COLLECT_HERO_TYPE_S = 7,
        COLLECT_HERO_TYPE_OTHER = 8,
    }

    /// <summary>
    ///采集点信息类型
    /// </summary>
    public enum COLLECT_INFO_TYPE {
        /// <summary>
        ///错误结果
        /// </summary>
        COLLECT_INFO_NONE = 0,
        /// <summary>
        ///普通采集点
        /// </summary>
        COLLECT_INFO_NORMAL = 1,
        /// <summary>
        ///至尊采集点
        /// </summary>
        COLLECT_INFO_SUPREME = 2,
        /// <summary>
        ///高级采集点
        /// </summary>
        COLLECT_INFO_HIGH_GRADE = 3,
        /// <summary>
        ///预先告知采集点
        /// </summary>
        COLLECT_INFO_PRETIPS = 4,
        /// <summary>
        ///女神的祝福
        /// </summary>
        COLLECT_INFO_BLESS = 5,
        /// <summary>
        ///列表加成技能宝石类型
        /// </summary>
        COLLECT_INFO_SKILL = 6,
    }

    /// <summary>
    /// TIMER is 0 and so is the value of any unset field of this type; ON_COLLECT is 1.
    /// </summary>
    public enum COLLECT_REFRESH_TYPE {
        COLLECT_REFRESH_TIMER = 0,
        COLLECT_REFRESH_ON_COLLECT = 1,
    }

    /// <summary>
    /// NONE at 0 is the default; the four real skills use 1 to 4.
    /// </summary>
    public enum COLLECT_SKILL_TYPE {
        COLLECT_SKILL_NONE = 0,
        COLLECT_SKILL_SPEEDUP = 1,
        COLLECT_SKILL_IMMUNITY_PK = 2,
        COLLECT_SKILL_TRANS_SAFEZONE = 3,
        COLLECT_SKILL_ACCELERATE = 4,
    }

    /// <summary>
    /// The two subjects use 1 and 2, with no zero member. Bare names like HERO must be written
    /// qualified as COMMENT_SUBJECT_TYPE.HERO, so they do not clash with other enums.
    /// </summary>
    public enum COMMENT_SUBJECT_TYPE {
        /// <summary>
        ///ResHero
        /// </summary>
        HERO = 1,
        /// <summary>
        ///ContributerConf
        /// </summary>
        PLAYER = 2,
    }

    /// <summary>
    /// Colours run 1 to 4 with no zero member.
    /// </summary>
    public enum CONSTELLATION_FRAME_COLOR {
        CONSTELLATION_FRAME_COLOR_RED = 1,
        CONSTELLATION_FRAME_COLOR_YELLOW = 2,
        CONSTELLATION_FRAME_COLOR_GREEN = 3,
        CONSTELLATION_FRAME_COLOR_BLUE = 4,
    }

    /// <summary>
    /// DAY is 0 and the default; COUNT = 3 is one past MONTH.
    /// </summary>
    public enum CYCLETIME_TYPE {
        CYCLETIME_TYPE_DAY = 0,
        CYCLETIME_TYPE_WEEK = 1,
        CYCLETIME_TYPE_MONTH = 2,
        CYCLETIME_TYPE_COUNT = 3,
    }

    /// <summary>
    /// Currencies run 1 to 4, so default(CurrencyType) is 0 and matches no currency.
    /// </summary>
    public enum CurrencyType {
        CURRENCYTYPE_GOLD = 1,
        CURRENCYTYPE_DIAMOND = 2,
        CURRENCYTYPE_RMB = 3,
        CURRENCYTYPE_SKIN_COIN = 4,
    }

    /// <summary>
    /// STAR is 0, so an unset condition reads as STAR; COUNT = 2 is one past HERO_TYPE.
    /// </summary>
    public enum DAILYDUNGEON_COND_TYPE {
        DAILYDUNGEON_COND_STAR = 0,
        DAILYDUNGEON_COND_HERO_TYPE = 1,
        DAILYDUNGEON_COND_COUNT = 2,
    }

    /// <summary>
    ///0 --简单 1 一般  2困难
    /// </summary>
    public enum DAILYDUNGEON_DIFFICULT {
        /// <summary>
        ///简单
        /// </summary>
        DAILYDUNGEON_DIFF_EASY = 0,
        /// <summary>
        ///一般
        /// </summary>
        DAILYDUNGEON_DIFF_NORMAL = 1,
        /// <summary>
        ///困难
        /// </summary>
        DAILYDUNGEON_DIFF_HARD = 2,
        /// <summary>
        /// Above the summarised three, the enum defines MASTER, ABYSS and DEATH at 3 to 5, so six
        /// difficulties exist in all.
        /// </summary>
        DAILYDUNGEON_DIFF_MASTER = 3,
        DAILYDUNGEON_DIFF_ABYSS = 4,
        DAILYDUNGEON_DIFF_DEATH = 5,
        /// <summary>
        /// Equals 6, one past DEATH = 5, and matches all six difficulty members.
        /// </summary>
        DAILYDUNGEON_DIFF_COUNT = 6,
    }

    /// <summary>
    /// GOLD is 0 and therefore the default; values run to BLUE = 3 with no count member.
    /// </summary>
    public enum DAILY_PRACTICE_COLOR_TYPE {
        DAILY_PRACTICE_COLOR_TYPE_GOLD = 0,
        DAILY_PRACTICE_COLOR_TYPE_PURPLE = 1,
        DAILY_PRACTICE_COLOR_TYPE_GREEN = 2,
        DAILY_PRACTICE_COLOR_TYPE_BLUE = 3,
    }

    /// <summary>
    ///等级加成类型type 某作用人物归类后的english名称
    /// </summary>
    public enum DAILY_PRACTICE_TYPE {
        /// <summary>
        /// Values 0 to 5 are contiguous, and YIHUI at 0 is the default for an unset field.
        /// </summary>
        DAILY_PRACTICE_TYPE_YIHUI = 0,
        DAILY_PRACTICE_TYPE_SHUN = 1,
        DAILY_PRACTICE_TYPE_XINGSHI = 2,
        DAILY_PRACTICE_TYPE_BINGHE = 3,
        DAILY_PRACTICE_TYPE_ZILONG = 4,
        DAILY_PRACTICE_TYPE_GUIGUI = 5,
        /// <summary>
        /// Equals 6, one past GUIGUI = 5, so an array of 6 indexed by value covers every practice
        /// type.
        /// </summary>
        DAILY_PRACTICE_TYPE_TOTAL = 6,
    }

    /// <summary>
    /// A single member at 1 and no member at 0.
    /// </summary>
    public enum DROPWEIGHT_CHANGE_TYPE {
        DROPWEIGHT_CHANGE_TYPE_ALLS_COLLECT = 1,
    }

    /// <summary>
    /// Levels use 1 to 3 with no zero member. EASY, NORMAL and HARD share numbers with the
    /// like-named members of the section enum below, so casting between the two keeps the name.
    /// </summary>
    public enum DUNGEON_DIFFICULTY_LEVEL {
        DUNGEON_DIFFICULTY_EASY = 1,
        DUNGEON_DIFFICULTY_NORMAL = 2,
        DUNGEON_DIFFICULTY_HARD = 3,
    }

    /// <summary>
    /// Reuses 1 to 3 for EASY, NORMAL and HARD and adds STORY at 4. Casting STORY to the plain
    /// dungeon level enum yields 4, which that enum leaves undefined.
    /// </summary>
    public enum DUNGEON_SECTION_DIFFICULTY_LEVEL {
        DUNGEON_SECTION_DIFFICULTY_EASY = 1,
        DUNGEON_SECTION_DIFFICULTY_NORMAL = 2,
        DUNGEON_SECTION_DIFFICULTY_HARD = 3,
        DUNGEON_SECTION_DIFFICULTY_STORY = 4,
    }

}
