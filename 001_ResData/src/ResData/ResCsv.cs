/*
 * Declares the numeric codes that game data and game logic share: what a use consumes, item kinds,
 * battle attribute ids, hero class, quality and skill kinds, and the ids of constants for several
 * arena and minigame modes. Every type here is an enum in ResData, with no methods or state. A
 * member is identified by its number rather than its name, so renumbering one changes what any
 * stored value means. Some enums start at 0 so their default value is the invalid or old member.
 * Several end with a MAX member one past the last real value, for use as a bound.
 */
using UnityEngine;
//<ENUM> 类型枚举值
using ResData;
//ENUM</ENUM>

namespace ResData
{
    /// <summary>
    /// 物品消耗类型；使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数  //物品消耗类型
    /// </summary>
    public enum RES_CONSUME_TYPE
    {
        /// <summary>
        /// Values 1 through 7 carry the same numbers as the matching RES_ITEM_TYPE members (PROP,
        /// MONEY, HEART, DIAMOND, HERO, HERO_EXP, PLAYER_EXP), so a consume type in that range
        /// converts to an item type by a plain cast.
        /// </summary>
        RES_CONSUME_PROP = 1,//消耗道具表中的道具，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为item表iid
        RES_CONSUME_MONEY = 2,//消耗金钱，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_HEART = 3,//消耗耐久，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_DIAMOND = 4,//消耗钻石，买或赠，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数
        RES_CONSUME_HERO = 5,//消耗个人英雄经验，使用时取Const.TempProperties.key_consume_parameters作为与装备表关联的参数，Const.TempProperties.key_consume_parameters为装备表ID
        RES_CONSUME_HERO_EXP = 6,//消耗个人英雄经验，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_PLAYER_EXP = 7,//消耗玩家经验，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        /// <summary>
        /// From 8 on the two enums part ways. 8 is TRAILCOIN here but ACHIEVEPOINTS in
        /// RES_ITEM_TYPE, and ACHIEVEPOINTS here is 16. A numeric cast past 7 therefore carries the
        /// number but not the meaning.
        /// </summary>
        RES_CONSUME_TRAILCOIN = 8,//消耗诸神币，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_HONOR = 9,//消耗荣誉点，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_UNIONCONTR = 10,//消耗公会贡献，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_TALENTCOIN = 11,//消耗天赋币，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_CHAMPIONS_EXP = 12,//消耗冠军经验，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_STARGEM = 13,//消耗星魂，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_STARCHIP = 14,//消耗碎片，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_UPPERHANDVALUE = 15,//消耗主动技成功几率，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        RES_CONSUME_ACHIEVEPOINTS = 16,//消耗成就点，只能用游戏wb，使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数，Const.TempProperties.key_consume_parameters为了兼容格式所以为0
        /// <summary>
        /// The numbering jumps from 16 to 19, so 17 and 18 name no consume type. Casting a stored
        /// 17 or 18 to this enum yields an unnamed value rather than throwing, and Enum.IsDefined
        /// reports false for it.
        /// </summary>
        RES_CONSUME_UNIONTRIALCOIN = 19,//消耗神官币，只能用游戏wb, 使用时取Const.TempProperties.key_consume_parameters作为与道具表关联的参数, Const.TempProperties.key_consume_parameters为了兼容格式所以为0
    }


    // 这个枚举应该是存到表里的：需求将枚举及其value可以任意调整
    // 道具类型
    // 枚举对应的字符串：config_data/const_enum.csv(由编辑器编辑生成)
    public enum RES_ITEM_TYPE
    {
        /// <summary>
        /// Item kinds run from 1 to 34 with no gaps, so the number alone selects the kind. 0 is not
        /// a member, so a default-initialised field of this type holds an unnamed 0.
        /// </summary>
        RES_ITEM_PROP = 1,//道具
        RES_ITEM_MONEY = 2,//金钱  游戏wb
        RES_ITEM_HEART = 3,//耐久  游戏wb
        RES_ITEM_DIAMOND = 4,//钻石
        RES_ITEM_HERO = 5,//个人英雄经验  装备
        RES_ITEM_HERO_EXP = 6,//英雄经验  游戏wb
        RES_ITEM_PLAYER_EXP = 7,//玩家经验  游戏wb
        RES_ITEM_ACHIEVEPOINTS = 8,//诸神币  游戏wb
        RES_ITEM_DROP = 9, // 掉落
        RES_ITEM_LIBRA_BUFF = 10,
        RES_ITEM_PLOTCHIP = 11,
        RES_ITEM_LIBRAKUROSUCHIP = 12,
        RES_ITEM_LIBRAADDSTEP = 13,
        RES_ITEM_MICROCOSM = 14,
        RES_ITEM_HERO_SKIN = 15,//英雄皮肤
        RES_ITEM_ACTIVE_POINT = 16,
        RES_ITEM_DROP_GIFTBAG = 17,  //掉落礼包
        RES_ITEM_UNIONMONEY = 18, // 公会财富
        RES_ITEM_TREASURE_CARD = 19, // 神殿秘宝卡
        RES_ITEM_DOUBLEPOINT = 20, //双倍点数
        RES_ITEM_GAMETITLE = 21, //称号
        RES_ITEM_PERIOD_HERO = 22, //限时英雄
        RES_ITEM_UNIONMEDAL = 23, // 黄金圣衣奖章
        RES_ITEM_ATHENA_GIFT = 24, // 活动礼品兑换积分
        RES_ITEM_GVG_TOKEN = 25,  // gvg积分
        RES_ITEM_PAY_DIRECT = 26,//直购礼包
        RES_ITEM_WORD = 27,
        RES_ITEM_ACTIONPOWER = 28,//体力
        RES_ITEM_QUADPOINT = 29, // 四楼积分
        RES_ITEM_DEFINE_MICROCOSM = 30,// 自定义小宇宙
        RES_ITEM_MEDAL_LADDER_POINT = 31, // 黄金圣衣天梯点数
        RES_ITEM_FAKERANDOM_GIFT_BAG = 32,//假随机礼包
        RES_ITEM_PHIZ = 33,
        RES_ITEM_DIANQUAN = 34, // 点券
        /// <summary>
        /// RES_ITEM_MAX takes the implicit value 35, one past DIANQUAN. A loop from 1 while below
        /// it visits all 34 kinds, and an array sized by it can be indexed directly by kind with
        /// slot 0 left over. Adding a kind just before this line moves the bound with it.
        /// </summary>
        RES_ITEM_MAX,
    }
    // 英雄战斗属性
    // 枚举对应的字符串：config_data/const_enum.csv(由编辑器编辑生成)
    public enum RES_HERO_BATTLE_ATTR_TYPE
    {
        /// <summary>
        /// COUNT is a fixed 42, set by hand rather than derived from the members. It lies far below
        /// the 10001-and-up attribute ids, so it can be told apart from any real attribute by range
        /// alone.
        /// </summary>
        RES_HERO_BATTLE_ATTR_COUNT = 42, // 枚举个数
        /// <summary>
        /// Each attribute is declared in the 10000+n range. Per the trailing notes, the hero form
        /// of the same attribute is 10000 higher: ATTACK_BASE 10001 becomes 20001 for a hero, and
        /// HP_PCT_EX 10027 becomes 20027.
        /// </summary>
        RES_HERO_BATTLE_ATTR_ATTACK_BASE = 10001, // (英雄用的)20001, (怪物用的)10001
        RES_HERO_BATTLE_ATTR_ATTACK_EQUIP = 10002, // (英雄用的)20002, (怪物用的)10002
        RES_HERO_BATTLE_ATTR_ATTACK_BUFF = 10003, // (英雄用的)20003, (怪物用的)10003
        RES_HERO_BATTLE_ATTR_ATTACK_EX = 10004, // (英雄用的)20004, (怪物用的)10004
        RES_HERO_BATTLE_ATTR_ATTACK_PCT_BASE = 10005, // (英雄用的)20005, (怪物用的)10005
        RES_HERO_BATTLE_ATTR_ATTACK_PCT_EQUIP = 10006, // (英雄用的)20006, (怪物用的)10006
        RES_HERO_BATTLE_ATTR_ATTACK_PCT_BUFF = 10007, // (英雄用的)20007, (怪物用的)10007
        RES_HERO_BATTLE_ATTR_ATTACK_PCT_HERO = 10008, // (英雄用的)20008, (怪物用的)10008
        RES_HERO_BATTLE_ATTR_ATTACK_PCT_EX = 10009, // (英雄用的)20009, (怪物用的)10009
        /// <summary>
        /// Attack, defence and HP share one nine-step layout: four flat parts (BASE, EQUIP, BUFF,
        /// EX), then five percentage parts (PCT_BASE, PCT_EQUIP, PCT_BUFF, PCT_HERO, PCT_EX).
        /// Defence starts at 10010 and HP at 10019, nine steps after attack's 10001.
        /// </summary>
        RES_HERO_BATTLE_ATTR_DEFENCE_BASE = 10010, // (英雄用的)20010, (怪物用的)10010
        RES_HERO_BATTLE_ATTR_DEFENCE_EQUIP = 10011, // (英雄用的)20011, (怪物用的)10011
        RES_HERO_BATTLE_ATTR_DEFENCE_BUFF = 10012, // (英雄用的)20012, (怪物用的)10012
        RES_HERO_BATTLE_ATTR_DEFENCE_EX = 10013, // (英雄用的)20013, (怪物用的)10013
        RES_HERO_BATTLE_ATTR_DEFENCE_PCT_BASE = 10014, // (英雄用的)20014, (怪物用的)10014
        RES_HERO_BATTLE_ATTR_DEFENCE_PCT_EQUIP = 10015, // (英雄用的)20015, (怪物用的)10015
        RES_HERO_BATTLE_ATTR_DEFENCE_PCT_BUFF = 10016, // (英雄用的)20016, (怪物用的)10016
        RES_HERO_BATTLE_ATTR_DEFENCE_PCT_HERO = 10017, // (英雄用的)20017, (怪物用的)10017
        RES_HERO_BATTLE_ATTR_DEFENCE_PCT_EX = 10018, // (英雄用的)20018, (怪物用的)10018
        RES_HERO_BATTLE_ATTR_HP_BASE = 10019, // (英雄用的)20019, (怪物用的)10019
        RES_HERO_BATTLE_ATTR_HP_EQUIP = 10020, // (英雄用的)20020, (怪物用的)10020
        RES_HERO_BATTLE_ATTR_HP_BUFF = 10021, // (英雄用的)20021, (怪物用的)10021
        RES_HERO_BATTLE_ATTR_HP_EX = 10022, // (英雄用的)20022, (怪物用的)10022
        RES_HERO_BATTLE_ATTR_HP_PCT_BASE = 10023, // (英雄用的)20023, (怪物用的)10023
        RES_HERO_BATTLE_ATTR_HP_PCT_EQUIP = 10024, // (英雄用的)20024, (怪物用的)10024
        RES_HERO_BATTLE_ATTR_HP_PCT_BUFF = 10025, // (英雄用的)20025, (怪物用的)10025
        RES_HERO_BATTLE_ATTR_HP_PCT_HERO = 10026, // (英雄用的)20026, (怪物用的)10026
        RES_HERO_BATTLE_ATTR_HP_PCT_EX = 10027, // (英雄用的)20027, (怪物用的)10027
        RES_HERO_BATTLE_ATTR_CRITICAL_STRIKE_RATE = 10028, // (英雄用的)20028, (怪物用的)10028
        RES_HERO_BATTLE_ATTR_ANTCRITICAL_STRIKE_RATE = 10029, // (英雄用的)20029, (怪物用的)10029
        RES_HERO_BATTLE_ATTR_CRITICAL_STRIKE_STRENGTH = 10030, // (英雄用的)20030, (怪物用的)10030
        RES_HERO_BATTLE_ATTR_BLOCK_RATE = 10031, // (英雄用的)20031, (怪物用的)10031
        RES_HERO_BATTLE_ATTR_BLOCK_STRENGTH = 10032, // (英雄用的)20032, (怪物用的)10032
        RES_HERO_BATTLE_ATTR_SABOTAGE_RATE = 10033, // (英雄用的)20033, (怪物用的)10033
        RES_HERO_BATTLE_ATTR_DAMAGE_RATE = 10034, // (英雄用的)20034, (怪物用的)10034
        /// <summary>
        /// 10035 is skipped between DAMAGE_RATE and IMMUNE_RATE. Walking the ids as a dense range
        /// from 10001 to 10040 therefore meets one number that has no member.
        /// </summary>
        RES_HERO_BATTLE_ATTR_IMMUNE_RATE = 10036, // (英雄用的)20036, (怪物用的)10036
        RES_HERO_BATTLE_ATTR_BUFF_ADD_DAMAGE = 10037, // (英雄用的)20037, (怪物用的)10037
        RES_HERO_BATTLE_ATTR_BUFF_REDUCE_DAMAGE = 10038, // (英雄用的)20038, (怪物用的)10038
		RES_HERO_BATTLE_ATTR_REAL_DAMAGE = 10039, // (英雄用的)20039, (怪物用的)10039
		RES_HERO_BATTLE_ATTR_BUFF_DAMAGE = 10040, // (英雄用的)20040, (怪物用的)10040
        /// <summary>
        /// UPPER_HAND is declared directly at its hero-range value 20021 and has no 10000-range
        /// counterpart in this enum.
        /// </summary>
        RES_HERO_BATTLE_ATTR_UPPER_HAND = 20021, // (英雄专用)主动技成功几率，（消耗道具上阵固定位置有使用次数）
    }

    // 技能类型
    public enum RES_HERO_SKILL_TYPE
    {
        /// <summary>
        /// Skill kinds are 1 to 3 and there is no 0 member, so a default-initialised field of this
        /// type holds an unnamed value.
        /// </summary>
        RES_HERO_SKILL_NORMAL = 1,//技能
        RES_HERO_SKILL_SPECIAL = 2,//必杀
        RES_HERO_SKILL_PASSIVE = 3,//被动技能
    }
    // 技能来源
    public enum RES_HERO_SKILL_SOURCE
    {
        RES_HERO_SKILL_HERO = 1,//卷轴技能
        RES_HERO_SKILL_TALENT = 2,//天赋技能
        RES_HERO_SKILL_BATTLE_SOUL = 3,//战魂技能
    }

    // 卷轴类型
    public enum RES_HERO_SCROLLTYPE
    {
        /// <summary>
        /// Only one scroll type, 1, is defined, so RES_HERO_SKILL_BASE is the sole named value of
        /// this enum.
        /// </summary>
        RES_HERO_SKILL_BASE = 1,
    }

    // 英雄职业类型
    public enum RES_HERO_TYPE
    {
        /// <summary>
        /// Classes are numbered 1 to 6 in sequence and the enum carries no Flags attribute.
        /// MAGE_TANK is therefore a class of its own, even though 6 equals MAGE 2 OR TANK 4.
        /// </summary>
        RES_HERO_WARRIOR = 1,// 战士
        RES_HERO_MAGE = 2,// 法师
        RES_HERO_PRIEST = 3,// 教士
        RES_HERO_TANK = 4,// 坦克
        RES_HERO_ASSASSIN = 5,// 刺客
        RES_HERO_MAGE_TANK = 6,// 法师坦克
    }

    // 英雄品质类型
    public enum RES_HERO_QUALITY
    {
        /// <summary>
        /// Qualities run from 1 to 23 without gaps in rising order, so they compare numerically:
        /// any value of 14 or more is an ORANGE or RED tier. Tiers start at WHITE 1, GREEN 2, BLUE
        /// 5, PURPLE 9, ORANGE 14 and RED 20. The plus level is the value minus its tier start, so
        /// PURPLE_PLUSTHREE is 12 - 9 = 3.
        /// </summary>
        RES_HERO_QUALITY_WHITE = 1,//白色
        RES_HERO_QUALITY_GREEN = 2,// 绿色
        RES_HERO_QUALITY_GREEN_PLUSONE = 3,// 绿色+1
        RES_HERO_QUALITY_GREEN_PLUSTWO = 4, // 绿色+2
        RES_HERO_QUALITY_BLUE = 5,//蓝色
        RES_HERO_QUALITY_BLUE_PLUSONE = 6,// 蓝色+1
        RES_HERO_QUALITY_BLUE_PLUSTWO = 7,// 蓝色+2
        RES_HERO_QUALITY_BLUE_PLUSTHREE = 8,// 蓝色+3
        RES_HERO_QUALITY_PURPLE = 9, // 紫色
        RES_HERO_QUALITY_PURPLE_PLUSONE = 10,//紫色+1
        RES_HERO_QUALITY_PURPLE_PLUSTWO = 11,// 紫色+2
        RES_HERO_QUALITY_PURPLE_PLUSTHREE = 12,//紫色+3
        RES_HERO_QUALITY_PURPLE_PLUSFOUR = 13,// 紫色+4
        RES_HERO_QUALITY_ORANGE = 14,//金色
        RES_HERO_QUALITY_ORANGE_PLUSONE = 15,//金色+1
        RES_HERO_QUALITY_ORANGE_PLUSTWO = 16,//金色+2
        RES_HERO_QUALITY_ORANGE_PLUSTHREE = 17,//金色+3
        RES_HERO_QUALITY_ORANGE_PLUSFOUR = 18,//金色+4
        RES_HERO_QUALITY_ORANGE_PLUSFIVE = 19,//金色+5
        /// <summary>
        /// Tier sizes differ: GREEN has three members, BLUE four, PURPLE five, ORANGE six (up to +5
        /// at 19) and RED four (up to +3 at 23). The plus level cannot be found with a fixed
        /// stride, only from the tier start.
        /// </summary>
        RES_HERO_QUALITY_RED = 20,			// 红色
        RES_HERO_QUALITY_RED_PLUSONE = 21,	// 红色+1
        RES_HERO_QUALITY_RED_PLUSTWO = 22,	// 红色+2
        RES_HERO_QUALITY_RED_PLUSTHREE = 23,// 红色+3
    }

    // 以下枚举在代码(包括美术代码)中已经编译死了,这里的值不能修改
    // 英雄红点提升类型
    // 枚举对应的字符串：config_data/const_enum.csv(由编辑器编辑生成)
    public enum RES_HERO_REDPOINT_TYPE
    {
        RES_HERO_REDPOINT_TYPE_LEVELUP = 1,//英雄升级
        RES_HERO_REDPOINT_TYPE_REBIRTH = 2,//英雄升阶
        RES_HERO_REDPOINT_TYPE_WK = 3,		//武魂
        RES_HERO_REDPOINT_TYPE_SKILLUP = 4,	//技能升级
        RES_HERO_REDPOINT_TYPE_MICROCOSM = 5,	//小宇宙升级
    }

    // 以下枚举在代码(包括美术代码)中已经编译死了,这里的值不能修改
    //加载界面的场景类型
    public enum RES_LOADING_CONFIG_TYPE
    {
        RES_LOADING_CONFIG_TYPE_SCENE = 1,
        RES_LOADING_CONFIG_TYPE_BATTLE = 2,
        RES_LOADING_CONFIG_TYPE_LEVEL = 3,
    }


    // 以下枚举在代码(包括美术代码)中已经编译死了,这里的值不能修改
    // 英雄技能效果
    public enum RES_HERO_SKILL_EFFECT_TYPE
    {
        /// <summary>
        /// Effect types 1 to 20 are contiguous. 1 to 12 raise a battle stat, 13 adds a buff, and 14
        /// to 18 cover substitution, control, life-steal and reflect chances. 19 and 20 add fixed
        /// HP and a per-round group heal percentage.
        /// </summary>
        RES_HERO_SKILL_ATTACK_ADDITION = 1,// 攻击力提升
        RES_HERO_SKILL_DEFENCE_ADDITION = 2,// 防御力提升
        RES_HERO_SKILL_HP_ADDITION = 3,// 血量提升
        RES_HERO_SKILL_CRITICAL_STRIKE_RATE_ADDITION = 4,// 暴击概率提升
        RES_HERO_SKILL_ANTI_CRITICAL_STRIKE_RATE_ADDITION = 5,// 反暴击概率提升
        RES_HERO_SKILL_BLOCK_RATE_ADDITION = 6,// 格挡概率提升
        RES_HERO_SKILL_SABOTAGE_RATE_ADDITION = 7,// 伤害穿透概率提升
        RES_HERO_SKILL_CRITICAL_STRIKE_STRENGTH_ADDITION = 8,// 暴击强度提升
        RES_HERO_SKILL_BLOCK_STRENGTH_ADDITION = 9,// 格挡强度提升
        RES_HERO_SKILL_DAMAGE_RATE_ADDITION = 10,// 最终伤害提升
        RES_HERO_SKILL_IMMUNE_RATE_ADDITION = 11,// 免伤概率提升
        RES_HERO_SKILL_DAMAGE_ADDITION = 12,// 免伤概率提升
        RES_HERO_SKILL_ADD_BUFF = 13,// 增加buff
        RES_HERO_SKILL_SUBSTITUTE = 14,// 替身
        RES_HERO_SKILL_CONTROL_RATE = 15,// 控制概率
        RES_HERO_SKILL_REVERSE_CONTROL_RATE = 16,// 减少被控制概率
        RES_HERO_SKILL_SUCK_BLOOD_RATE = 17,// 吸血概率
        RES_HERO_SKILL_REVERSE_DAMAGE_RATE = 18,// 反伤概率
        RES_HERO_SKILL_EXTRA_HP_ADDITION = 19,// 固定HP
        RES_HERO_SKILL_BATTLE_HP_ADDITION_RATE = 20,// 回合开始群体给HP回复百分比
    }
    // 以下枚举在代码(包括美术代码)中已经编译死了,这里的值不能修改
    // 技能效果对象
    public enum RES_HERO_SKILL_EFFCT_TARGET
    {
        /// <summary>
        /// Targets are 1 for the caster's own side and 2 for the opposing side. There is no 0
        /// member, so an unset field holds an unnamed value.
        /// </summary>
        SELF_CAMP = 1, // 本方
        OPPOSITION_CAMP = 2, // 对方
    }

    //假随机道具
    public enum RES_KUROSU_ADDITION_TYPE
    {
        /// <summary>
        /// Members here have no explicit values, so INVALID is 0 and the rest follow as 1 to 4. A
        /// default-initialised field reads as INVALID, and inserting a member anywhere above NUM
        /// renumbers every member after it.
        /// </summary>
        RES_KUROSU_ADDITION_TYPE_INVALID,// 无效
        RES_KUROSU_ADDITION_TYPE_STAR, // 星级属性
        RES_KUROSU_ADDITION_TYPE_QUALITY, // 品阶属性
        RES_KUROSU_ADDITION_TYPE_VALUE,// 固定值属性
        RES_KUROSU_ADDITION_TYPE_NUM,// 数量属性
    }

    //假随机英雄类型
    public enum RES_KUROSU_HERO_TYPE
    {
        /// <summary>
        /// This enum is also implicitly numbered: INVALID 0, ATTACK 1, DEFENCE 2, SKILL 3, MAN 4,
        /// FEMALE 5. Reordering these lines changes the numbers they stand for.
        /// </summary>
        RES_KUROSU_HERO_TYPE_INVALID,// 无效
        RES_KUROSU_HERO_TYPE_ATTACK,// 攻击类
        RES_KUROSU_HERO_TYPE_DEFENCE, // 防御类
        RES_KUROSU_HERO_TYPE_SKILL, // 技能类
        RES_KUROSU_HERO_TYPE_MAN,// 雅典人
        RES_KUROSU_HERO_TYPE_FEMALE,// 雅典娜
    }

    // 五小强英雄ID
    public enum RES_FIVE_BRONZE_SANITS
    {
        /// <summary>
        /// These ids are 101 to 105, and the childhood ids below are 731 to 735 in the same order.
        /// Each childhood id is its counterpart here plus 630, so SHUN is 104 + 630 = 734.
        /// </summary>
        RES_FIVE_BRONZE_SANITS_SEIIYA = 101,
        RES_FIVE_BRONZE_SANITS_HYOGA = 102,
        RES_FIVE_BRONZE_SANITS_SHIRYU = 103,
        RES_FIVE_BRONZE_SANITS_SHUN = 104,
        RES_FIVE_BRONZE_SANITS_LKKI = 105,
    }

    // 五小强童年英雄ID
    public enum RES_FIVE_CHILDHOOD_SANITS
    {
        RES_FIVE_CHILDHOOD_SEIIYA = 731,
        RES_FIVE_CHILDHOOD_HYOGA = 732,
        RES_FIVE_CHILDHOOD_SHIRYU = 733,
        RES_FIVE_CHILDHOOD_SHUN = 734,
        RES_FIVE_CHILDHOOD_LKKI = 735,
    }

    //好友相关
    public enum RES_FRIEND_CONST_ID_GROUP
    {
        /// <summary>
        /// Members are identifiers numbered 1 to 8. They name a friend setting, but the setting's
        /// amount, such as the friend cap, is not held in this enum.
        /// </summary>
        RES_FRIEND_CONST_GAME_FRIEND_MAX_NUM = 1, // 游戏内好友数量上限
        RES_FRIEND_CONST_SNS_MONEY_LV_RATIO = 2, // SNS返还金币和SNS好友等级的系数
        RES_FRIEND_CONST_SNS_MONEY_EXTRA_MAX = 3, // 每次登录最大额外SNS返还金币
        RES_FRIEND_CONST_SNS_MONEY_EXTRA_MIN = 4, // 每次登录最小额外SNS返还金币
        RES_FRIEND_CONST_ONLINE_NTF_ITV = 5, // 好友上线通知时间间隔(秒)
        RES_FRIEND_CONST_ONLINE_NTF_FD = 6, // 离线超过多少天通知好友上线
        RES_FRIEND_CONST_FRIENDDEGREE_INITVALUE = 7, // 申请和请求加好友增加好友度
        RES_FRIEND_CONST_SYNC_LEVEL = 8, //好友度同步等级需求
    }

    // 银河赛场
    public enum RES_GALAXY_ARENA_CONSTANT_ID
    {
        /// <summary>
        /// Arena ids run from 1 to 35 without gaps. The open time is given as two windows, each
        /// made of a start id and an end id counted in minutes.
        /// </summary>
        RES_GALAXY_ARENA_CONST_ID_OPEN_1_START_MINUTES = 1,	//开启时间段1起始分钟数
        RES_GALAXY_ARENA_CONST_ID_OPEN_1_END_MINUTES = 2,	//开启时间段1结束分钟数
        RES_GALAXY_ARENA_CONST_ID_OPEN_2_START_MINUTES = 3,	//开启时间段2起始分钟数
        RES_GALAXY_ARENA_CONST_ID_OPEN_2_END_MINUTES = 4,	//开启时间段2结束分钟数
        RES_GALAXY_ARENA_CONST_ID_WIN_ADD_GRADE_POINTS = 5,	//胜利天梯点数奖励
        RES_GALAXY_ARENA_CONST_ID_LOSE_REDUCE_GRADE_POINTS = 6,	//失败天梯点数奖励
        RES_GALAXY_ARENA_CONST_ID_HONOR_POINT_UPPER = 7,	//战功点上限
        RES_GALAXY_ARENA_CONST_ID_HONOR_TO_GRADE_POINT_NUM = 8,	//多少战功点折算天梯点上限
        RES_GALAXY_ARENA_CONST_ID_INIT_ELO_POINT = 9,	//ELO初始值
        RES_GALAXY_ARENA_CONST_ID_STEP_1_ELO_POINT_UPPER = 10,	//ELO分级中，第1级到第2级
        RES_GALAXY_ARENA_CONST_ID_STEP_2_ELO_POINT_UPPER = 11,	//ELO分级中，第2级到第3级
        /// <summary>
        /// ELO is split into three steps at the two upper bounds above. Steps 1 and 3 each have a
        /// fixed K, and step 2 takes K from the two constants that follow, so ids 12 to 15 only
        /// make sense together. For example, with f at 40000 and g at 1000, an ELO of 1000 gives K
        /// = 40000 / 2000 = 20.
        /// </summary>
        RES_GALAXY_ARENA_CONST_ID_STEP_1_K_VALUE = 12,	//第1级的K值
        RES_GALAXY_ARENA_CONST_ID_STEP_3_K_VALUE = 13,	//第3级的K值
        RES_GALAXY_ARENA_CONST_ID_STEP_2_K_CONST_VALUE_1 = 14,	//第二级的K值为K=f/(ELO+g)，f为本常量表字段
        RES_GALAXY_ARENA_CONST_ID_STEP_2_K_CONST_VALUE_2 = 15,	//第二级的K值为K=f/(ELO+g)，g为本常量表字段
        RES_GALAXY_ARENA_CONST_ID_LEGEND_RANK_LOWER = 16,	//达到传奇榜的战场排名要求
        RES_GALAXY_ARENA_CONST_ID_WIN_ADD_LEGEND_RANK_POINTS = 17,	//战胜传说中的敌人，增加的传奇榜分数
        RES_GALAXY_ARENA_CONST_ID_LOSE_REDUCE_LEGEND_RANK_POINTS = 18,	//在传奇榜的玩家，输给非传奇榜玩家，扣除的分数
        RES_GALAXY_ARENA_CONST_ID_MATCH_GRADE_DIV_ONE = 19,				//天梯除以值
        RES_GALAXY_ARENA_CONST_ID_OPEN_DAY_AFTER_OPEN_SERVER = 20,	    //开启几天以后开服
        RES_GALAXY_ARENA_CONST_ID_INIT_GRADE_POINT = 21,	        //初始天梯值
	    /// <summary>
	    /// This member's name uses CONST_TYPE rather than CONST_ID, but it still belongs to the
	    /// same 1 to 35 id run, at 22.
	    /// </summary>
	    RES_GALAXY_ARENA_CONST_TYPE_MUST_MATCH_ROBOT_TIME_SEC = 22,	//必现闯关时间秒
        RES_GALAXY_ARENA_CONST_ID_SEASON_START_YEAR = 23,	//赛季起始年-天梯点数奖励
        RES_GALAXY_ARENA_CONST_ID_SEASON_START_MON = 24,	//赛季起始月-天梯点数奖励
        RES_GALAXY_ARENA_CONST_ID_WATCH_BATTLE_OUT_TIME = 25,	//设置观察时间
        RES_GALAXY_ARENA_CONST_ID_MATCH_OUT_TIME = 26,	//设置剔除匹配对手次数
        RES_GALAXY_ARENA_CONST_ID_MAX_GRADE_DIS = 27,
        RES_GALAXY_ARENA_CONST_ID_IGNORE_GRADE_DIS_GRADE = 28,
        RES_GALAXY_ARENA_CONST_ID_IGNORE_GRADE_DIS_MIN_MATCH_GRADE = 29,
        RES_GALAXY_ARENA_CONST_ID_BAN_GRADE = 30,
        RES_GALAXY_ARENA_CONST_ID_BAN_CNT = 31,
        RES_GALAXY_ARENA_CONST_ID_BAN_2_SIDE = 32,
        RES_GALAXY_ARENA_CONST_ID_MING_BAN_GRADE = 33,
        RES_GALAXY_ARENA_CONST_ID_PRECONDITION_MIN_ROUND_COUNT = 34,
        RES_GALAXY_ARENA_CONST_ID_PRECONDITION_MIN_HERO_DEATH = 35,
    }

    public enum RES_GALAXY_ARENA_BRAVE_POINT_COND_TYPE
    {
        /// <summary>
        /// Condition kinds run from 1 to 6. Each picks one battle fact to test, and the notes on 4
        /// and 6 give the encoded outcome each is compared against.
        /// </summary>
        RES_GALAXY_ARENA_BRAVE_POINT_COND_TYPE_HERO_DIE_COUNT = 1,
        RES_GALAXY_ARENA_BRAVE_POINT_COND_TYPE_GRADE_DIFF = 2,
        RES_GALAXY_ARENA_BRAVE_POINT_COND_TYPE_ROUND_COUNT = 3,
        RES_GALAXY_ARENA_BRAVE_POINT_COND_TYPE_BATTLE_RES = 4,  // 0胜利1平局2失败
        RES_GALAXY_ARENA_BRAVE_POINT_COND_TYPE_SERWIN_CNT = 5,
        RES_GALAXY_ARENA_BRAVE_POINT_COND_TYPE_LEVEL_DIFF = 6, // 高了为0低了为1
    }

    public enum RES_GALAXY_ARENA_HONOR_POINT_ADD_RULE_TYPE
    {
        /// <summary>
        /// Rule kinds 1 to 3 choose which battle count is scaled by the configured value. Under
        /// rule 1, for example, 5 rounds with a configured 2 adds 5 * 2 = 10 honor points.
        /// </summary>
        RES_GALAXY_ARENA_HONOR_POINT_ADD_RULE_TYPE_BATTLE_ROUND_NUM = 1,//增加的荣誉点=回合数*配置值
        RES_GALAXY_ARENA_HONOR_POINT_ADD_RULE_TYPE_KILL_HERO_NUM = 2,//增加的荣誉点=离场英雄数配置值
		RES_GALAXY_ARENA_HONOR_POINT_ADD_RULE_TYPE_TOTAL_DAMAGE_NUM = 3,//增加的荣誉点=总伤害数配置值
    }

    // 称号类型
    public enum RES_GAMTETITLE_TYPE
    {
        RES_GAMTETITLE_UNIONTITLE = 1,//公会称号
        RES_GAMTETITLE_NORMAL = 2,	//一般称号
    }

    //大厅战场玩法名称//
    public enum RES_HALL_SHOW_PLAY_NAME
    {
        RES_HALL_SHOW_PLAY_NAME_UNIONMINER = 1,	//公会矿洞
        RES_HALL_SHOW_PLAY_NAME_SECRETTREASURE = 2,	//神殿秘宝
        RES_HALL_SHOW_PLAY_NAME_SANCPATROL = 3,	//圣域巡逻
        RES_HALL_SHOW_PLAY_NAME_GALAXYARENA = 4,  //银河赛场
        RES_HALL_SHOW_PLAY_NAME_OFFLINEARENA = 5,	//离线竞技场
        RES_HALL_SHOW_PLAY_NAME_TEAMARENA = 6,	//跨服竞技场
        RES_HALL_SHOW_PLAY_NAME_FAIRARENA = 7,	//公平竞技场
    }

    //页签活动
    public enum RES_ENTRANCE_TIPS_TYPE
    {
        RES_ENTRANCE_TIPS_TYPE_DUNGEON = 1, // 副本更新
    }

    //页签活动
    public enum RES_GLOBAL_BUFF_SHOW_TYPE
    {
        /// <summary>
        /// OLD is explicitly 0, so an unset or default value selects the old display style. Values
        /// 1 to 6 each choose one double-reward period display.
        /// </summary>
        RES_GLOBAL_BUFF_SHOW_TYPE_OLD = 0, //老的显示方式  
        RES_GLOBAL_BUFF_SHOW_TYPE_DOUBLETIME = 1, //双倍时段 
        RES_GLOBAL_BUFF_SHOW_TYPE_DOHKO = 2, //龙卷风
        RES_GLOBAL_BUFF_SHOW_TYPE_DAILYQUEST = 3, //试炼之门双倍
        RES_GLOBAL_BUFF_SHOW_TYPE_ASHRAM = 4,//修罗试炼双倍 
        RES_GLOBAL_BUFF_SHOW_TYPE_POPESTREASURE = 5, //神殿藏宝双倍 
        RES_GLOBAL_BUFF_SHOW_TYPE_AFKERTASK = 6,//离线寻宝双倍 
    }

    //英雄星座
    public enum RES_HOROSCOPE_AWARD_TYPE
    {
        RES_HOROSCOPE_AWARD_SUNDRIES = 1,
        RES_HOROSCOPE_AWARD_NORMAL = 2,
        RES_HOROSCOPE_AWARD_SUPER = 3,
        /// <summary>
        /// MAX is 4, one past SUPER. Valid award tiers are therefore 1 to 3, and MAX can size a
        /// table indexed by tier with slot 0 left over.
        /// </summary>
        RES_HOROSCOPE_AWARD_MAX = 4
    }

    //英雄星座
    public enum RES_DUNGEON_SELECTOR_SHOW_TYPE
    {
        HOROSCOPE = 1,    //英雄星座
    }
    
    //公平竞技场
    public enum RES_FAIR_ARENA_CONST_TYPE
    {
        /// <summary>
        /// These ids repeat the galaxy arena's open windows and ELO steps under different numbers:
        /// 1 to 4 and 5 to 11 here against 1 to 4 and 9 to 15 there. Ids cannot be passed between
        /// the two enums even where the meanings match.
        /// </summary>
        RES_FAIR_ARENA_CONST_ID_OPEN_1_START_MINUTES = 1,	//开启时间段1起始分钟数
        RES_FAIR_ARENA_CONST_ID_OPEN_1_END_MINUTES = 2,	//开启时间段1结束分钟数
        RES_FAIR_ARENA_CONST_ID_OPEN_2_START_MINUTES = 3,	//开启时间段2起始分钟数
        RES_FAIR_ARENA_CONST_ID_OPEN_2_END_MINUTES = 4,	//开启时间段2结束分钟数
        RES_FAIR_ARENA_CONST_ID_INIT_ELO_POINT = 5,		//ELO初始值
        RES_FAIR_ARENA_CONST_ID_STEP_1_ELO_POINT_UPPER = 6,	//ELO分级中，第1级到第2级
        RES_FAIR_ARENA_CONST_ID_STEP_2_ELO_POINT_UPPER = 7,	//ELO分级中，第2级到第3级
        RES_FAIR_ARENA_CONST_ID_STEP_1_K_VALUE = 8,	//第1级的K值
        RES_FAIR_ARENA_CONST_ID_STEP_3_K_VALUE = 9,	//第3级的K值
        RES_FAIR_ARENA_CONST_ID_STEP_2_K_CONST_VALUE_1 = 10,	//第二级的K值为K=f/(ELO+g)，f为本常量表字段
        RES_FAIR_ARENA_CONST_ID_STEP_2_K_CONST_VALUE_2 = 11,	//第二级的K值为K=f/(ELO+g)，g为本常量表字段
        RES_FAIR_ARENA_CONST_ID_MATCH_GRADE_DIV_ONE = 12,				//天梯除以值
        RES_FAIR_ARENA_CONST_ID_OPEN_DAY_AFTER_OPEN_SERVER = 13,	    //开启几天以后开服
	    RES_FAIR_ARENA_CONST_ID_MATCH_OUT_TIME = 14,	//超时时间
	    RES_FAIR_ARENA_CONST_ID_OPEN_MONEY = 15,		//一天挖矿上限额度，超过这个额度，次数计划不在＋1

        /// <summary>
        /// The weekday switches cover Tuesday to Sunday as 16 to 21, and this enum has no Monday
        /// member.
        /// </summary>
        RES_FAIR_ARENA_CONST_ID_OPEN_TUESDAY = 16,		//周二开启
        RES_FAIR_ARENA_CONST_ID_OPEN_WEDNESDAY = 17,	//周三开启
        RES_FAIR_ARENA_CONST_ID_OPEN_THURSDAY = 18,		//周四开启
        RES_FAIR_ARENA_CONST_ID_OPEN_FRIDAY = 19,		//周五开启
        RES_FAIR_ARENA_CONST_ID_OPEN_SATURDAY = 20,		//周六开启
        RES_FAIR_ARENA_CONST_ID_OPEN_SUNDAY = 21,		//周日开启

        RES_FAIR_ARENA_CONST_ID_ALLOW_MATCH_SAME_ENERY = 22,	//允许匹配相同的对手频率，几场内
        RES_FAIR_ARENA_CONST_ID_FAST_MATCH = 23,		//快速匹配
        RES_FAIR_ARENA_CONST_ID_TOTAL_SPEED = 24,		//总速度
        RES_FAIR_ARENA_CONST_ID_MAX_SPEED = 25,		//最快速度
        RES_FAIR_ARENA_CONST_ID_MIN_SPEED = 26,		//最慢速度
    }

    //趣味竞技场模式
    public enum RES_FUNNY_ARENA_MODE
    {
        /// <summary>
        /// Modes 0 to 5 are numbered explicitly and MAX is 6, the number of modes. A loop from 0
        /// while below MAX visits each mode once.
        /// </summary>
        RES_FUNNY_ARENA_MODE_0 = 0,
        RES_FUNNY_ARENA_MODE_1 = 1,
        RES_FUNNY_ARENA_MODE_2 = 2,
        RES_FUNNY_ARENA_MODE_3 = 3,
        RES_FUNNY_ARENA_MODE_4 = 4,
        RES_FUNNY_ARENA_MODE_5 = 5,
        RES_FUNNY_ARENA_MODE_MAX = 6,
    }
    
    //极乐净土
    public enum RES_FLAPPY_SEYA_CONSTANT
    {
        /// <summary>
        /// Minigame constants are ids 1 to 12. Most name tuning values such as pipe heights, speeds
        /// and gravity, and the last two tie revival to a diamond cost and a minimum score.
        /// </summary>
        RES_FLAPPY_SEYA_CONSTANT_TOP_PIPE_MIN_HEIGHT = 1, //上面可通行的区域
        RES_FLAPPY_SEYA_CONSTANT_BOTTOM_PIPE_MIN_HEIGHT = 2, //下面可通行的区域
        RES_FLAPPY_SEYA_CONSTANT_PIPE_MOVE_SPEED = 3, //管道移动速度
        RES_FLAPPY_SEYA_CONSTANT_RISE_SPEED = 4, //每次上升速度
        RES_FLAPPY_SEYA_CONSTANT_GRAVITY = 5, //重力值
        RES_FLAPPY_SEYA_CONSTANT_GOD_MODE = 6, // 无敌开关 1-开 0-关
        RES_FLAPPY_SEYA_CONSTANT_START_NUM = 7, // 初始管道数
        RES_FLAPPY_SEYA_CONSTANT_GOD_TIME = 8, // 无敌(免死)持续时间
        RES_FLAPPY_SEYA_CONSTANT_START_MOVE_DIST = 9, // 开局位移
        RES_FLAPPY_SEYA_CONSTANT_DAILY_LIMIT_CNT = 10, // 每日上限
        RES_FLAPPY_SEYA_CONSTANT_CONTINUES_DIAMOND = 11, // 复活需要消耗的钻石数
        RES_FLAPPY_SEYA_CONSTANT_CONTINUES_LIMIT_SCORE = 12, // 达到这个分数才可以复活
    }
}
