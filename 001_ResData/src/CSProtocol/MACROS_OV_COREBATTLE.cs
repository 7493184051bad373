/*
 * Defines the integer codes shared by the core battle protocol: capacity limits, general-parameter
 * row IDs, property and status (factor) IDs, skill, target, command and result-event codes,
 * bit-flag sets and behaviour-tree enumerations. Every member is a public const int except
 * CLASS_ID, a static readonly field that the GetClassID override returns, so instances report
 * protocol class 11. C# copies const values into each reading assembly at compile time, so a
 * changed number only takes effect in code rebuilt against it. Small numbers such as 0, 1 and 2
 * recur across groups, so a bare integer means something only together with its group.
 */
namespace CSProtocol
{
    using CSProtocol;
    using Google.Protobuf;


    /// <summary>
    /// Carries no fields of its own beyond the constants and the class ID. Inside one group,
    /// callers can tell names apart only by their numbers, so giving two names in the same group
    /// one value would make them behave identically in every switch or comparison. The gaps in
    /// several numbered lists below are values that no name in this class uses.
    /// </summary>
    public class MACROS_OV_COREBATTLE : Assets.Plugins.Common.ProtocolObject
    {
        /// <summary>
        /// Play type 3 selects manual simulation; it is the only play-type code named in this
        /// class, so the numbers 0 to 2 carry no named play-type meaning here.
        /// </summary>
        public const int CORE_BATTLE_PLAY_TYPE_SIMULATION_MANUAL = 3; // 手动模拟
        /// <summary>
        /// Config number 0 picks the numeric-simulation report configuration. Zero is also the null
        /// or none value in many groups below, for example FACTOR_ID_NULL and SKILL_TYPE_NULL, so a
        /// zero read without its context cannot be told apart from them.
        /// </summary>
        public const int CORE_BATTLE_DEBUG_PLAY_CFG = 0; // 数值模拟战报配置号
        /// <summary>
        /// Lower bound of the property ID range; with the maximum on the next line, valid IDs are 0
        /// through 150 inclusive, and an array indexed directly by property ID needs 150 - 0 + 1 =
        /// 151 slots.
        /// </summary>
        public const int CORE_BATTLE_PROPERTY_ID_MIN = 0;
        /// <summary>
        /// 150 stays under the 255 ceiling in the trailing note, 255 being the largest value an
        /// unsigned byte can hold. The property IDs actually named in the 属性ID group only reach 29,
        /// so the range leaves 121 numbers above them unnamed.
        /// </summary>
        public const int CORE_BATTLE_PROPERTY_ID_MAX = 150; // 属性ID最大值, 必须小于等于255	
        /// <summary>
        /// Ratios are kept in ten-thousandths: 10000 stands for 100%, so a stored 2500 is 25% and x
        /// * 2500 / 10000 yields a quarter of x. In integer math the order matters: for x = 15000,
        /// (15000 / 10000) * 2500 gives 2500, while 15000 * 2500 / 10000 gives 3750. Multiplying
        /// first overflows int once x exceeds 858993, since 858994 * 2500 is above 2147483647.
        /// </summary>
        public const int CORE_BATTLE_TEN_THOUSAND = 10000; // 万分比
        /// <summary>
        /// Exactly TEN_THOUSAND / 2, the 50% point on the same scale; it is written as its own
        /// literal, so editing one of the two does not change the other.
        /// </summary>
        public const int CORE_BATTLE_HALF_TEN_THOUSAND = 5000; //万分比1/2
        /// <summary>
        /// Length limits for the model path (64) and the behaviour-tree path (128); the BT limit is
        /// twice the model limit, but neither is computed from the other.
        /// </summary>
        public const int CORE_BATTLE_MAX_MODEL_PATH = 64; // 查看路径长度
        public const int CORE_BATTLE_MAX_BT_PATH = 128; // 最大BT长度	
        /// <summary>
        /// Limit of 25 inherited buffs; an array sized by it takes indices 0 through 24.
        /// </summary>
        public const int CORE_BATTLE_MAX_INHERIT_BUFF_COUNT = 25;
        /// <summary>
        /// Fixed skill levels for the guard-force and Poseidon skills; both are 1, and they are
        /// separate names so either can change without affecting the other.
        /// </summary>
        public const int CORE_BATTLE_GUARD_FORCE_SKILL_LEVEL = 1;
        public const int CORE_BATTLE_POSEIDON_SKILL_LEVEL = 1;
        /// <summary>
        /// 22 actors per camp, which the trailing note requires to be even. With CAMP_COUNT = 2,
        /// both camps together hold 22 * 2 = 44, the value of the X2 constant on the next line.
        /// </summary>
        public const int CORE_BATTLE_MAX_ACTOR_COUNT_PER_CAMP = 22; // 每个阵营最大角色数量,一定是偶数
        /// <summary>
        /// Written as the literal 44 instead of 22 * 2, so raising the per-camp maximum without
        /// also editing this line would leave the doubled total out of step with it.
        /// </summary>
        public const int CORE_BATTLE_MAX_ACTOR_COUNT_PER_CAMP_X2 = 44;
        /// <summary>
        /// Position indices within a camp: normal actors end at index 6, NPCs take 7 through 8, and
        /// summons start at 16. If positions stay below the per-camp cap of 22, summons get 16
        /// through 21, six slots; indices 9 to 15 are given no role by any constant here.
        /// </summary>
        public const int CORE_BATTLE_SUMMON_POS_INDEX_START = 16;
        public const int CORE_BATTLE_ACTOR_NORMAL_POS_INDEX_END = 6;
        /// <summary>
        /// NPC slots run from 7 to 8 inclusive, which is 8 - 7 + 1 = 2 positions and agrees with
        /// ACTOR_NPC_COUNT; nothing computes the count from the bounds, so moving either bound
        /// means editing the count as well.
        /// </summary>
        public const int CORE_BATTLE_ACTOR_NPC_POS_INDEX_START = 7;
        public const int CORE_BATTLE_ACTOR_NPC_POS_INDEX_END = 8;
        public const int CORE_BATTLE_ACTOR_NPC_COUNT = 2;
        /// <summary>
        /// Six normal heroes, kept even as noted; the value equals ACTOR_NORMAL_POS_INDEX_END, so
        /// if normal positions start at 1 they fill indices 1 through 6, directly before the NPC
        /// block at 7.
        /// </summary>
        public const int CORE_BATTLE_ACTOR_NORMAL_COUNT = 6; // 正常英雄数量,一定是偶数
        /// <summary>
        /// Also six; ALTERNATE_COUNT and NORMAL_COUNT are separate literals, so changing one leaves
        /// the other as it is.
        /// </summary>
        public const int CORE_BATTLE_ACTOR_ALTERNATE_COUNT = 6; // 出战英雄
        /// <summary>
        /// Per-skill buff shape: up to 4 buffs, each with up to 7 property-modifying factors, each
        /// factor with up to 6 parameters. A skill therefore holds at most 4 * 7 = 28 factors and
        /// 28 * 6 = 168 factor parameter values.
        /// </summary>
        public const int CORE_BATTLE_MAX_BUFF_COUNT = 4; // 每技能最大Buff数量
        public const int CORE_BATTLE_MAX_BUFF_FACTOR_COUNT = 7; // 每个Buff最大不同属性修改数量
        public const int CORE_BATTLE_MAX_BUFF_FACTOR_PARAM_COUNT = 6; // Buff属性参数	
        /// <summary>
        /// 126 special strings for factor properties; the count lies inside the 0 to 150 property
        /// ID range set above.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_PROPERTY_SPECIAL_STRING_COUNT = 126;
        /// <summary>
        /// 40 skills in total across passive, active and normal attacks; an array sized by it is
        /// indexed 0 to 39.
        /// </summary>
        public const int CORE_BATTLE_MAX_SKILL_COUNT = 40; // 技能数量(被动+主动+普攻)
        /// <summary>
        /// At most three guard-force skills; GUARD_FORCE_SKILL_LEVEL above fixes the level used for
        /// that skill kind at 1.
        /// </summary>
        public const int CORE_BATTLE_MAX_GUARD_FORCE_SKILL_COUNT = 3;
        /// <summary>
        /// Equals int.MaxValue, 2^31 - 1. In C#'s default unchecked arithmetic, adding any positive
        /// amount to it wraps to a negative number, so sums that start from it need a clamp or a
        /// wider type such as long.
        /// </summary>
        public const int CORE_BATTLE_INT_MAX_VALUE = 2147483647; // 最大整数
        /// <summary>
        /// -1 in a 32-bit signed int has every bit set; cast to uint it becomes 4294967295
        /// (0xFFFFFFFF), the unsigned maximum. Compared as an int it is below zero, so a
        /// greater-than test only treats it as the largest value after the cast to uint.
        /// </summary>
        public const int CORE_BATTLE_UINT_MAX_VALUE = -1; // 最大无符号整数
        /// <summary>
        /// Two AI skills at most; the energy cap of 10 follows on the next line.
        /// </summary>
        public const int CORE_BATTLE_MAX_AI_COUNT = 2; // 最大AI技能数量
        /// <summary>
        /// Energy tops out at 10. If each side stays within this cap, BT_PROPERTY_ENERGY_DIFF, the
        /// difference between the two sides' energy, ranges from -10 to 10.
        /// </summary>
        public const int CORE_BATTLE_MAX_ENERGY = 10; // 最大能量数量
        /// <summary>
        /// Names a resist-rate factor by the number 2, which is also FACTOR_ID_AP_DAMAGE in the
        /// status list and PROPERTY_ID_AD among properties; which table the 2 is looked up in
        /// decides its meaning.
        /// </summary>
        public const int CORE_BATTLE_RESIST_FACTOR_ID = 2; // 抵抗率
        /// <summary>
        /// Two camps, matching CAMP_ID_P1 = 0 and CAMP_ID_P2 = 1, so an array of this length covers
        /// exactly the two player camps; CAMP_ID_NONE = 2 falls outside it.
        /// </summary>
        public const int CORE_BATTLE_CAMP_COUNT = 2; // 阵营数量
        /// <summary>
        /// 999 sits well above the input error codes 0 to 16 defined further down, so a value from
        /// one set cannot be mistaken for the other.
        /// </summary>
        public const int CORE_BATTLE_TRANSFORM_EX_CHECK_FAILED = 999; // 转换失败导致错误
        /// <summary>
        /// Caps command events at 300 and, on the next line, CRC values at 10. The CRC_INDEX
        /// constants below use 1 through 6, all under that cap, so a 10-slot array indexed by them
        /// leaves slot 0 and slots 7 to 9 unnamed.
        /// </summary>
        public const int CORE_BATTLE_MAX_COMMAND_EVENT_COUNT = 300; //最大命令事件数量
        public const int CORE_BATTLE_MAX_CRC_COUNT = 10; // CRC数量
        /// <summary>
        /// One more than CAMP_COUNT: an array of length 3 can be indexed by all three camp IDs, P1
        /// = 0, P2 = 1 and NONE = 2.
        /// </summary>
        public const int CORE_BATTLE_MAX_CAMP_COUNT = 3;
        // 战斗平台
        public const int CORE_BATTLE_PLAT_TYPE_EDITOR = 1; // 编辑器
        /// <summary>
        /// Platform codes start at 1 with the editor, so 0 names no platform; a zero-initialised
        /// platform field matches none of EDITOR, MOBILE or SERVER.
        /// </summary>
        public const int CORE_BATTLE_PLAT_TYPE_MOBILE = 2; // 手机客户端
        public const int CORE_BATTLE_PLAT_TYPE_SERVER = 3; // 服务器

        // 通用配置表
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AD_RESIST_COEFFICIENT_A = 1; // 物理抗性系数A
        /// <summary>
        /// General parameter table row IDs, numbered from the AD resist coefficient A at 1 up to 48
        /// with no gaps. Each constant is a row key, not the coefficient itself, so renumbering one
        /// here changes which row a lookup reads.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AD_RESIST_COEFFICIENT_C = 2; // 物理抗性系数C
        /// <summary>
        /// Magic resist uses rows 3 and 4, the same A and C pairing as physical resist at 1 and 2,
        /// so each AP resist row is its AD row + 2.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AP_RESIST_COEFFICIENT_A = 3; // 魔法抗性系数A
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AP_RESIST_COEFFICIENT_C = 4; // 魔法抗性系数C
        /// <summary>
        /// The level-difference coefficients A, B and C take three consecutive rows, 5 to 7.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_LEVEL_COEFFICIENT_A = 5; // 等级差系数A
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_LEVEL_COEFFICIENT_B = 6; // 等级差系数B
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_LEVEL_COEFFICIENT_C = 7; // 等级差系数C
        /// <summary>
        /// Critical-hit rows run 8 to 14: one initial coefficient, A and B pairs for physical (9,
        /// 10) and magic (11, 12) that keep the same +2 offset as the resist rows, then a shared C
        /// at 13 and the cap at 14.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_INIT_CRITICAL_COEFFICIENT_A = 8; // 初始暴击率系数A
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AD_CRITICAL_COEFFICIENT_A = 9; // 物理免疫暴击系数A
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AD_CRITICAL_COEFFICIENT_B = 10;// 物理免疫暴击系数B
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AP_CRITICAL_COEFFICIENT_A = 11;// 魔法免疫暴击系数A
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AP_CRITICAL_COEFFICIENT_B = 12;// 魔法免疫暴击系数B
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_CRITICAL_COEFFICIENT_C = 13;// 暴击系数C
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_CRITICAL_LIMIT = 14;// 暴击上限
        /// <summary>
        /// Hit rows: coefficient B at 15 and the two lower-limit parts A and B at 16 and 17; no hit
        /// coefficient A row is named.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_HIT_COEFFICIENT_B = 15; // 命中系数B
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_HIT_LIMIT_A = 16; // 命中下限A
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_HIT_LIMIT_B = 17; // 命中下限B
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_REBIRTH_A = 18; // 复活基础百分比
        /// <summary>
        /// Row 19 keys the per-camp summon cap, a table value; it is unrelated to the fixed
        /// SUMMON_POS_INDEX_START of 16 above despite both concerning summons.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MAX_SUMMON_COUNT_PER_CAMP = 19; //单个阵营的召唤超过数上限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_CONTROLFACTOR_COEFFICIENT_A = 20; // 控制免疫系数A
        /// <summary>
        /// MVP scoring uses rows 21 to 27 for coefficients a, b, c, d, e, g and r; the letters skip
        /// f but the rows stay consecutive, so g is 26 and r is 27.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MVP_DAMAGE_COEFFICIENT_A = 21;// MVP伤害系数a	
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MVP_BEARDAMAGE_COEFFICIENT_B = 22;// MVP承受伤害系数b
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MVP_ENERGY_COEFFICIENT_C = 23;// MVP命亡值系数c
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MVP_RECOVER_COEFFICIENT_D = 24;// MVP恢复效果系数d
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MVP_CONTROL_COEFFICIENT_E = 25;// MVP控制系数e
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MVP_EXCEND_COEFFICIENT_G = 26;// MVP额外系数g
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MVP_COEFFICIENT_R = 27;// MVP随机系数r
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_MAX_WHILE_COUNT = 28;// 最大死循环次数
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_REFLECT_DAMAGE_COEFFICIENT = 29;// 反射系数
        /// <summary>
        /// Three random-coefficient sets share one layout: set n puts k1 at 30 + 2(n - 1), k2 at 31
        /// + 2(n - 1) and its limit at 35 + n. For set 2 that gives k1 = 32, k2 = 33 and limit =
        /// 37, as listed.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_1_COEFFICIENT_k1 = 30;// 随机1系数k1
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_1_COEFFICIENT_k2 = 31;// 随机1系数k2
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_2_COEFFICIENT_k1 = 32;// 随机2系数k1
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_2_COEFFICIENT_k2 = 33;// 随机2系数k2
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_3_COEFFICIENT_k1 = 34;// 随机3系数k1
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_3_COEFFICIENT_k2 = 35;// 随机3系数k2
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_1_COEFFICIENT_LIMIT = 36;// 随机1系数上限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_2_COEFFICIENT_LIMIT = 37;// 随机2系数上限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_RANDOM_3_COEFFICIENT_LIMIT = 38;// 随机3系数上限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_ALL_ATTACK_COEFFICIENT = 39;// 所有技能伤害系数
        /// <summary>
        /// Lower limits for debuffed damage: physical attack 40, physical defence 41, magic attack
        /// 42, magic defence 43, so each magic row is the physical row + 2.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AD_MUL_LOWER_LIMIT = 40;// 物攻减益伤害下限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AD_DEFENCE_MUL_LOWER_LIMIT = 41;// 物防减益伤害下限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AP_MUL_LOWER_LIMIT = 42;// 法攻减益伤害下限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_AP_DEFENCE_MUL_LOWER_LIMIT = 43;// 法防减益伤害下限a
        /// <summary>
        /// Upper limits at 44 to 47 for effect hit, treatment strength, vampire and reflect; the
        /// last three share their names with PROPERTY_ID_TREAT_STRENGTH_RATE 26, VAMPIRE_RATE 25
        /// and REFLECT_DAMAGE_RATE 27, but row numbers and property numbers are different values.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_EFFECT_HIT_RATE_UPPER_LIMIT = 44;// 效果命中上限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_TREAT_STRENGTH_RATE_UPPER_LIMIT = 45;// 治疗强度上限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_VAMPIRE_RATE_UPPER_LIMIT = 46;// 吸血上限
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_REFLECT_DAMAGE_RATE_UPPER_LIMIT = 47;// 反射上限
        /// <summary>
        /// 48 is the highest row ID; an array indexed directly by row ID needs at least 49 entries,
        /// with row 0 unnamed.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_PARAM_CONFIG_ID_CRITICAL_CHANGE_TO_REAL_DAMAGE_COFFICIENT = 48;// 暴击转化真实伤害系数
        // 伤害类型
        public const int CORE_BATTLE_DAMAGE_TYPE_AD = 1; // 物理
        /// <summary>
        /// Damage types run from 1 for physical (the AD line above) to 3 for real damage; 0 is not
        /// a damage type. The same small numbers mean other things elsewhere, for example 1 is also
        /// PROPERTY_ID_HP and FACTOR_ID_AD_DAMAGE.
        /// </summary>
        public const int CORE_BATTLE_DAMAGE_TYPE_AP = 2; // 魔法
        public const int CORE_BATTLE_DAMAGE_TYPE_REAL = 3; // 真实伤害

        // 属性ID
        public const int CORE_BATTLE_PROPERTY_ID_HP = 1; // 生命
        /// <summary>
        /// Property IDs 1 to 29 follow with no gaps, all inside the 0 to 150 range set by
        /// PROPERTY_ID_MIN and MAX; 0 is left unnamed.
        /// </summary>
        public const int CORE_BATTLE_PROPERTY_ID_AD = 2; // 物理攻击力
        public const int CORE_BATTLE_PROPERTY_ID_AD_DEFENSE = 3; // 物理防卫力
        public const int CORE_BATTLE_PROPERTY_ID_AP = 4; // 魔法攻击力
        public const int CORE_BATTLE_PROPERTY_ID_AP_DEFENSE = 5; // 魔法防卫力
        public const int CORE_BATTLE_PROPERTY_ID_ACTION_SPEED = 6; // 行动速度
        /// <summary>
        /// Physical and magic critical properties are not laid out alike: AD critical level is 7,
        /// its effect rate 11 and resist 12, while AP critical level, resist and effect rate are
        /// 13, 14 and 15, so the two sets list resist and effect in opposite orders.
        /// </summary>
        public const int CORE_BATTLE_PROPERTY_ID_AD_CRITICAL_LEVEL = 7; // 物理暴击率
        public const int CORE_BATTLE_PROPERTY_ID_EFFECT_HIT_RATE = 8; // 效果命中率
        public const int CORE_BATTLE_PROPERTY_ID_EFFECT_RESIST_RATE = 9; // 效果抵抗
        public const int CORE_BATTLE_PROPERTY_ID_AP_STRENGTH_RATE = 10; // 魔法强度
        public const int CORE_BATTLE_PROPERTY_ID_AD_CRITICAL_EFFECT_RATE = 11; // 物理暴击伤害率
        public const int CORE_BATTLE_PROPERTY_ID_AD_CRITICAL_RESIST_LEVEL = 12; // 物理暴击抵抗	
        public const int CORE_BATTLE_PROPERTY_ID_AP_CRITICAL_LEVEL = 13; // 魔法暴击率
        public const int CORE_BATTLE_PROPERTY_ID_AP_CRITICAL_RESIST_LEVEL = 14; // 魔法暴击抵抗
        public const int CORE_BATTLE_PROPERTY_ID_AP_CRITICAL_EFFECT_RATE = 15; // 魔法暴击伤害率
        public const int CORE_BATTLE_PROPERTY_ID_AP_RESIST_RATE = 16; // 魔法抗性率
        public const int CORE_BATTLE_PROPERTY_ID_AD_STRENGTH_RATE = 17; // 物理强度
        public const int CORE_BATTLE_PROPERTY_ID_AD_RESIST_RATE = 18; // 物理抗性
        /// <summary>
        /// Penetration comes in fixed and rate pairs, physical 19 and 20 and magic 21 and 22, each
        /// rate one above its fixed value.
        /// </summary>
        public const int CORE_BATTLE_PROPERTY_ID_AD_PENETRATION = 19; // 固定物理穿透
        public const int CORE_BATTLE_PROPERTY_ID_AD_PENETRATION_RATE = 20; // 物理穿透率
        public const int CORE_BATTLE_PROPERTY_ID_AP_PENETRATION = 21; // 固定魔法穿透
        public const int CORE_BATTLE_PROPERTY_ID_AP_PENETRATION_RATE = 22; // 魔法穿透率
        public const int CORE_BATTLE_PROPERTY_ID_SOURCE_EXTRA_DAMAGE = 23; // 自身额外伤害
        public const int CORE_BATTLE_PROPERTY_ID_TARGET_EXTRA_DAMAGE = 24; // 目标额外伤害
        public const int CORE_BATTLE_PROPERTY_ID_VAMPIRE_RATE = 25; // 吸血
        public const int CORE_BATTLE_PROPERTY_ID_TREAT_STRENGTH_RATE = 26; // 治疗强度
        public const int CORE_BATTLE_PROPERTY_ID_REFLECT_DAMAGE_RATE = 27; // 伤害反射比例
        public const int CORE_BATTLE_PROPERTY_ID_EXTRA_RECOVER_RATE = 28; // 治疗加深
        /// <summary>
        /// 29 is the highest property ID named in this group.
        /// </summary>
        public const int CORE_BATTLE_PROPERTY_ID_BASE_CRITICAL_RATE = 29; // 基础暴击率

        // 状态ID
        public const int CORE_BATTLE_FACTOR_ID_NULL = 0;
        /// <summary>
        /// Status (factor) IDs follow, with 0 as the null factor, so a zero factor ID denotes no
        /// factor. The IDs are distinct but not contiguous, and related factors often sit far
        /// apart, so no numeric range stands for a family.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_AD_DAMAGE = 1;
        public const int CORE_BATTLE_FACTOR_ID_AP_DAMAGE = 2;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY = 3;
        public const int CORE_BATTLE_FACTOR_ID_SUB_PROPERTY = 4;
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_HP_CHANGE_ADD_FACTOR = 5;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_HURT = 6;
        public const int CORE_BATTLE_FACTOR_ID_LOCK_TARGET = 7;
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_ADD_FACTOR_ON_SKILL = 8;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_SKILL = 9;
        public const int CORE_BATTLE_FACTOR_ID_RECOVER_BY_PROPERTY = 10;
        public const int CORE_BATTLE_FACTOR_ID_EXTRA_HIT_DAMAGE = 11;
        public const int CORE_BATTLE_FACTOR_ID_RECOVER_BY_MAX_HP = 12;
        public const int CORE_BATTLE_FACTOR_ID_SINGING = 13;
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_REMOVE_FACTOR_ON_BE_ATTACKED = 14;
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_REMOVE_FACTOR_ON_BE_CONTROLLED = 15;
        public const int CORE_BATTLE_FACTOR_ID_AVOID_CONTROL = 16;
        public const int CORE_BATTLE_FACTOR_ID_EXTRA_HIT_COUNT = 17;
        public const int CORE_BATTLE_FACTOR_ID_IGNORE_EXTRA_HIT_COUNT_CONDITION = 18;
        public const int CORE_BATTLE_FACTOR_ID_WEAK = 19;
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_HP_CHANGE_CHG_PROPERTY = 20;
        public const int CORE_BATTLE_FACTOR_ID_CONSUME_HP = 21;
        public const int CORE_BATTLE_FACTOR_ID_RECOVER_BY_LOST_HP = 22;
        public const int CORE_BATTLE_FACTOR_ID_ABSORB_PROPERTY = 23;
        public const int CORE_BATTLE_FACTOR_ID_RETURN_PROPERTY_ON_DEAD = 24;
        public const int CORE_BATTLE_FACTOR_ID_RETURN_PROPERTY = 25;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ALL_RANDOM = 26;
        public const int CORE_BATTLE_FACTOR_ID_SINGING_TAG = 27;
        public const int CORE_BATTLE_FACTOR_ID_HP_DAMAGE = 28;
        public const int CORE_BATTLE_FACTOR_ID_SUMMON = 29;
        /// 召唤生物属性来源体现
        public const int CORE_BATTLE_FACTOR_ID_ABSORB_PROPERTY_SOURCE_DISPLAY = 31;

        /// <summary>
        /// Numbering resumes at 40 after ABSORB_PROPERTY_SOURCE_DISPLAY = 31; 30 and 32 through 39
        /// are not assigned as factor IDs.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_BIND = 40;
        public const int CORE_BATTLE_FACTOR_ID_LOSE_MIND = 41;
        public const int CORE_BATTLE_FACTOR_ID_FROZEN = 42; //状态冻结 提供5轮DEBUFF2
        public const int CORE_BATTLE_FACTOR_ID_PALSY = 43; //状态麻痹 不移动
        /// <summary>
        /// SLEEP is a single factor ID; shallow or deep is a separate sub-type code,
        /// FACTOR_ID_SLEEP_TYPE_SHALLOW_SLEEP = 0 or DEEP_SLEEP = 1, defined further down.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_SLEEP = 44; //状态沉睡
        public const int CORE_BATTLE_FACTOR_ID_CLEAN = 45;
        public const int CORE_BATTLE_FACTOR_ID_ENERGY_REDUCE_COST = 46;
        /// <summary>
        /// Two sleep-triggered conditions sit at 47 and 48, near SLEEP at 44; their shallow-sleep
        /// and sleep-status names match the SLEEP_TYPE and SLEEP_STATUS groups below.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_ADD_FACTOR_ON_SHALLOW_SLEEP = 47;
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_ADD_FACTOR_ON_SLEEP_STATUS = 48;
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_ADD_FACTOR_ON_START_ROUND = 49;
        /// <summary>
        /// 51 follows 49, leaving 50 unassigned.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_ENERGY_ADD = 51;
        /// <summary>
        /// The frost-stamp family is spread out: the stamp itself is 74, its explode-and-add and
        /// explode-damage companions are 52 and 53, and an explode-summon variant is 111, so no
        /// single range covers them.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_EXPLODE_FROST_STAMP_ADD_FACTOR = 52;
        public const int CORE_BATTLE_FACTOR_ID_EXPLODE_FROST_STAMP_DAMAGE = 53;
        /// <summary>
        /// After 53 the numbers jump to 70; 54 to 69 name no factor.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_CHANGE_SCENE = 70;
        public const int CORE_BATTLE_FACTOR_ID_ANOTHER_DIMENSION = 71;
        public const int CORE_BATTLE_FACTOR_ID_TARGET_REDIRECT = 72;
        public const int CORE_BATTLE_FACTOR_ID_FANG_STAMP = 73;
        public const int CORE_BATTLE_FACTOR_ID_FROST_STAMP = 74; // 冰封印记，目标冻结，计数后爆炸添加Debuff
        public const int CORE_BATTLE_FACTOR_ID_EJECT = 75;
        /// <summary>
        /// 77 follows EJECT = 75, leaving 76 unassigned.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_THORNS = 77;
        public const int CORE_BATTLE_FACTOR_ID_CIRRUS = 78;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_PROBABILITY = 79;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_COUNT = 80;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_HERO_SIGN = 81;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_GROUP = 82;
        /// <summary>
        /// Energy lending comes as a pair, 83 and its free variant 84.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_ENERGY_LEND = 83;
        public const int CORE_BATTLE_FACTOR_ID_ENERGY_LEND_FREE = 84;
        public const int CORE_BATTLE_FACTOR_ID_HIDE = 85;
        public const int CORE_BATTLE_FACTOR_ID_IMMEDIATELY_REVIVE = 86;
        public const int CORE_BATTLE_FACTOR_ID_WITH_STAND = 87;
        public const int CORE_BATTLE_FACTOR_ID_WITH_STAND_TAG = 88;
        public const int CORE_BATTLE_FACTOR_ID_SACRIFICE = 89;
        /// <summary>
        /// The poison stamp is 90 and its damage 92, with 91 unassigned; 95, between 94 and 96
        /// below, is unassigned as well.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_POISON_STAMP = 90;
        public const int CORE_BATTLE_FACTOR_ID_POISON_STAMP_DAMAGE = 92;
        public const int CORE_BATTLE_FACTOR_ID_MOVE_FACTOR_ON_DEAD = 93;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_TRIGGER = 94;
        public const int CORE_BATTLE_FACTOR_ID_REPLACE_SUMMON = 96;
        public const int CORE_BATTLE_FACTOR_ID_DEATH_CALL = 97;
        /// <summary>
        /// The wraith factors are 98, 99, 102 and 103; 100 and 101 between them belong to other
        /// factors (summon HP damage and add-by-camp).
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_WRAITHS = 98;
        public const int CORE_BATTLE_FACTOR_ID_WRAITHS_BLEW_DAMAGE = 99;
        public const int CORE_BATTLE_FACTOR_ID_SUMMON_HP_DAMAGE = 100;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_CAMP = 101;
        public const int CORE_BATTLE_FACTOR_ID_WRAITHS_BLEW_RECOVER = 102;
        public const int CORE_BATTLE_FACTOR_ID_WRAITHS_BLEW_DISPLAY = 103;
        public const int CORE_BATTLE_FACTOR_ID_CRITICAL_COMBO = 104;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_SKILL_BY_COMBO = 105;
        public const int CORE_BATTLE_FACTOR_ID_DODGE = 106;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_PASSIVE = 107;
        public const int CORE_BATTLE_FACTOR_ID_SUMMON_PASSIVE = 108;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_SUMMON_PASSIVE = 109;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_FROZEN = 110;
        public const int CORE_BATTLE_FACTOR_ID_EXPLODE_FROST_STAMP_SUMMON = 111;
        public const int CORE_BATTLE_FACTOR_ID_FIRST_ROUND_SHOW = 112;
        public const int CORE_BATTLE_FACTOR_ID_ABSORB_SUMMON = 113;
        /// <summary>
        /// Dizzy at 114 is its own ID, separate from the frozen (42), palsy (43) and sleep (44)
        /// controls earlier in the list.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_DIZZY = 114;
        public const int CORE_BATTLE_FACTOR_ID_MUST_CRITICAL_DAMAGE = 115;
        public const int CORE_BATTLE_FACTOR_ID_PROBABILITY_MULTI_HIT_DAMAGE = 116;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_PROBABILITY = 117;
        public const int CORE_BATTLE_FACTOR_ID_EXTENDED_PARAM = 118;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_HP_DAMAGE = 119;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ALL = 120;
        public const int CORE_BATTLE_FACTOR_ID_IMMUNE_LOSE_MIND = 121;
        /// <summary>
        /// Fake death appears under several IDs: 122 here, then CANNOT_FAKE_DEATH 339,
        /// FAKE_DEATH_SELF 399, FAKE_DEATH_DISABLE 485 and FAKE_DEATH_PASSIVE 490.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_FAKE_DEATH = 122;
        public const int CORE_BATTLE_FACTOR_ID_BLEED_STAMP = 123;
        /// <summary>
        /// 125 follows BLEED_STAMP = 123, leaving 124 unassigned.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_EXTRA_EFFECT_HIT_RATE_PASSIVE = 125;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_EXTRA_EFFECT_HIT_RATE_PASSIVE = 126;
        public const int CORE_BATTLE_FACTOR_ID_ROSE_STAMP = 127;
        public const int CORE_BATTLE_FACTOR_ID_ROSE_STAMP_COLLECT = 128;
        public const int CORE_BATTLE_FACTOR_ID_WHITE_ROSE = 129;
        public const int CORE_BATTLE_FACTOR_ID_WHITE_ROSE_STAMP = 130;
        public const int CORE_BATTLE_FACTOR_ID_VAMPIRE_DOT = 131;
        public const int CORE_BATTLE_FACTOR_ID_CANNOT_ACTION = 132;
        public const int CORE_BATTLE_FACTOR_ID_INTERVAL_TRIGGER = 133;
        public const int CORE_BATTLE_FACTOR_ID_CANNOT_BE_CHOOSE = 134;
        /// <summary>
        /// PREDICTION is 135 as a factor but 41 as a result-event data type; the two groups number
        /// the same name independently.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_PREDICTION = 135;
        public const int CORE_BATTLE_FACTOR_ID_BACK_TRACKING = 136;
        public const int CORE_BATTLE_FACTOR_ID_PRAYER = 137;
        public const int CORE_BATTLE_FACTOR_ID_EXTRA_PRAYER_PASSIVE = 138;
        public const int CORE_BATTLE_FACTOR_ID_BACK_TRACKING_PASSIVE = 139;
        /// <summary>
        /// Shield-wall IDs are 141, 142, 143 and 145, with 140 and 144 unassigned; the microcosm
        /// shield walls further down use 230, 236, 389, 527 and 531.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_SHIELD_WALL = 141;
        public const int CORE_BATTLE_FACTOR_ID_SHIELD_WALL_DAMAGE = 142;
        public const int CORE_BATTLE_FACTOR_ID_FIX_SHIELD_WALL = 143;
        public const int CORE_BATTLE_FACTOR_ID_ABSORB_SHIELD_WALL = 145;
        public const int CORE_BATTLE_FACTOR_ID_SCARLET_NEEDLE_DAMAGE = 146;
        public const int CORE_BATTLE_FACTOR_ID_SCARLET_NEEDLE_STAMP = 147;
        public const int CORE_BATTLE_FACTOR_ID_ANTARES = 148;
        public const int CORE_BATTLE_FACTOR_ID_SCARLET_CYCLONE = 149;
        public const int CORE_BATTLE_FACTOR_ID_SCARLET_CYCLONE_TRIGGER = 150;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_SUMMON = 151;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_DIFF_PROBABILITY = 152;
        public const int CORE_BATTLE_FACTOR_ID_SILENCE = 153;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_ON_POST_ATTACK_PASSIVE = 154;
        public const int CORE_BATTLE_FACTOR_ID_DISPERSE = 155;
        public const int CORE_BATTLE_FACTOR_ID_EMPTY = 156;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_CRITICAL_DAMAGE = 157;
        public const int CORE_BATTLE_FACTOR_ID_REDUCE_ENERGY = 158;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_HAS_FACTOR_TYPE = 159;
        public const int CORE_BATTLE_FACTOR_ID_CALCULATE_ATTACH_HP_DAMAGE = 160;
        public const int CORE_BATTLE_FACTOR_ID_CALCULATE_OVERLOOK_AD_DEFENSE_ON_CRITICAL = 161;
        public const int CORE_BATTLE_FACTOR_ID_CALCULATE_CHANGE_TO_REAL_DAMAGE_ON_CRITICAL = 162;
        public const int CORE_BATTLE_FACTOR_ID_DEATH_LOTUS = 163;
        public const int CORE_BATTLE_FACTOR_ID_DEATH_EXTRA_ACTION = 164;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_LIMIT = 165;
        public const int CORE_BATTLE_FACTOR_ID_REPLACE_HURT_ANIMATION = 166;
        public const int CORE_BATTLE_FACTOR_ID_REPLACE_RETURN_ANIMATION = 167;
        public const int CORE_BATTLE_FACTOR_ID_FORCE_BREAK_BY_ACTION_TRIGGER = 168;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_CHECK_HP = 169;
        public const int CORE_BATTLE_FACTOR_ID_REPLACE_CURRENT_ANIMATION = 170;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_HIT = 171;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_ATTACK_ACTION = 172;
        public const int CORE_BATTLE_FACTOR_ID_ATTACK_ACTION_PRE = 173;
        public const int CORE_BATTLE_FACTOR_ID_ATTACK_ACTION_POST = 174;
        public const int CORE_BATTLE_FACTOR_ID_AGGRO_STAMP = 175;
        /// <summary>
        /// 177 follows AGGRO_STAMP = 175, leaving 176 unassigned.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_HATRED_STAMP = 177;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_WAIT_ACTION = 178;
        public const int CORE_BATTLE_FACTOR_ID_REDUCE_ACTION_TIME = 179;
        public const int CORE_BATTLE_FACTOR_ID_HATRED_KILL = 180;
        public const int CORE_BATTLE_FACTOR_ID_HATRED_BUF = 181;
        public const int CORE_BATTLE_FACTOR_ID_INVINCIBLE = 182;
        public const int CORE_BATTLE_FACTOR_ID_HP_PERCENT_DAMAGE = 183;
        public const int CORE_BATTLE_FACTOR_ID_FIRE_STAMP = 184;
        /// <summary>
        /// 186 follows FIRE_STAMP = 184, leaving 185 unassigned; more fire-stamp names recur at 197
        /// to 200.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_ENERGY_ADD_COST = 186;
        public const int CORE_BATTLE_FACTOR_ID_PHOENIX_NIRVANA = 187;
        public const int CORE_BATTLE_FACTOR_ID_WING_SPLASH = 188;
        public const int CORE_BATTLE_FACTOR_ID_WING_SPLASH_PASSIVE = 189;
        public const int CORE_BATTLE_FACTOR_ID_EFFECT_HIT_RATE_CHECK_HIT = 190;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_EFFECT_HIT_RATE_CHECK_HIT = 191;
        /// <summary>
        /// REVIVE_UNDEAD 192 and UNDEAD 193 sit together, while CHANGE_UNDEAD (201) and
        /// UNDEAD_WORKS (210) come later; as a revive kind, UNDEAD is 3.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_REVIVE_UNDEAD = 192;
        public const int CORE_BATTLE_FACTOR_ID_UNDEAD = 193;
        public const int CORE_BATTLE_FACTOR_ID_REMOVE_FACTOR_BY_FACTOR_PROPERTY_ID = 194;
        public const int CORE_BATTLE_FACTOR_ID_WING_SPLASH_STAMP = 195;
        public const int CORE_BATTLE_FACTOR_ID_WING_SPLASH_DISPLAY = 196;
        public const int CORE_BATTLE_FACTOR_ID_RANDOM_ADD_FIRE_STAMP = 197;
        public const int CORE_BATTLE_FACTOR_ID_MODIFY_RANDOM_ADD_FIRE_STAMP = 198;
        public const int CORE_BATTLE_FACTOR_ID_MODIFY_COEFFICIENT_FIRE_STAMP = 199;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_FIRE_DOT_DAMAGE = 200;
        public const int CORE_BATTLE_FACTOR_ID_CHANGE_UNDEAD = 201;
        public const int CORE_BATTLE_FACTOR_ID_REPLACE_SKILL = 202;
        public const int CORE_BATTLE_FACTOR_ID_VAMPIRE_DAMAGE = 203;
        public const int CORE_BATTLE_FACTOR_ID_ADD_SKILL_BEFORE_ACTION = 204;
        /// <summary>
        /// HP_WITH_STAND at 205 joins WITH_STAND 87, WITH_STAND_TAG 88, TIGER_WITH_STAND 242 and
        /// WITH_STAND_COUNT 350; the result-event group separately uses 25, 26, 71 and 88 for its
        /// with-stand events.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_HP_WITH_STAND = 205;
        public const int CORE_BATTLE_FACTOR_ID_RANDOM_ADD_DEFENCE = 206;
        public const int CORE_BATTLE_FACTOR_ID_CROW_STAMP = 207;
        public const int CORE_BATTLE_FACTOR_ID_RECOVER_BY_CROW_STAMP = 208;
        public const int CORE_BATTLE_FACTOR_ID_RANDOM_TARGET = 209;
        public const int CORE_BATTLE_FACTOR_ID_UNDEAD_WORKS = 210;
        public const int CORE_BATTLE_FACTOR_ID_LEAD_STAMP = 211;
        public const int CORE_BATTLE_FACTOR_ID_LEAD_DAMAGE = 212;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_ADD_ENERGY = 213;
        public const int CORE_BATTLE_FACTOR_ID_ADD_ENERGY_ON_COST_ENERGY = 214;
        /// <summary>
        /// Crystal gown IDs: 215 here, REPLACE_CRYSTAL_GOWN 276, CRYSTAL_GOWN_PASSIVE 435 and the
        /// black variants 514 to 516.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_CRYSTAL_GOWN = 215;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_KILL = 216;
        public const int CORE_BATTLE_FACTOR_ID_STARDUST_DAMAGE = 217;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ROUND = 218;
        public const int CORE_BATTLE_FACTOR_ID_BLOOD_POOL_STAMP = 219;
        public const int CORE_BATTLE_FACTOR_ID_BLOOD_POOL_DAMAGE = 220;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_BY_CLEAN = 221;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FOLLOW_ACTION = 222;
        public const int CORE_BATTLE_FACTOR_ID_CLEAN_DISPERSE_LIMIT = 223;
        public const int CORE_BATTLE_FACTOR_ID_DEAD_BLEW = 224;
        public const int CORE_BATTLE_FACTOR_ID_DRAGON_RISE_DAMAGE = 225;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_ACTOR = 226;
        public const int CORE_BATTLE_FACTOR_ID_REVIVE = 227;
        public const int CORE_BATTLE_FACTOR_ID_AVOID_DIMENSION = 228;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_BE_CRITICAL = 229;
        public const int CORE_BATTLE_FACTOR_ID_MICROCOSM_GRAY_STONE_SHIELD_WALL = 230;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_ACTION_COMPLETE = 231;
        public const int CORE_BATTLE_FACTOR_ID_SHARE_DAMAGE = 232;
        public const int CORE_BATTLE_FACTOR_ID_SHARE_DAMAGE_STAMP = 233;
        public const int CORE_BATTLE_FACTOR_ID_REDUCE_SKILL_ROUND = 234;
        public const int CORE_BATTLE_FACTOR_ID_DIE_ANOTHER_DAY = 235;
        public const int CORE_BATTLE_FACTOR_ID_MICROCOSM_DRAGON_TEETH_SHIELD_WALL = 236;
        public const int CORE_BATTLE_FACTOR_ID_CLONE = 237;
        public const int CORE_BATTLE_FACTOR_ID_REFLECT_ALL = 238;
        public const int CORE_BATTLE_FACTOR_ID_DRAGON_NUMEROUS_DAMAGE = 239;
        public const int CORE_BATTLE_FACTOR_ID_DRAGON_NUMEROUS_DISPLAY = 240;
        public const int CORE_BATTLE_FACTOR_ID_TIGER_STAMP = 241;
        public const int CORE_BATTLE_FACTOR_ID_TIGER_WITH_STAND = 242;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_RANDOM = 243;
        public const int CORE_BATTLE_FACTOR_ID_LANCE_STAMP = 244;
        public const int CORE_BATTLE_FACTOR_ID_ADD_TIGER_WITH_STAND = 245;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_ACTION_COMPLETE_PRO = 246;
        public const int CORE_BATTLE_FACTOR_ID_GOLDEN_ARROW_STAMP = 247;
        public const int CORE_BATTLE_FACTOR_ID_GOLDEN_ARROW_DAMAGE = 248;
        public const int CORE_BATTLE_FACTOR_ID_BANISH = 249;
        public const int CORE_BATTLE_FACTOR_ID_CHANGE_ACTOR_ON_DEAD = 250;
        public const int CORE_BATTLE_FACTOR_ID_DEAD_ON_ALONE = 251;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_ON_CONTROL = 252;
        public const int CORE_BATTLE_FACTOR_ID_GOD_FETTER = 253;
        public const int CORE_BATTLE_FACTOR_ID_COSMIC_STAR_ARROW = 254;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_CHECK_HIT = 255;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_BLEED = 256;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_CRITICAL_PASSIVE = 257;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_PASSIVE_ON_CRITICAL_DAMAGE = 258;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_TO_MAX_STACKABLE = 259;
        public const int CORE_BATTLE_FACTOR_ID_BANISH_DAMAGE = 260;
        public const int CORE_BATTLE_FACTOR_ID_BANISH_REPLACE = 261;
        /// <summary>
        /// Taunt as a factor is 262, GUARD_FORCE_TAUNT is 808, and TAUNT as a result-event data
        /// type is 131; each group numbers taunt on its own.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_TAUNT = 262;
        public const int CORE_BATTLE_FACTOR_ID_WIND_SHIELD = 263;
        public const int CORE_BATTLE_FACTOR_ID_TRANS_WIND_SHIELD = 264;
        public const int CORE_BATTLE_FACTOR_ID_ADD_WIND_SHIELD = 265;
        public const int CORE_BATTLE_FACTOR_ID_STONE = 266;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_DEAD = 267;
        public const int CORE_BATTLE_FACTOR_ID_RANDOM_TARGET_DAMAGE = 268;
        public const int CORE_BATTLE_FACTOR_ID_DISTORTION = 269;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_HURT = 270;
        public const int CORE_BATTLE_FACTOR_ID_SWALLOW = 271;
        public const int CORE_BATTLE_FACTOR_ID_SWALLOW_STAMP = 272;
        public const int CORE_BATTLE_FACTOR_ID_RANDOM_TARGET_DISPLAY = 273;
        public const int CORE_BATTLE_FACTOR_ID_TRY_SWALLOW = 274;
        public const int CORE_BATTLE_FACTOR_ID_ADD_SWALLOW_PROBABILITY = 275;
        public const int CORE_BATTLE_FACTOR_ID_REPLACE_CRYSTAL_GOWN = 276;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_ACTION = 277;
        public const int CORE_BATTLE_FACTOR_ID_COMPARE_HP_ADD_FACTOR = 278;
        public const int CORE_BATTLE_FACTOR_ID_STEAL_ENERGY = 279;
        public const int CORE_BATTLE_FACTOR_ID_STEAL_ENERGY_STAMP = 280;
        public const int CORE_BATTLE_FACTOR_ID_SHADOW = 281;
        public const int CORE_BATTLE_FACTOR_ID_CHECK_EXTRA_SHADOW = 282;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_COMPARE = 283;
        public const int CORE_BATTLE_FACTOR_ID_PRIMARY_AND_RANDOM_DAMAGE = 284;
        public const int CORE_BATTLE_FACTOR_ID_NORMAL_WEAK = 285;
        public const int CORE_BATTLE_FACTOR_ID_STEAL_PROPERTY = 286;
        public const int CORE_BATTLE_FACTOR_ID_STEAL_PROPERTY_STAMP = 287;
        public const int CORE_BATTLE_FACTOR_ID_STEAL_PROPERTY_MOVE = 288;
        public const int CORE_BATTLE_FACTOR_ID_STEAL_PROPERTY_DAMAGE = 289;
        public const int CORE_BATTLE_FACTOR_ID_ADD_ACTION_BY_CHECK_FACTOR = 290;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_DEAD = 291;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_FOLLOW_ACTION_ON_DEAD = 292;
        public const int CORE_BATTLE_FACTOR_ID_CHECK_SHIELD = 293;
        public const int CORE_BATTLE_FACTOR_ID_BROKE_SHIELD = 294;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_CHECK_HERO_SIGN = 295;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_BY_CHECK_HERO_SIGN = 296;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ANIMATION = 297;
        public const int CORE_BATTLE_FACTOR_ID_CHECK_IS_IN_CONTROL_PASSIVE = 298;
        public const int CORE_BATTLE_FACTOR_ID_CHECK_IS_IN_CONTROL_DAMAGE = 299;
        public const int CORE_BATTLE_FACTOR_ID_TRUTH_STAMP = 300;
        public const int CORE_BATTLE_FACTOR_ID_BOSS_STAMP = 301;
        public const int CORE_BATTLE_FACTOR_ID_REMOVE_FACTOR_ON_DEAD = 302;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_DEAD_BY_STAMP = 303;
        public const int CORE_BATTLE_FACTOR_ID_SHAM_STAMP = 304;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_STAMP = 305;
        public const int CORE_BATTLE_FACTOR_ID_RECOVER_ON_DAMAGE = 306;
        public const int CORE_BATTLE_FACTOR_ID_ADD_SIMPLE_ACTION_STAMP = 307;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_HP_CHANGE = 308;
        public const int CORE_BATTLE_FACTOR_ID_PISCES_PASSIVE = 309;
        public const int CORE_BATTLE_FACTOR_ID_PISCES_CHECK_PASSIVE = 310;
        public const int CORE_BATTLE_FACTOR_ID_PISCES_CHECK_SPEICAL_DISPLAY = 311;
        public const int CORE_BATTLE_FACTOR_ID_PISCES_SPEICAL_DISPLAY = 312;
        public const int CORE_BATTLE_FACTOR_ID_LEO_MINOR_STAMP = 313;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_BY_STAMP = 314;
        public const int CORE_BATTLE_FACTOR_ID_CANCER_PASSIVE = 315;
        public const int CORE_BATTLE_FACTOR_ID_MUST_CRITICAL_ON_HP_PASSIVE = 316;
        public const int CORE_BATTLE_FACTOR_ID_MUST_CRITICAL_ON_HP_DAMAGE = 317;
        public const int CORE_BATTLE_FACTOR_ID_BLOOD_POOL_COOL_DOWN = 318;
        public const int CORE_BATTLE_FACTOR_ID_GEM_BLING_REVIVE = 319;
        public const int CORE_BATTLE_FACTOR_ID_GEM_BLING_RECOVER = 320;
        public const int CORE_BATTLE_FACTOR_ID_GEM_BLING_SKILL_CHECK = 321;
        public const int CORE_BATTLE_FACTOR_ID_GEM_BLING_DISPLAY = 322;
        public const int CORE_BATTLE_FACTOR_ID_GEM_BLING_STAMP = 323;
        public const int CORE_BATTLE_FACTOR_ID_ANDROMEDA_DAMAGE = 324;
        public const int CORE_BATTLE_FACTOR_ID_ANDROMEDA_STAMP = 325;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_SKIP_ACTION = 326;
        public const int CORE_BATTLE_FACTOR_ID_KILL_ADD_HIT_COUNT_COMBO = 327;
        public const int CORE_BATTLE_FACTOR_ID_KILL_ADD_HIT_COUNT_STAMP = 328;
        /// <summary>
        /// Phoenix factors scatter across the list: NIRVANA 187, FLY 329 and its stamp 330, BURN
        /// 331, SHIELD 332, GLOW 551, NIRVANA_TRUE 552, ADD_PHOENIX_ATTR 554 and BURN_TRUE 556.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_PHOENIX_FLY = 329;
        public const int CORE_BATTLE_FACTOR_ID_PHOENIX_FLY_STAMP = 330;
        public const int CORE_BATTLE_FACTOR_ID_PHOENIX_BURN = 331;
        public const int CORE_BATTLE_FACTOR_ID_PHOENIX_SHIELD = 332;
        public const int CORE_BATTLE_FACTOR_ID_WIND_DISPLAY = 333;
        public const int CORE_BATTLE_FACTOR_ID_EXTRA_ACTION = 334;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_ACTOR_DEAD = 335;
        public const int CORE_BATTLE_FACTOR_ID_SUMMON_PROPERTY_RATIO = 336;
        public const int CORE_BATTLE_FACTOR_ID_EFFECT_RESIST_REFLECT = 337;
        public const int CORE_BATTLE_FACTOR_ID_EFFECT_RESIST = 338;
        public const int CORE_BATTLE_FACTOR_ID_CANNOT_FAKE_DEATH = 339;
        public const int CORE_BATTLE_FACTOR_ID_SUMMON_GROW = 340;
        public const int CORE_BATTLE_FACTOR_ID_STEAL_PROPERTY_MOVE_PASSIVE = 341;
        public const int CORE_BATTLE_FACTOR_ID_EFFECT_HIT_RATE_TARGET_COUNT = 342;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_EFFECT_HIT_RATE_TARGET_COUNT = 343;
        public const int CORE_BATTLE_FACTOR_ID_CIRRUS_PASSIVE = 344;
        /// <summary>
        /// FUSION 345 and FISSION 347 bracket DRAGON_SOUL 346; FUSION_REVIVE follows at 358.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_FUSION = 345;
        public const int CORE_BATTLE_FACTOR_ID_DRAGON_SOUL = 346;
        public const int CORE_BATTLE_FACTOR_ID_FISSION = 347;
        public const int CORE_BATTLE_FACTOR_ID_ADD_ACTION_ON_HP_CHANGE = 348;
        public const int CORE_BATTLE_FACTOR_ID_IMMEDIATELY_DOT_DAMAGE = 349;
        public const int CORE_BATTLE_FACTOR_ID_WITH_STAND_COUNT = 350;
        public const int CORE_BATTLE_FACTOR_ID_CLEAN_IN_CONTROL = 351;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_CHECK_WITH_STAND = 352;
        /// <summary>
        /// TRANSFORM is 353 here and TRANSFORM_EX 553 further on; as result-event data types the
        /// same names are 111 and 144, while transform is 4 as an AI behaviour, 12 as a BT method
        /// and 3 as a BT event.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_TRANSFORM = 353;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_PASSIVE = 354;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_ADD_FACTOR_PASSIVE = 355;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_DAMAGE_TYPE = 356;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_NON_KILL = 357;
        public const int CORE_BATTLE_FACTOR_ID_FUSION_REVIVE = 358;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_RANDOM = 359;
        public const int CORE_BATTLE_FACTOR_ID_TWINS_REVIVE = 360;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_PHOENIX_NIRVANA = 361;
        public const int CORE_BATTLE_FACTOR_ID_SCARLET_NEEDLE_KILL_STAMP = 362;
        public const int CORE_BATTLE_FACTOR_ID_NAUGHTY = 363;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_RANDOM_COUNT = 364;
        /// <summary>
        /// The petal factors form the contiguous block 365 to 369.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_PETAL_STAMP = 365;
        public const int CORE_BATTLE_FACTOR_ID_GET_PETAL_PASSIVE = 366;
        public const int CORE_BATTLE_FACTOR_ID_CHECK_PETAL_PASSIVE = 367;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_BY_PETAL = 368;
        public const int CORE_BATTLE_FACTOR_ID_PETAL_COMBO = 369;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_ADD_FACTOR_ON_COMPARE_SPEED = 370;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_COMPARE_SPEED_PASSIVE = 371;
        public const int CORE_BATTLE_FACTOR_ID_GOD_BREATH_COOL_DOWN = 372;
        public const int CORE_BATTLE_FACTOR_ID_GOD_BREATH = 373;
        public const int CORE_BATTLE_FACTOR_ID_GLARE_STAMP = 374;
        public const int CORE_BATTLE_FACTOR_ID_MICROCOSM_SEAL_STAMP = 375;
        public const int CORE_BATTLE_FACTOR_ID_GLARE_PASSIVE = 376;
        public const int CORE_BATTLE_FACTOR_ID_MICROCOSM_SEAL_SEED = 377;
        public const int CORE_BATTLE_FACTOR_ID_SPORE = 378;
        public const int CORE_BATTLE_FACTOR_ID_SPORE_PASSIVE = 379;
        public const int CORE_BATTLE_FACTOR_ID_WAIT_IDLE = 380;
        public const int CORE_BATTLE_FACTOR_ID_PEARL = 381;
        public const int CORE_BATTLE_FACTOR_ID_PEARL_PASSIVE = 382;
        public const int CORE_BATTLE_FACTOR_ID_PEARL_COMBO = 383;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_CHECK_DEAD = 384;
        public const int CORE_BATTLE_FACTOR_ID_MINTO = 385;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_ENERGY_REDUCE_BY_DEBUFF = 386;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_NORMAL_SKILL = 387;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_BATTLE_START = 388;
        public const int CORE_BATTLE_FACTOR_ID_MICROCOSM_TEAM_SHIELD_WALL = 389;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_ACTION_POST_CHECK_HURT_COUNT = 390;
        /// <summary>
        /// 392 follows 390, leaving 391 unassigned.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_TYRANTS = 392;
        public const int CORE_BATTLE_FACTOR_ID_MIND_HUNTING = 393;
        public const int CORE_BATTLE_FACTOR_ID_TRAP = 394;
        public const int CORE_BATTLE_FACTOR_ID_WEAK_AWARE = 395;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_NO_ENERGY_COST = 396;
        public const int CORE_BATTLE_FACTOR_ID_TOUGH_HALO = 397;
        public const int CORE_BATTLE_FACTOR_ID_MIND_HUNTING_DISABLE_STAMP = 398;
        public const int CORE_BATTLE_FACTOR_ID_FAKE_DEATH_SELF = 399;
        public const int CORE_BATTLE_FACTOR_ID_TWINS_REVIVE_CHECK_HP = 400;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_CHECK_TWINS_HP = 401;
        public const int CORE_BATTLE_FACTOR_ID_TWINS_STAGE_STAMP = 402;
        public const int CORE_BATTLE_FACTOR_ID_IMMUNITY_BY_DAMAGE_TYPE = 403;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_HURT_CHECK_ATTACKER = 404;
        public const int CORE_BATTLE_FACTOR_ID_EXPLODE_TARGET_DAMAGE = 405;
        public const int CORE_BATTLE_FACTOR_ID_SUB_REDUCE_DAMAGE_RATE_BY_DEBUFF = 406;
        public const int CORE_BATTLE_FACTOR_ID_DEATH_RECORD_SOURCE_STAMP = 407;
        public const int CORE_BATTLE_FACTOR_ID_DEATH_RECORD_TARGET_STAMP = 408;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_CHANGE_ENERGY = 409;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_AFTER_PROCESS_DEAD = 410;
        public const int CORE_BATTLE_FACTOR_ID_LION_STORY_STAMP = 411;
        public const int CORE_BATTLE_FACTOR_ID_KILL_SUMMON_PASSIVE = 412;
        public const int CORE_BATTLE_FACTOR_ID_KILL_ALL_SUMMON = 413;
        public const int CORE_BATTLE_FACTOR_ID_CHANGE_ENERGY_STAMP_PASSIVE = 414;
        /// <summary>
        /// The three Poseidon stamps keep the sea, ice, thunder order of POSEIDON_ELEMENT_TYPE 1 to
        /// 3, so stamp ID = 414 + element type for all three: sea 1 gives 415 and thunder 3 gives
        /// 417.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_POSEIDON_SEA_STAMP = 415;
        public const int CORE_BATTLE_FACTOR_ID_POSEIDON_ICE_STAMP = 416;
        public const int CORE_BATTLE_FACTOR_ID_POSEIDON_THUNDER_STAMP = 417;
        public const int CORE_BATTLE_FACTOR_ID_SUMMON_DEAD_DAMAGE = 418;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_ATTACK_POST = 419;
        public const int CORE_BATTLE_FACTOR_ID_POSEIDON_ELEMENT = 420;
        public const int CORE_BATTLE_FACTOR_ID_POSEIDON_ELEMENT_LIMIT = 421;
        public const int CORE_BATTLE_FACTOR_ID_REPLACE_ICE_ARMOR = 422;
        public const int CORE_BATTLE_FACTOR_ID_ICE_ARMOR = 423;
        public const int CORE_BATTLE_FACTOR_ID_REPLACE_ICE_SEED = 424;
        public const int CORE_BATTLE_FACTOR_ID_ICE_SEED = 425;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_HAS_FACTOR_PROPERTY = 426;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_LIMIT_COUNT = 427;
        public const int CORE_BATTLE_FACTOR_ID_STORM_DAMAGE = 428;
        public const int CORE_BATTLE_FACTOR_ID_LIGHTING_COMBO = 429;
        public const int CORE_BATTLE_FACTOR_ID_ICE_SEED_ATTACK = 430;
        /// <summary>
        /// The nebula factors form the contiguous block 431 to 434.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_NEBULA_STAMP = 431;
        public const int CORE_BATTLE_FACTOR_ID_NEBULA_STORM_DAMAGE = 432;
        public const int CORE_BATTLE_FACTOR_ID_NEBULA_KIND_STAMP = 433;
        public const int CORE_BATTLE_FACTOR_ID_NEBULA_RECORD = 434;
        public const int CORE_BATTLE_FACTOR_ID_CRYSTAL_GOWN_PASSIVE = 435;
        public const int CORE_BATTLE_FACTOR_ID_LOOP_ACTION = 436;
        public const int CORE_BATTLE_FACTOR_ID_ADD_EXTRA_DAMAGE_ON_ACTOR_HAS_ACTION = 437;
        public const int CORE_BATTLE_FACTOR_ID_ADD_EXTRA_ACTION_ON_BE_CONTROL = 438;
        public const int CORE_BATTLE_FACTOR_ID_REMOVE_FACTOR_ON_BE_ATTACKED_NO_SUMMON = 439;
        public const int CORE_BATTLE_FACTOR_ID_REDUCE_COOL_DOWN = 440;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_RELEASE_CONTROL = 441;
        public const int CORE_BATTLE_FACTOR_ID_CHANGE_PROPERTY_TO_POSITIVE = 442;
        public const int CORE_BATTLE_FACTOR_ID_LIGHTING_WEAKEN_DAMAGE = 443;
        public const int CORE_BATTLE_FACTOR_ID_FOREVER_NIGTH_SONATA = 444;
        public const int CORE_BATTLE_FACTOR_ID_COOL_DOWN_DISPLAY = 445;
        /// <summary>
        /// The cygne factors form the contiguous block 446 to 450; CYGNE_STAMP is 136 as a
        /// result-event data type.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_CYGNE_STAMP = 446;
        public const int CORE_BATTLE_FACTOR_ID_CYGNE_FREEZE = 447;
        public const int CORE_BATTLE_FACTOR_ID_CYGNE_WIND = 448;
        public const int CORE_BATTLE_FACTOR_ID_CYGNE_DISPLAY = 449;
        public const int CORE_BATTLE_FACTOR_ID_CYGNE_DAMAGE = 450;
        public const int CORE_BATTLE_FACTOR_ID_GREEDING_GOAR = 451;
        public const int CORE_BATTLE_FACTOR_ID_GREATEST_CAUTION = 452;
        public const int CORE_BATTLE_FACTOR_ID_GREED_FLAP_STAMP = 453;
        public const int CORE_BATTLE_FACTOR_ID_GREED_FLAP = 454;
        public const int CORE_BATTLE_FACTOR_ID_GREATEST_CAUTION_DAMAGE = 455;
        public const int CORE_BATTLE_FACTOR_ID_GREATEST_CAUTION_DISPLAY = 456;
        /// <summary>
        /// Worm bind is 457 with its manager at 458, while WORM_BIND_DISPLAY sits apart at 472.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_WORM_BIND = 457;
        public const int CORE_BATTLE_FACTOR_ID_WORM_BIND_MANAGE = 458;
        public const int CORE_BATTLE_FACTOR_ID_ROAR_BLOOD = 459;
        public const int CORE_BATTLE_FACTOR_ID_BLAST_OFF = 460;
        public const int CORE_BATTLE_FACTOR_ID_TIRED = 461;
        public const int CORE_BATTLE_FACTOR_ID_POWER_OF_GOD = 462;
        public const int CORE_BATTLE_FACTOR_ID_CHANGE_MAX_HP = 463;
        public const int CORE_BATTLE_FACTOR_ID_CONDITION_ON_ADD_MAX_HP = 464;
        public const int CORE_BATTLE_FACTOR_ID_VAMPIRE_ADD_MAX_HP = 465;
        public const int CORE_BATTLE_FACTOR_ID_EVIL_PERSONALITY = 466;
        public const int CORE_BATTLE_FACTOR_ID_RUNAWAY_ATTACK = 467;
        public const int CORE_BATTLE_FACTOR_ID_MERCILESS_KILLING = 468;
        public const int CORE_BATTLE_FACTOR_ID_KILL_GOD_INTENTION = 469;
        public const int CORE_BATTLE_FACTOR_ID_VAMPIRE_EX = 470;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_ACTION_COMPLETE = 471;
        public const int CORE_BATTLE_FACTOR_ID_WORM_BIND_DISPLAY = 472;
        /// <summary>
        /// The Hadisi share stamps are 473 and 475, separated by REAL_DAMAGE at 474.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_HADISI_SHARE_STAMP = 473;
        public const int CORE_BATTLE_FACTOR_ID_REAL_DAMAGE = 474;
        public const int CORE_BATTLE_FACTOR_ID_HADISI_SHARE_MAX_STAMP = 475;
        public const int CORE_BATTLE_FACTOR_ID_HEISA_STAMP = 476;
        /// <summary>
        /// A second bind factor at 477, distinct from BIND at 40.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_BIND_2 = 477;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_ENERGY_COST = 478;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_ACTION_COMPLETE_CAMP = 479;
        public const int CORE_BATTLE_FACTOR_ID_EVIL_PERSONALITY_DEFAULT = 480;
        public const int CORE_BATTLE_FACTOR_ID_SHAKA_DAMAGE = 481;
        public const int CORE_BATTLE_FACTOR_ID_SCARLET_SHADOW = 482;
        /// <summary>
        /// 485 follows SCARLET_SHADOW = 482, leaving 483 and 484 unassigned.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_FAKE_DEATH_DISABLE = 485;
        public const int CORE_BATTLE_FACTOR_ID_TARGET_STAMP_DAMAGE = 486;
        public const int CORE_BATTLE_FACTOR_ID_RECODE_DAMAGE_PASSIVE = 487;
        public const int CORE_BATTLE_FACTOR_ID_LION_HEART_DAMAGE = 488;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_RECODE_ROUND = 489;
        public const int CORE_BATTLE_FACTOR_ID_FAKE_DEATH_PASSIVE = 490;
        public const int CORE_BATTLE_FACTOR_ID_TRIGGER_RECODE_DAMAGE = 491;
        public const int CORE_BATTLE_FACTOR_ID_ADD_DEAD = 492;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_CHECK_TARGET_TYPE = 493;
        public const int CORE_BATTLE_FACTOR_ID_LION_HEART_HIT_COUNT = 494;
        /// <summary>
        /// 500 follows LION_HEART_HIT_COUNT = 494; 495 to 499 are unassigned.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_TARGET_COUNT_DAMAGE = 500;
        public const int CORE_BATTLE_FACTOR_ID_ENERGY_COST_LIMIT_STAMP = 501;
        public const int CORE_BATTLE_FACTOR_ID_OPPO_RANK_LIST = 502;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_CHECK_OPPO_HP = 503;
        public const int CORE_BATTLE_FACTOR_ID_BOSS_SKILL_UPDATE = 504;
        public const int CORE_BATTLE_FACTOR_ID_BOSS_SKILL_STAMP = 505;
        public const int CORE_BATTLE_FACTOR_ID_CREATE_ACTOR = 506;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_CHANGE_PROPERTY = 507;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_CHECK_HURT_COUNT = 508;
        public const int CORE_BATTLE_FACTOR_ID_AUSPICIOUS_PASSIVE = 509;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_CAMP_WAIT_ACTION = 510;
        public const int CORE_BATTLE_FACTOR_ID_HEX_STAMP = 511;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_CAMP_ACTION = 512;
        public const int CORE_BATTLE_FACTOR_ID_SPLASH_DAMAGE = 513;
        public const int CORE_BATTLE_FACTOR_ID_BLACK_CRYSTAL_GOWN = 514;
        public const int CORE_BATTLE_FACTOR_ID_BLACK_CRYSTAL_GOWN_PASSIVE = 515;
        public const int CORE_BATTLE_FACTOR_ID_BLACK_CRYSTAL_GOWN_DAMAGE = 516;
        public const int CORE_BATTLE_FACTOR_ID_BLACK_STARDUST_DAMAGE = 517;
        public const int CORE_BATTLE_FACTOR_ID_TEAM_SHARE_DAMAGE = 518;
        public const int CORE_BATTLE_FACTOR_ID_DAMAGE_CHECK_SOURCE_HP = 519;
        public const int CORE_BATTLE_FACTOR_ID_LOCK_HP_PER_ROUND = 520;
        public const int CORE_BATTLE_FACTOR_ID_WATER_WORLD = 521;
        public const int CORE_BATTLE_FACTOR_ID_WRAITHS_BLEW_ON_BE_CONTROL = 522;
        public const int CORE_BATTLE_FACTOR_ID_SUMMON_AIM_STAMP = 523;
        public const int CORE_BATTLE_FACTOR_ID_STAMP_DAMAGE = 524;
        public const int CORE_BATTLE_FACTOR_ID_HIT_COUNT_STAMP = 525;
        public const int CORE_BATTLE_FACTOR_ID_DEATH_BOOK = 526;
        public const int CORE_BATTLE_FACTOR_ID_MICROCOSM_DEATH_BOOK_SHIELD_WALL = 527;
        public const int CORE_BATTLE_FACTOR_ID_CHANGE_ROUND_ENERGY = 528;
        public const int CORE_BATTLE_FACTOR_ID_ROUND_REDUCE_HP = 529;
        public const int CORE_BATTLE_FACTOR_ID_ENERGY_RANDOM_COST = 530;
        public const int CORE_BATTLE_FACTOR_ID_MICROCOSM_ADD_BUFF_SHIELD_WALL = 531;
        public const int CORE_BATTLE_FACTOR_ID_MICROCOSM_VIOLENT = 532;
        public const int CORE_BATTLE_FACTOR_ID_KILL_ALL_ON_REMOVE = 533;
        public const int CORE_BATTLE_FACTOR_ID_DIE_TOGETHER = 534;
        /// <summary>
        /// 540 follows DIE_TOGETHER = 534, leaving 535 to 539 unassigned; the camp sign-check trio
        /// takes 540 to 542.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_CAMP_ACTION_CHECK_SIGN = 540;
        public const int CORE_BATTLE_FACTOR_ID_FOLLOW_ACTION_ON_CAMP_DEAD_CHECK_SIGN = 541;
        public const int CORE_BATTLE_FACTOR_ID_ADD_FACTOR_ON_CAMP_KILL_CHECK_SIGN = 542;
        /// <summary>
        /// 550 follows 542, leaving 543 to 549 unassigned. After 556 the factor IDs pick up again
        /// at 801.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_THREAD_COKE = 550;
        public const int CORE_BATTLE_FACTOR_ID_PHOENIX_GLOW = 551;
        public const int CORE_BATTLE_FACTOR_ID_PHOENIX_NIRVANA_TRUE = 552;
        /// <summary>
        /// TRANSFORM_EX as a factor is 553; TRANSFORM_EX_CHECK_FAILED = 999 near the top and the
        /// custom effects TRANSFORM_EX 11 and CHECK_TRANSFORM_EX 12 carry related codes in other
        /// groups.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_TRANSFORM_EX = 553;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PHOENIX_ATTR = 554;
        public const int CORE_BATTLE_FACTOR_ID_SKIP_WITH_NONCTRL = 555;
        public const int CORE_BATTLE_FACTOR_ID_PHOENIX_BURN_TRUE = 556;

        /// <summary>
        /// Guard-force factors occupy 801 to 810 with no gaps. The guard-force result-event types
        /// reuse 801 to 807 in a different order: 802 is damage in both lists, but factor 803 is
        /// the energy transfer while result type 803 is the skill miss.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_RECOVER = 801;
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_DAMAGE = 802;
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_ENERGY_TRANSFER = 803;
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_CANNOT_BE_CHOOSE = 804;
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_SKILL_MISS = 805;
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_RANDOM_SPEED = 806;
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_LETS_BATTLE = 807;
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_TAUNT = 808;
        /// <summary>
        /// The lets-battle display and pre-display are 809 and 810 here but 806 and 807 as
        /// result-event data types.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_LETS_BATTLE_DISPLAY = 809;
        public const int CORE_BATTLE_FACTOR_ID_GUARD_FORCE_LETS_BATTLE_PRE_DISPLAY = 810;

        /// <summary>
        /// Count-limited property changes: ADD 1 to 5 are 901 to 905 and SUB 1 to 5 are 906 to 910,
        /// but ADD6 is 911 and SUB6 is 912. ADDn = 900 + n and SUBn = 905 + n therefore hold only
        /// up to n = 5; for n = 6 they would give 906 and 911.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_WITH_COUNT_LIMIT1 = 901;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_WITH_COUNT_LIMIT2 = 902;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_WITH_COUNT_LIMIT3 = 903;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_WITH_COUNT_LIMIT4 = 904;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_WITH_COUNT_LIMIT5 = 905;
        public const int CORE_BATTLE_FACTOR_ID_SUB_PROPERTY_WITH_COUNT_LIMIT1 = 906;
        public const int CORE_BATTLE_FACTOR_ID_SUB_PROPERTY_WITH_COUNT_LIMIT2 = 907;
        public const int CORE_BATTLE_FACTOR_ID_SUB_PROPERTY_WITH_COUNT_LIMIT3 = 908;
        public const int CORE_BATTLE_FACTOR_ID_SUB_PROPERTY_WITH_COUNT_LIMIT4 = 909;
        public const int CORE_BATTLE_FACTOR_ID_SUB_PROPERTY_WITH_COUNT_LIMIT5 = 910;
        public const int CORE_BATTLE_FACTOR_ID_ADD_PROPERTY_WITH_COUNT_LIMIT6 = 911;
        public const int CORE_BATTLE_FACTOR_ID_SUB_PROPERTY_WITH_COUNT_LIMIT6 = 912;

        // 触发AI类型
        public const int CORE_BATTLE_AI_TRIGGER_TYPE_PRE_ATTACK = 1; // 出手前
        /// <summary>
        /// AI trigger points 1 to 6. The AI event types further down overlap in meaning but not in
        /// numbering: dead is 4 here and 5 there, while round start is 3 and HP change 6 in both,
        /// so a value from one group cannot be passed as the other.
        /// </summary>
        public const int CORE_BATTLE_AI_TRIGGER_TYPE_POST_ATTACK = 2; // 出手后
        public const int CORE_BATTLE_AI_TRIGGER_TYPE_ROUND_START = 3; // 回合开始
        public const int CORE_BATTLE_AI_TRIGGER_TYPE_DEAD = 4; // 死亡时
        public const int CORE_BATTLE_AI_TRIGGER_TYPE_BE_ATTACKED = 5; // 被攻击时
        public const int CORE_BATTLE_AI_TRIGGER_TYPE_HP_CHANGE = 6; // 血量变化时

        // 普通事件类型
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_NULL = 0;
        /// <summary>
        /// Ordinary event codes run 0 to 10, with NULL = 0 and END = 10 as the bounds.
        /// </summary>
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_CHANGE_TURN = 1; // 交换回合
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_KILL = 2; // 击杀
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_SKIP = 3; // 陷入沉睡或冰冻
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_REVIVE_IMMEDIATELY_REVIVE = 4; // 用于判定决胜条件，和策划口径不一样
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_AIM_INVALID = 5; // 瞄准错误		
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_AIM_DEAD = 6; // 瞄准死亡
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_CONTROL_BREAK = 7; // 控制破除
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_IMPENDING_DEATH = 8; // 濒死触发
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_ALL_ATTACK_END = 9; // 终结技结束，有速度技能的需要用到这个事件结束终结技
        public const int CORE_BATTLE_NORMAL_EVENT_TYPE_END = 10; // 结束事件    

        // Factor回合类型
        public const int CORE_BATTLE_FACTOR_ROUND_TYPE_SELF_ROUND_COMPLETE = 0; // 自身回合完成	
        /// <summary>
        /// Factor round-counting modes 0 to 5; SELF_ROUND_COMPLETE_PRO at 5 is the higher-priority
        /// form of mode 0 and is numbered last rather than next to it.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ROUND_TYPE_ALL_ROUND = 1; // 双方回合结束		
        public const int CORE_BATTLE_FACTOR_ROUND_TYPE_UNLIMIT = 2; // 不限次数	
        public const int CORE_BATTLE_FACTOR_ROUND_TYPE_SELF_ROUND_START = 3; // 自身回合开始
        public const int CORE_BATTLE_FACTOR_ROUND_TYPE_SELF_SUMMON_ROUND_COMPLETE = 4; // 自身召唤物回合完成
        public const int CORE_BATTLE_FACTOR_ROUND_TYPE_SELF_ROUND_COMPLETE_PRO = 5; // 自身回合完成高优先级

        // 目标阵营类型
        public const int CORE_BATTLE_TARGET_CAMP_TYPE_SELF_CAMP = 0; // 自身阵营
        /// <summary>
        /// Target camp is relative: 0 is the acting side's own camp and 1 the opposing camp,
        /// whereas CAMP_ID_P1 and P2 name fixed sides with the same numbers. A 0 therefore means
        /// own side here but player camp 1 there.
        /// </summary>
        public const int CORE_BATTLE_TARGET_CAMP_TYPE_OPPOSITION_CAMP = 1; // 对方阵营		

        // 技能效果类型
        public const int CORE_BATTLE_EFFECT_TYPE_TARGET = 1; // 指定类型
        /// <summary>
        /// Effect target selections use 1 to 14, then 29 to 31, 39 to 47, and 99. Several share
        /// number and meaning with the AI target types below (7 to 12, 29, 31, 43).
        /// </summary>
        public const int CORE_BATTLE_EFFECT_TYPE_ALL = 2; // 所有类型
        public const int CORE_BATTLE_EFFECT_TYPE_SOURCE = 3; // 自身类型
        public const int CORE_BATTLE_EFFECT_TYPE_RANDOM_X_COUNT = 4; // 随机X个
        public const int CORE_BATTLE_EFFECT_TYPE_ALL_CAN_REVERSE = 5; // 所有类型 可以反转 用于LETS BATTLE
        public const int CORE_BATTLE_EFFECT_TYPE_ALL_EXCLUDE_SELF = 6; // 除自己外全体类型
        public const int CORE_BATTLE_EFFECT_TYPE_MAX_HP_PERCENT = 7; // 按HP百分比最大
        public const int CORE_BATTLE_EFFECT_TYPE_MIN_HP_PERCENT = 8; // 按HP百分比最小
        public const int CORE_BATTLE_EFFECT_TYPE_MAX_HP = 9; // 按HP值最大
        public const int CORE_BATTLE_EFFECT_TYPE_MIN_HP = 10; // 按HP值小大
        public const int CORE_BATTLE_EFFECT_TYPE_MAX_AD = 11; // 攻击力最大
        public const int CORE_BATTLE_EFFECT_TYPE_MAX_AP = 12; // 魔攻力最大
        public const int CORE_BATTLE_EFFECT_TYPE_MAX_SPEED = 13; // 速度最大
        public const int CORE_BATTLE_EFFECT_TYPE_ALL_EXCLUDE_TARGET = 14; // 除目标外的全体类型
        public const int CORE_BATTLE_EFFECT_TYPE_NEXT_ACTION = 29; // 下个行动
        public const int CORE_BATTLE_EFFECT_TYPE_FOLLOW_OWN = 30; // 跟随自身
        public const int CORE_BATTLE_EFFECT_TYPE_MAX_BASE_AD_EXCLUDE_SOURCE_X_COUNT = 31; // 攻击力最大排除自己按整数取
        public const int CORE_BATTLE_EFFECT_TYPE_RANDOM_X_TO_Y = 39; // 除自身外 随机X到Y个	
        public const int CORE_BATTLE_EFFECT_TYPE_OWN_SUMMON = 40; // 目标自身召唤物
        public const int CORE_BATTLE_EFFECT_TYPE_HERO_SIGN = 41; // 阵型特质（英雄印记）
        public const int CORE_BATTLE_EFFECT_TYPE_RANDOM_AWAKE_ONE = 42; // 随机增加当前未出战的一个角色能量
        public const int CORE_BATTLE_EFFECT_TYPE_MAX_DAMAGE = 43; // 目标最大伤害
        public const int CORE_BATTLE_EFFECT_TYPE_RANDOM_X_BE_CONTROL_CLEANALBLE = 44; // 随机选择可以被净化的X个单位
        public const int CORE_BATTLE_EFFECT_TYPE_GET_FROM_FACTOR = 45; // 从标记中取目标ID
        public const int CORE_BATTLE_EFFECT_TYPE_MAX_DAMAGE_X_COUNT = 46; // 最大伤害到X个目标
        public const int CORE_BATTLE_EFFECT_TYPE_HAS_FACTOR = 47; // 拥有状态X的敌方全体
        /// <summary>
        /// 99 repeats the previous selection and sits well apart from the other values, so
        /// extending the 39 to 47 block will not reach it.
        /// </summary>
        public const int CORE_BATTLE_EFFECT_TYPE_SAME_BEFORE = 99; // 同前一个

        // 技能作用范围
        public const int CORE_BATTLE_EFFECT_SCOPE_SOURCE_CAMP = 1; // 指定阵营
        /// <summary>
        /// Scopes 3 and 4 are the reversible forms of 1 and 2, so reversible scope = plain scope +
        /// 2: SOURCE_CAMP 1 pairs with 3 and TARGET_CAMP 2 with 4.
        /// </summary>
        public const int CORE_BATTLE_EFFECT_SCOPE_TARGET_CAMP = 2; // 对目标阵营
        public const int CORE_BATTLE_EFFECT_SCOPE_SOURCE_CAMP_CAN_REVERSE = 3; // 指定阵营支持反转
        public const int CORE_BATTLE_EFFECT_SCOPE_TARGET_CAMP_CAN_REVERSE = 4; // 对目标阵营支持反转

        // AI目标类型
        public const int CORE_BATTLE_AI_TARGET_TYPE_SPECIAL_CONFIG_ID = 1; // 特殊配置ID
        /// <summary>
        /// AI targets reuse the effect-type numbers for the same selections, so MAX_HP_PERCENT is 7
        /// and MAX_DAMAGE is 43 in both groups. 1 (special config ID) and 2 (self) differ: as
        /// effect types, 1 is a specified target and 2 is all.
        /// </summary>
        public const int CORE_BATTLE_AI_TARGET_TYPE_SELF = 2; // 自身
        public const int CORE_BATTLE_AI_TARGET_TYPE_MAX_HP_PERCENT = 7; // 按HP百分比最大
        public const int CORE_BATTLE_AI_TARGET_TYPE_MIN_HP_PERCENT = 8; // 按HP百分比最小
        public const int CORE_BATTLE_AI_TARGET_TYPE_MAX_HP = 9; // 按HP值最大
        public const int CORE_BATTLE_AI_TARGET_TYPE_MIN_HP = 10; // 按HP值小大
        public const int CORE_BATTLE_AI_TARGET_TYPE_MAX_AD = 11; // 攻击力最大
        public const int CORE_BATTLE_AI_TARGET_TYPE_MAX_AP = 12; // 魔攻力最大	
        public const int CORE_BATTLE_AI_TARGET_TYPE_NEXT_ACTION = 29; // 下个行动
        /// <summary>
        /// 31 here is the maximum base attack without status effects; effect type 31 is the
        /// max-base-AD choice that also excludes the source and takes an integer count.
        /// </summary>
        public const int CORE_BATTLE_AI_TARGET_TYPE_MAX_BASE_AD = 31; // 攻击力最大 无状态计算
        public const int CORE_BATTLE_AI_TARGET_TYPE_MAX_DAMAGE = 43; // 目标最大伤害

        // 技能类型
        public const int CORE_BATTLE_SKILL_TYPE_NULL = 0; // 无
        /// <summary>
        /// Skill type numbers do not follow the initiative index: INITIATIVE_1 is 2, INITIATIVE_2
        /// is 3, INITIATIVE_3 is 6 and INITIATIVE_4 to 7 are 13 to 16. The normal attacks likewise
        /// split across 1, 11 and 12.
        /// </summary>
        public const int CORE_BATTLE_SKILL_TYPE_NORMAL = 1; // 普通攻击
        public const int CORE_BATTLE_SKILL_TYPE_INITIATIVE_1 = 2; // 主动
        public const int CORE_BATTLE_SKILL_TYPE_INITIATIVE_2 = 3; // 终结	
        public const int CORE_BATTLE_SKILL_TYPE_PASSIVE = 4; // 被动
        public const int CORE_BATTLE_SKILL_TYPE_HIDE = 5; // 隐藏
        public const int CORE_BATTLE_SKILL_TYPE_INITIATIVE_3 = 6; // 隐藏但计算在8技能内
        public const int CORE_BATTLE_SKILL_TYPE_MICROCOSM_HIDE = 7; // 微宇宙
        public const int CORE_BATTLE_SKILL_TYPE_REPLACE_HIDE = 8; // 替换伤害类隐藏
        public const int CORE_BATTLE_SKILL_TYPE_GUARD_FORCE = 9; // 守护之力		
        public const int CORE_BATTLE_SKILL_TYPE_ELEMENT = 10; // 元素技
        public const int CORE_BATTLE_SKILL_TYPE_NORMAL_2 = 11; // 普通攻击2
        public const int CORE_BATTLE_SKILL_TYPE_NORMAL_3 = 12; // 普通攻击3
        public const int CORE_BATTLE_SKILL_TYPE_INITIATIVE_4 = 13; // 主动技能4真终结
        public const int CORE_BATTLE_SKILL_TYPE_INITIATIVE_5 = 14; // 主动技能5额外技能
        public const int CORE_BATTLE_SKILL_TYPE_INITIATIVE_6 = 15; // 主动技能6真终结2
        public const int CORE_BATTLE_SKILL_TYPE_INITIATIVE_7 = 16; // 主动技能7额外技能2

        /// <summary>
        /// Element types start at 1, so 0 is not an element; the Poseidon stamp factors 415 to 417
        /// follow the same sea, ice, thunder order.
        /// </summary>
        public const int CORE_BATTLE_POSEIDON_ELEMENT_TYPE_SEA = 1; // 海神技能 - 海洋
        public const int CORE_BATTLE_POSEIDON_ELEMENT_TYPE_ICE = 2; // 冰系
        public const int CORE_BATTLE_POSEIDON_ELEMENT_TYPE_THUNDER = 3; // 雷系

        // 技能子类型
        public const int CORE_BATTLE_SKILL_SUB_TYPE_DAMAGE = 0x00000001;
        /// <summary>
        /// Skill sub-types are single bits (0x01 to 0x20), so a skill can carry several at once:
        /// DAMAGE | SINGLE = 0x11 = 17. Test one with (value &amp; flag) != 0, since 17 equals
        /// neither flag.
        /// </summary>
        public const int CORE_BATTLE_SKILL_SUB_TYPE_DIRECT = 0x00000002;
        public const int CORE_BATTLE_SKILL_SUB_TYPE_PASSIVE_DEAD = 0x00000004;
        public const int CORE_BATTLE_SKILL_SUB_TYPE_PASSIVE_CHANGE_BATTLE = 0x00000008;
        public const int CORE_BATTLE_SKILL_SUB_TYPE_SINGLE = 0x00000010; // 单体技能
        public const int CORE_BATTLE_SKILL_SUB_TYPE_MULTI = 0x00000020; // 群体技能

        // 阵营ID
        public const int CORE_BATTLE_CAMP_ID_P1 = 0; // 玩家阵营1
        /// <summary>
        /// Fixed camp indices: P1 = 0 and P2 = 1 fit an array of CAMP_COUNT = 2, and NONE = 2 fits
        /// only arrays of MAX_CAMP_COUNT = 3.
        /// </summary>
        public const int CORE_BATTLE_CAMP_ID_P2 = 1; // 玩家阵营2
        public const int CORE_BATTLE_CAMP_ID_NONE = 2; // 无阵营		

        // 事件类型
        public const int CORE_BATTLE_RESULT_EVENT_TYPE_NULL = 0; // 无
        /// <summary>
        /// Result event kinds 0 to 4, with NULL first and END last.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_TYPE_ADD = 1; // 添加
        public const int CORE_BATTLE_RESULT_EVENT_TYPE_REMOVE = 2; // 移除
        public const int CORE_BATTLE_RESULT_EVENT_TYPE_CONDITION_ON = 3; // 触发条件
        public const int CORE_BATTLE_RESULT_EVENT_TYPE_END = 4; // 结束


        // 结束原因
        public const int CORE_BATTLE_END_EVENT_TYPE_NONE = 0; // 无
        /// <summary>
        /// End reasons: 0 none, then P1_WIN = 1 and P2_WIN = 2. The time-out group below numbers
        /// the same outcomes from 0, so P1 winning is 1 here but 0 there; converting between them
        /// needs a +1 offset.
        /// </summary>
        public const int CORE_BATTLE_END_EVENT_TYPE_P1_WIN = 1; // 玩家阵营1胜利
        public const int CORE_BATTLE_END_EVENT_TYPE_P2_WIN = 2; // 玩家阵营2胜利

        // 超时判定
        public const int CORE_BATTLE_TIME_OUT_JUDGE_TYPE_P1_WIN = 0;
        /// <summary>
        /// Time-out outcomes 0 and 1 equal the camp IDs CAMP_ID_P1 and CAMP_ID_P2, and 2 settles
        /// the result by comparing HP instead of naming a winner.
        /// </summary>
        public const int CORE_BATTLE_TIME_OUT_JUDGE_TYPE_P2_WIN = 1;
        public const int CORE_BATTLE_TIME_OUT_JUDGE_TYPE_COMPARE_HP = 2;

        // 自动战斗类型
        public const int CORE_BATTLE_ACTION_TYPE_MANUAL = 0; // 手动战斗
        /// <summary>
        /// Zero is manual battle, so a default-initialised action-type field reads as manual.
        /// </summary>
        public const int CORE_BATTLE_ACTION_TYPE_AUTO = 1; // 自动战斗
        public const int CORE_BATTLE_ACTION_TYPE_DO_NOT = 2; // 禁止战斗
        public const int CORE_BATTLE_ACTION_TYPE_SERVER_AUTO_AND_CLIENT_MANUAL = 3; // 服务器自动,客户端手动

        // 玩家输入宏定义
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_SUCCESS = 0; // 成功
        /// <summary>
        /// Input check results: 0 is success and each value from 1 to 16 names one failure reason,
        /// so any nonzero value is a rejection.
        /// </summary>
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_OPERATOR_INDEX_ERROR = 1; // 操作单位不存在
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_SOURCE_ID_NOT_EXIST = 2; // 操作英雄不存在
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_ACTION_ID_NOT_MATCH = 3; // 操作回合不匹配
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_SKILL_IS_COOL_DOWN = 4; // 技能冷却
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_ENERGY_NOT_ENOUGH = 5; // 能量不足
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_TARGET_ID_ERROR = 6; // 目标ID错误
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_FIGHT_NOT_BEGIN = 7; // 战斗未开始
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_FIGHT_HAS_RESULT = 8; // 战斗已经有结果
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_TARGET_ID_COUNT_ERROR = 9; // 选择目标ID数量错误
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_HAS_NO_VALID_TARGET = 10; // 技能的有效目标
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_INVALIDATE_COMMAND_TYPE = 11; // 错误的命令类型
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_CAMP_ID_NOT_MATCH = 12; // 阵营ID不匹配
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_USE_CONDITION_ERROR = 13; // 使用技能条件错误
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_SEQUENCE_ERROR = 14; // 战力序号无效
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_ALL_ATTACK_NOT_READY = 15; // 终结技未准备好
        public const int CORE_BATTLE_INPUT_ERROR_TYPE_ALL_ATTACK_USED = 16; // 终结技已经使用过（不会出现，判断过滤了）

        // FACTOR自定义效果
        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_NORMAL = 1; // 无效果
        /// <summary>
        /// Factor custom effects 1 to 12; several come in adjacent pairs, microcosm seal and unseal
        /// (7, 8), team-halo seal and unseal (9, 10), and transform-ex execute and check (11, 12),
        /// the second of each one above its partner.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_EXPLODE = 2; // 状态强制爆炸

        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_RESET_CONDITION = 3; // 状态重置条件
        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_ON_ACTOR_DEAD = 4; // 状态执行无视作用单位死亡

        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_DOT = 5; // 状态DOT效果

        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_LEFT_ONE = 6; // 状态强制保留1点血特殊效果

        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_MICROCOSM_SEAL = 7; // 微宇宙封印
        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_MICROCOSM_UNSEAL = 8; // 微宇宙解封印

        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_MICROCOSM_SEAL_TEAM_HALO = 9; // 微宇宙封印光环效果
        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_MICROCOSM_UNSEAL_TEAM_HALO = 10; // 微宇宙解封印光环效果

        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_TRANSFORM_EX = 11; // 转化为 状态执行
        public const int CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_CHECK_TRANSFORM_EX = 12; // 转化为 状态生效判定
                                                                                        // 回合执行结果事件数据类型
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_NULL = 0;
        /// <summary>
        /// Per-event payload kinds, 0 to 150 plus the guard-force ones from 801. Besides 23 and 29
        /// noted inline, 3, 12, 30, 45, 47, 48, 54 and 115 are unassigned.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_DAMAGE = 1; // 伤害
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_RECOVER = 2; // 治疗
        /// <summary>
        /// 4 follows RECOVER = 2, leaving 3 unassigned.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TRIGGER_SKILL = 4; // 触发技能
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CHANGE_SCENE = 5; // 切换战场
        /// <summary>
        /// These numbers are separate from factor IDs: BIND is 6 here but 40 as a factor, and
        /// CHANGE_SCENE is 5 here but 70 as a factor.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_BIND = 6; // 束缚
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_BLACK_HOLE = 7; // 黑洞
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TARGET_REDIRECT = 8; // 目标转移
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_EJECT = 9; // 弹射
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_THORNS_CONNECT = 10; // 荆棘连接
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CIRRUS_CONNECT = 11; // 连接
        /// <summary>
        /// 13 follows CIRRUS_CONNECT = 11, leaving 12 unassigned.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SLEEP = 13; // 昏睡
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ENERGY_ADD = 14; // 能量变化
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REDUCE_SKILLENERY = 15; // 减少技能能量
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CONSUME_HP = 16; // 消耗Hp
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PROPERTY_STREAM = 17; // 数据流(AD
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SINGING_TAG = 18; // 唱歌
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ADD_SUMMON = 19; // 添加召唤物
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_BE_ATTACK_COUNT = 20; // 添加被攻击次数计数
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REMOVE_SUMMON = 21; // 删除召唤物
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ENERGY_LEND = 22; // 战力借取属性值
                                                                              //排除23，23为TRIGGER_AI 无需播放		
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_IMMEDIATELY_REVIVE = 24; // 立即复活
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WITH_STAND = 25; // 我与这朕同在
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WITH_STAND_TAG = 26; // WITHSTAND_Tag
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_DOT_DAMAGE = 27; // DOT伤害
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_MOVE_FACTOR_ON_DEAD = 28; // 死亡移动光环
                                                                                      // 29为SUMMON状态事件
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WRAITHS_BLEW = 31; // 怨魂的召唤
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WRAITHS = 32; // 标记怨魂
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_DEATH_CALL = 33; // 死神的召唤
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_DODGE = 34; // 闪避
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_COMBO = 35; // 连击
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_FROZEN = 36; // 冻结
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ADD_FACTOR_ON_FROZEN = 37; // 根据状态添加状态
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ABSORB_SUMMON = 38; // 吸收召唤物
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ADD_FACTOR_BY_PROBABILITY = 39; // ADD_FACTOR_ON_PROBABILITY
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_FAKE_DEATH = 40; // 假死
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PREDICTION = 41; // 预言
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CLEAN = 42; // 晚间效果解除
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PRAYER = 43; // 祈祷
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_BACK_TRACKING = 44; // 回溯
        /// <summary>
        /// 46 follows BACK_TRACKING = 44 and is followed by 49, so 45, 47 and 48 are unassigned.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SHIELD_WALL = 46; // 护盾墙
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SCARLET_NEEDLE_EXPLODE = 49; // 绯红咬噬
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SCARLET_NEEDLE_DAMAGE = 50; // 绯红之刃
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ENERGY_REDUCE = 51; // 战力减少
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CALCULATE = 52; // 计算类型
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REFLECT = 53; // 伤害反射
        /// <summary>
        /// 55 follows REFLECT = 53, leaving 54 unassigned.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REPLACE_HURT_ANIMATION = 55; // 替换受击动作
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REPLACE_RETURN_ANIMATION = 56; // 替换回位动作
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_FORCE_BREAK_BY_ACTION_TRIGGER = 57; // 行动强制中断
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REPLACE_CURRENT_ANIMATION = 58; // 替换当前动作效果
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REDUCE_ACTION_TIME = 59; // 减行动时间
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PHOENIX_NIRVANA = 60; // 涅槃重生
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_HATRED_KILL = 61; // 灭敌仇恨
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_BEFORE_ATTACK_ANIMATION = 62; // 攻击前播放的动作
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ENERGY_ADD_COST = 63; // 战力增加并扣除
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WING_SPLASH_DISPLAY = 64; // 羽翼溅射表现
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REVIVE_UNDEAD = 65; // 不死转复活
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CHANGE_UNDEAD = 66; // 改变不死的状态(开始环节修改，改变表现用此事件)
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REPLACE_SKILL = 67; // 替换技能
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TRIGGER_FIRE_DOT_DAMAGE = 68; // 出手触发点燃dot伤害
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ADD_SKILL_BEFORE_ACTION = 69; // 出手前添加技能
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_MICROCOSM = 70; // 微宇宙
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_HP_WITH_STAND = 71; // 我与这朕同在
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_RANDOM_ADD_DEFENCE = 72; // 随机暗选防御力
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CRYSTAL_GOWN = 73; // 水晶长袍
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_BLOOD_POOL_DAMAGE = 74; // 血池伤害
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_AVOID_CONTROL = 75; // 控制免疫
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REVIVE = 76; // 复活
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_HP_CHANGE = 77; // 改变血量
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_LEAD_STAMP = 78; // 印记
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_RANDOM_TARGET = 79; // 随机选择
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REMOVE_FACTOR = 80; // 移除状态
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ABSORB_SHIELD_WALL = 81; // 吸收护盾墙护盾值
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_UNDEAD = 82; //不死
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_MICROCOSM_SHIELD_WALL = 83; // 微宇宙护盾墙ID	
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CLONE = 84; // 克隆
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_DRAGON_NUMEROUS = 85; // 龙之群星
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_DRAGON_NUMEROUS_DISPLAY = 86; // 龙之群星展示		
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TIGER_STAMP = 87; // 虎符标记	
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TIGER_WITH_STAND = 88; // 我与虎符同在
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CHANGE_ACTOR_ON_DEAD = 89; // 替换角色
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GOD_FETTER = 90; // 神之束缚
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_BANISH = 91; // 流放
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_RANDOM_TARGET_DAMAGE = 92; // 随机目标被伤害
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WIND_SHIELD = 93; // 风刃护盾
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SWALLOW = 94; // 吞噬
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SWALLOW_STAMP = 95; // 吞噬标记
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_DISTORTION = 96; // 扭曲		
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SHADOW = 97; // 影子
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PISCES_PASSIVE = 98; // 双鱼座被动
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PISCES_SPEICAL_DISPLAY = 99; // 双鱼座特殊表现
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GEM_DISPLAY = 100; // 光辉结界宝石展示
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GEM_BLING_REVIVE = 101; // 光之重生
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ANDROMEDA_DAMAGE = 102; // 仙女仙女座宝石伤害
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_STAMP_DISPLAY = 103; // 仙女座印记展示
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_KILL_ADD_HIT_COUNT_COMBO = 104; // 击杀增加连击次数
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ADD_PROPERTY_BY_CLEAN = 105; // 净化获得属性
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_BURN_DEAD = 106; // 死亡燃烧提示
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WIND_DISPLAY = 107; // 展示专用，不会出现在结果中
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_EFFECT_RESIST = 108; // 免疫
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_FUSION = 109; // 融合
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_FISSION = 110; // 分裂	
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TRANSFORM = 111; // 变形（改角色surface）
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_FUSION_REVIVE = 112; // 融合复活
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TWINS_REVIVE = 113; // 孪生命运
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_NAUGHTY = 114; // 你敢
        /// <summary>
        /// 116 follows NAUGHTY = 114, leaving 115 unassigned.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PETAL = 116; // 花瓣标记
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PETAL_COMBO = 117; // 连击
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ADD_FACTOR_ON_COMPARE_SPEED_PASSIVE = 118; // 速度判定添加状态
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_MICROCOSM_SEAL_SEED = 119; // 微宇宙封印种子
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WAIT_IDLE = 120; // 待机
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SPORE = 121; // 孢子
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PEARL = 122; // 珠圆玉润
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PEARL_COMBO = 123; // 珠圆玉润连击ID
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TYRANTS = 124; // 霸凌
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_MIND_HUNTING = 125; // 猎心者
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_POSEIDON_ELEMENT_LIMIT = 126; // 海神元素限制
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_ICE_ARMOR = 127; // 冰铠
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_LOOP_ACTION = 128; // 循环调用
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_LIGHTING_COMBO = 129; // 雷霆连击日志
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CHANGE_SOURCE_PLAYER = 130; // CHANGE_SOURCE_PLAYER
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TAUNT = 131; // 嘲讽
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_EMPTY = 132; // 空事件，为了展示
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_AUSPICIOUS_PASSIVE = 133; // 波罗奇雅之奢被动
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CREATE_ACTOR = 134; //创建角色
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_REVERSE_PROPERTY = 135; // 负翻状态
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CYGNE_STAMP = 136;	//天鹅星印记
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WIND_DISPLAY_ADV = 137;	//风门特殊效果
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TIRED = 138;	// 疲倦
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_CHANGE_MAX_HP = 139;	// 变更HP上限
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_KILL_GOD_INTENTION = 140;	// 诸神的意志
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_WORM_BIND = 141;	// 虫洞拉扯
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_KILL_ALL = 142;	// 死亡造成所有召唤物消失
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_MERCILESS_KILLING = 143;	// 赶尽杀绝
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_TRANSFORM_EX = 144;	// 转换实际上是 执行状态
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_SHAKA_DAMAGE = 145; // 修玛伽无垢
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_PHOENIX_NIRVANA_TRUE = 146; // 斐尼克斯涅槃效果
        /// <summary>
        /// The lion-heart entries after it continue the sequence at 148 to 150.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_UPDATE_PROGRESS = 147; // 进度变化通知

        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_LION_HEART_DAMAGE = 148; // 狮心之魂日志ID	
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_LION_HEART_HIT_COUNT = 149; // 狮心之魂击中次数日志ID
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_LION_HEART_PORGRESS = 150; // 狮心之魂破盾进度

        // 守护之力
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GUARD_FORCE_RECOVER = 801; // 愿力增加表现		
        /// <summary>
        /// Guard-force result events run 801 to 807 after the jump from 150. LETS_BATTLE_DISPLAY
        /// (806) and LETS_BATTLE_PRE_DISPLAY (807) carry the same note text but are different
        /// codes.
        /// </summary>
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GUARD_FORCE_DAMAGE = 802; // 守护之力伤害表现
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GUARD_FORCE_SKILL_MISS = 803; // 守护之力MISS判定
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GUARD_FORCE_ENERGY_TRANSFER = 804; // 愿力转换能量表现
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GUARD_FORCE_LETS_BATTLE = 805; // 勇者之贺
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GUARD_FORCE_LETS_BATTLE_DISPLAY = 806; // 勇者之贺交换表现
        public const int CORE_BATTLE_RESULT_EVENT_DATA_TYPE_GUARD_FORCE_LETS_BATTLE_PRE_DISPLAY = 807; // 勇者之贺交换表现

        // 沉睡子类型
        public const int CORE_BATTLE_FACTOR_ID_SLEEP_TYPE_SHALLOW_SLEEP = 0; //状态沉睡 浅眠--被打醒
        /// <summary>
        /// Sleep sub-types: 0 shallow and 1 deep, so a zero-initialised sleep type reads as
        /// shallow.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_SLEEP_TYPE_DEEP_SLEEP = 1; //状态沉睡 深睡--无法行动

        // 沉睡状态类型
        public const int CORE_BATTLE_FACTOR_ID_SLEEP_STATUS_ALL = 0; // 全体沉睡
        /// <summary>
        /// Sleep status uses the same values 0 and 1 as the sleep sub-types but is a separate
        /// grouping: 0 means all asleep, not shallow sleep.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ID_SLEEP_STATUS_PART = 1; // 部分沉睡(包括微宇宙沉睡和PLANEEX沉睡)

        /// <summary>
        /// Factor type bits 0x01 to 0x20 combine with OR. CONTROL_T1 | CONTROL_T2 is 0x0C = 12,
        /// which is not CONTROL_T3 (0x10), so the combined seal is its own bit rather than both
        /// single seals set; test each with (type &amp; flag) != 0.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_TYPE_BUFF = 0x00000001; // 增益状态
        public const int CORE_BATTLE_FACTOR_TYPE_DEBUFF = 0x00000002; // 减益状态
        public const int CORE_BATTLE_FACTOR_TYPE_CONTROL_T1 = 0x00000004; // 封印技能
        public const int CORE_BATTLE_FACTOR_TYPE_CONTROL_T2 = 0x00000008; // 封印终结技
        public const int CORE_BATTLE_FACTOR_TYPE_CONTROL_T3 = 0x00000010; // 封印技能及终结
        public const int CORE_BATTLE_FACTOR_TYPE_CONTROL_T4 = 0x00000020; // 焦点影响全技能

        /// <summary>
        /// Energy-add triggers 0 to 2; 0, on add, is what a zero-initialised field reads as.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_ENERGY_ADD_TRIGGERTYPE_ON_ADD = 0; // 添加时增加战力
        public const int CORE_BATTLE_FACTOR_ENERGY_ADD_TRIGGERTYPE_ON_EVERY_TURN = 1; // 每个回合增加战力
        public const int CORE_BATTLE_FACTOR_ENERGY_ADD_TRIGGERTYPE_ON_FIRST_TURN = 2; // 首次出手时增加战力

        /// <summary>
        /// Hero sign IDs are sparse: 6 and 8, then 21 to 28. SEA and ICE do not equal the
        /// POSEIDON_ELEMENT_TYPE values for sea (1) and ice (2).
        /// </summary>
        public const int CORE_BATTLE_HERO_SIGN_ID_SEA = 6; // 海
        public const int CORE_BATTLE_HERO_SIGN_ID_ICE = 8; // 冰

        public const int CORE_BATTLE_HERO_SIGN_ID_ATHENA = 21; // 雅典娜螺旋阵
        public const int CORE_BATTLE_HERO_SIGN_ID_BLACK = 22; // 黑暗
        public const int CORE_BATTLE_HERO_SIGN_ID_AD = 23; // 4物理	
        public const int CORE_BATTLE_HERO_SIGN_ID_AP = 24; // 4魔法
        public const int CORE_BATTLE_HERO_SIGN_ID_MIND_HUNTING_DISABLE = 25; // 猎手无力
        public const int CORE_BATTLE_HERO_SIGN_ID_POSEIDON = 26; // 海神血脉
        public const int CORE_BATTLE_HERO_SIGN_ID_MAX_HP = 27; // 生命荣光
        public const int CORE_BATTLE_HERO_SIGN_ID_IGNORE_CRITICAL_LEVEL = 28; // 至暗之夜，无视暴击率

        // 状态清除类型
        public const int CORE_BATTLE_FACTOR_CLEAR_TYPE_DEAD = 0x00000001; // 死亡清除
        /// <summary>
        /// Clearing reasons are bits, DEAD 0x01 and CHANGE_BATTLE 0x02, so 0x03 means both.
        /// FACTOR_REMOVE_TYPE at the end numbers the same two reasons as DEAD = 2 and CHANGE_BATTLE
        /// = 4, so a mask from one group cannot be tested against the other.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_CLEAR_TYPE_CHANGE_BATTLE = 0x00000002; // 替换出战清除

        // 全力一击类型
        public const int CORE_BATTLE_CAN_ALL_ATTACK_TYPE_NONE = 0; // 不能全力一击
        /// <summary>
        /// Zero means the all-attack cannot be used, so an unset value disables it.
        /// </summary>
        public const int CORE_BATTLE_CAN_ALL_ATTACK_TYPE_CAN = 1; // 可以全力一击
        public const int CORE_BATTLE_CAN_ALL_ATTACK_TYPE_ONLY_CAN = 2; // 只能用全力一击

        // 护盾墙类型
        public const int CORE_BATTLE_SHIELD_WALL_TYPE_CHANGEHP = 1; // 增血护盾
        /// <summary>
        /// Shield walls are 1 for HP-adding and 2 for fixed; 0 is not a shield wall type.
        /// </summary>
        public const int CORE_BATTLE_SHIELD_WALL_TYPE_FIX = 2; // 固有护盾

        // 主力战力和助攻战力类型
        public const int CORE_BATTLE_ASSIST_FIGHT_ACTOR_TYPE_NONE = 0; // 默认
        public const int CORE_BATTLE_ASSIST_FIGHT_ACTOR_TYPE_SPONSOR = 1; // 主战斗力
        public const int CORE_BATTLE_ASSIST_FIGHT_ACTOR_TYPE_FOLLOW = 2; // 助攻战斗力

        // 命令事件相关定义
        public const int CORE_BATTLE_COMMAND_EVENT_TYPE_AUTO = 1; // 自动指令
        /// <summary>
        /// Command events run 1 to 7, so 0 is not a command type; ALL_ATTACK (6) and GUARD_FORCE
        /// (7) are the last two.
        /// </summary>
        public const int CORE_BATTLE_COMMAND_EVENT_TYPE_MANUAL = 2; // 手动指令
        public const int CORE_BATTLE_COMMAND_EVENT_TYPE_ADJUST_ALTERNATE = 3; // 调整出场或者补位
        public const int CORE_BATTLE_COMMAND_EVENT_TYPE_AIM = 4; // 瞄准
        public const int CORE_BATTLE_COMMAND_EVENT_TYPE_AI_SKILL = 5; // AI技能
        public const int CORE_BATTLE_COMMAND_EVENT_TYPE_ALL_ATTACK = 6; // 终结技命令事件
        public const int CORE_BATTLE_COMMAND_EVENT_TYPE_GUARD_FORCE = 7; // 守护之力命令事件

        // 攻击类型
        public const int CORE_BATTLE_ATTACK_TYPE_NORMAL = 0x00000001; //普攻	
        /// <summary>
        /// Attack types are bits 0x01 to 0x08, so one attack can be flagged as several kinds at
        /// once, for example NORMAL | BREAK_SLEEP = 0x05.
        /// </summary>
        public const int CORE_BATTLE_ATTACK_TYPE_BE_ATTACKED = 0x00000002; //被击		
        public const int CORE_BATTLE_ATTACK_TYPE_BREAK_SLEEP = 0x00000004; //打醒
        public const int CORE_BATTLE_ATTACK_TYPE_FROST_STAMP = 0x00000008; // 冰爆

        // crc索引
        public const int CORE_BATTLE_CRC_INDEX_P1_INDEX1 = 1;
        /// <summary>
        /// CRC slot indices: P1 takes 1 to 3 and P2 takes 4 to 6, so P2's nth index is P1's nth
        /// index + 3; slot 0 is unnamed and all six fit below MAX_CRC_COUNT = 10.
        /// </summary>
        public const int CORE_BATTLE_CRC_INDEX_P1_INDEX2 = 2;
        public const int CORE_BATTLE_CRC_INDEX_P1_INDEX3 = 3;
        public const int CORE_BATTLE_CRC_INDEX_P2_INDEX1 = 4;
        public const int CORE_BATTLE_CRC_INDEX_P2_INDEX2 = 5;
        public const int CORE_BATTLE_CRC_INDEX_P2_INDEX3 = 6;

        // 决胜条件配置
        public const int CORE_BATTLE_WIN_CONDITION_TYPE_HP = 1; // 0号角色血量W成
        /// <summary>
        /// Win conditions run 1 to 5; 0 names no condition.
        /// </summary>
        public const int CORE_BATTLE_WIN_CONDITION_TYPE_ACTOR_COUNT = 2; // 剩余出场角色个数大于等于
        public const int CORE_BATTLE_WIN_CONDITION_TYPE_ACTOR_DEAD = 3; // 剩余出场角色有
        public const int CORE_BATTLE_WIN_CONDITION_TYPE_NPC_DEAD_OR_NORMAL_ACE = 4; // NPC死亡或者正常角色个数大于等于
        public const int CORE_BATTLE_WIN_CONDITION_TYPE_NORMAL_ACE = 5; //士气高昂

        // AI事件类型
        public const int CORE_BATTLE_AI_EVENT_TYPE_WAIT_ACTION = 1; // 等待行动
        /// <summary>
        /// AI events 1 to 8. Against AI_TRIGGER_TYPE, where dead is 4 and be-attacked 5, here hurt
        /// is 4 and dead 5; IMPENDING_DEATH = 8 equals NORMAL_EVENT_TYPE_IMPENDING_DEATH = 8.
        /// </summary>
        public const int CORE_BATTLE_AI_EVENT_TYPE_ACTION_COMPLETE = 2; // 行动完成
        public const int CORE_BATTLE_AI_EVENT_TYPE_ROUND_START = 3; // 回合开始
        public const int CORE_BATTLE_AI_EVENT_TYPE_HURT = 4; // 受伤
        public const int CORE_BATTLE_AI_EVENT_TYPE_DEAD = 5; // 死亡
        public const int CORE_BATTLE_AI_EVENT_TYPE_HP_CHANGE = 6; // 血量变化
        public const int CORE_BATTLE_AI_EVENT_TYPE_ACTOR_COUNT_CHANGE = 7; // 角色数量发生变化
        public const int CORE_BATTLE_AI_EVENT_TYPE_IMPENDING_DEATH = 8; // 濒死


        // AI行为类型
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_ADD_BUFF = 1; // 施加BUFF
        /// <summary>
        /// AI behaviours 1 to 9. Impending death is 6 here but 8 as an AI event, and killing
        /// summons is 7 here but 142 as RESULT_EVENT_DATA_TYPE_KILL_ALL.
        /// </summary>
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_USE_SKILL = 2; // 使用技能
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_BUBBLE = 3; // 泡泡说话
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_TRANSFORM = 4; // 变身
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_RUN_AWAY = 5; // 逃跑
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_IMPENDING_DEATH = 6; // 濒死
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_KILL_ALL = 7; // 杀死相关召唤物
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_ADD_MONSTER = 8; // 召唤怪物
        public const int CORE_BATTLE_AI_BEHAVIOR_TYPE_DISABLE_BUBBLE = 9; // 禁止泡泡说话


        // 复活类型添加属性类型
        public const int CORE_BATTLE_REVIVE_TYPE_NONE = 0;
        /// <summary>
        /// Revive kinds 0 to 6, with 0 meaning none. Several have factor counterparts under other
        /// numbers, for example IMMEDIATELY 1 with FACTOR_ID_IMMEDIATELY_REVIVE 86, PHOENIX_NIRVANA
        /// 2 with 187, and TWINS_REVIVE 6 with 360.
        /// </summary>
        public const int CORE_BATTLE_REVIVE_TYPE_IMMEDIATELY = 1; // 不死
        public const int CORE_BATTLE_REVIVE_TYPE_PHOENIX_NIRVANA = 2; // 涅槃
        public const int CORE_BATTLE_REVIVE_TYPE_UNDEAD = 3; // 不死表现
        public const int CORE_BATTLE_REVIVE_TYPE_RETURN = 4; // 轮回
        public const int CORE_BATTLE_REVIVE_TYPE_CHANGE_ACTOR = 5; // 替换角色
        public const int CORE_BATTLE_REVIVE_TYPE_TWINS_REVIVE = 6; // 孪生命运

        // 使用技能条件类型
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_ABOVE_HP = 1;
        /// <summary>
        /// Use-skill conditions 1 to 13 and 15; 14 is unassigned, so ENERGY_COST_LIMIT is not the
        /// next number after LESS_TO_OPPOSITION_ACTOR_COUNT.
        /// </summary>
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_HAS_SUMMON = 2;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_NOT_SELF_ONLY = 3;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_NON_NORMAL_SKILL = 4;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_NEED_HATRED = 5;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_NEED_UNDEAD = 6;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_WAIT_REPLACE_SKILL = 7;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_NO_ABSORB_PROPERTY = 8;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_NEED_DEAD = 9;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_NEED_FACTOR = 10;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_NO_FACTOR = 11;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_GREATER_OR_EQUAL_TO_ROUND = 12;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_LESS_TO_OPPOSITION_ACTOR_COUNT = 13;
        public const int CORE_BATTLE_USE_SKILL_CONDITION_TYPE_ENERGY_COST_LIMIT = 15;

        // 选择目标类型
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF = 1;
        /// <summary>
        /// Target choices 1 to 14; 1 is self only, and several later values narrow a camp choice by
        /// excluding self (4, 10), summons (6, 9) or both (7).
        /// </summary>
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_OPPOSITION_CAMP = 2;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP = 3;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP_EXCLUDE_SELF = 4;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_ALL = 5;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP_EXCLUDE_SUMMON = 6;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP_EXCLUDE_SUMMON_AND_SELF = 7;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP_UNDEAD = 8;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_OPPOSITION_CAMP_EXCLUDE_SUMMON = 9;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_ALL_EXCLUDE_SELF = 10;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_MIND_HUNTING_ENABLE = 11;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_LETS_BATTLE_ENABLE = 12;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_HADISI_SHARE_ENABLE = 13;
        public const int CORE_BATTLE_CHOOSE_TARGET_TYPE_LION_HEART = 14;

        // 召唤物类型
        public const int CORE_BATTLE_SUMMON_POS_TYPE_FRONT = 0; // 靠前
        /// <summary>
        /// Summon placement codes 0 to 4; 0 is plain front placement, so an unset value picks it.
        /// </summary>
        public const int CORE_BATTLE_SUMMON_POS_TYPE_CAMP_FRONT = 1; // 阵营靠前
        public const int CORE_BATTLE_SUMMON_POS_TYPE_AROUND = 2; // 目标前后
        public const int CORE_BATTLE_SUMMON_POS_TYPE_FRONT_TWO = 3; // 阵营 可以靠前2个
        public const int CORE_BATTLE_SUMMON_POS_TYPE_FRONT_ONLY = 4; // 阵营 必须第一个

        // 角色类型
        public const int CORE_BATTLE_ACTOR_TYPE_NORMAL = 0;
        /// <summary>
        /// Actor types are 0 normal and 1 summon; the sub-types below start at 1, so 0 as a
        /// sub-type names nothing.
        /// </summary>
        public const int CORE_BATTLE_ACTOR_TYPE_SUMMON = 1;

        public const int CORE_BATTLE_ACTOR_SUB_TYPE_NPC = 1;
        public const int CORE_BATTLE_ACTOR_SUB_TYPE_SUMMON_EX = 2;

        // 涅槃类型
        public const int CORE_BATTLE_NIRVANA_TYPE_NONE = 0;
        /// <summary>
        /// Nirvana progress is ordered 0 none, 1 wait, 2 nirvana.
        /// </summary>
        public const int CORE_BATTLE_NIRVANA_TYPE_WAIT = 1;
        public const int CORE_BATTLE_NIRVANA_TYPE_NIRVANA = 2;


        // 涅槃类型
        public const int CORE_BATTLE_NIRVANA_TRUE_TYPE_NORMAL = 0; // 普通
        /// <summary>
        /// The true-nirvana forms reuse 0 to 2 under the same heading text as the group above but
        /// are a different set: 2 is PHOENIX here and NIRVANA there.
        /// </summary>
        public const int CORE_BATTLE_NIRVANA_TRUE_TYPE_FIRE = 1; // 火变形体
        public const int CORE_BATTLE_NIRVANA_TRUE_TYPE_PHOENIX = 2; // 化身凤凰

        // AI随机系数类型
        public const int CORE_BATTLE_RANDOM_FIX_TYPE_T1 = 1;
        /// <summary>
        /// Random fix types 1 to 3 are numbered like the three random-coefficient row sets, where
        /// set n sits at rows 30 + 2(n - 1), 31 + 2(n - 1) and 35 + n.
        /// </summary>
        public const int CORE_BATTLE_RANDOM_FIX_TYPE_T2 = 2;
        public const int CORE_BATTLE_RANDOM_FIX_TYPE_T3 = 3;

        //自动选择行为
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_TYPE_CONDITION = 1;
        /// <summary>
        /// Auto-choose behaviour entries are either a condition (1) or a result (2); the condition
        /// types and result types below are the two vocabularies for those kinds.
        /// </summary>
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_TYPE_RESULT = 2;

        //自动选择行为过滤条件类型
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_CONTAINS_CAMP = 1;
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_EFFECT_ACTOR_COUNT = 2;
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_LEFT_ACTOR_COUNT = 3;
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_CURRENT_HP = 4;
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_IS_SINGLE_SKILL = 5;
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_HAS_FACTOR = 6;

        //自动选择过滤条件类型
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_HP_PERCENT = 1; // 按HP百分比最大
        /// <summary>
        /// Auto-choose targets renumber the AI target selections from 1: MAX_HP_PERCENT is 1 here
        /// but 7 as an AI target type, and MAX_DAMAGE is 9 here but 43. Only SPECIAL = 99 has no AI
        /// target counterpart.
        /// </summary>
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MIN_HP_PERCENT = 2; // 按HP百分比最小
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_HP = 3; // 按HP值最大
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MIN_HP = 4; // 按HP值小大
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_AD = 5; // 攻击力最大
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_AP = 6; // 魔攻力最大
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_NEXT_ACTION = 7; // 下个行动
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_BASE_AD = 8; // 攻击力最大 无状态计算
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_DAMAGE = 9; // 目标最大伤害
        public const int CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_SPECIAL = 99; //特殊处理，随机从列表中抽取一个

        /// <summary>
        /// Comparison codes start at 0 for ==, while BT_OPERATOR_TYPE further down starts at 1 for
        /// ==, so 1 means &gt; here but == there; the BT group also adds AND (7) and OR (8).
        /// </summary>
        public const int CORE_BATTLE_COMPARE_TYPE_EQUAL = 0; // ==
        public const int CORE_BATTLE_COMPARE_TYPE_GREATER = 1; // >
        public const int CORE_BATTLE_COMPARE_TYPE_LESS = 2; // <
        public const int CORE_BATTLE_COMPARE_TYPE_GREATER_OR_EQUAL = 3; // >=
        public const int CORE_BATTLE_COMPARE_TYPE_LESS_OR_EQUAL = 4; // <=
        public const int CORE_BATTLE_COMPARE_TYPE_NOT_EQUAL = 5; // !=

        //自动选择行为结果类型
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_RESULT_TYPE_CONFIRM_TO_SELF_CAMP = 1; //判定归属为自身阵营
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_RESULT_TYPE_CONFIRM_TO_OPPOSITION_CAMP = 2; //判定归属为对方阵营
        public const int CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_RESULT_TYPE_BREAK = 3; //中断流程不往下进行

        // 状态分类
        public const int CORE_BATTLE_FACTOR_SUB_TYPE_MICROCOSM = 0x00000001; // 微小宇宙
        /// <summary>
        /// Factor sub-type bits 0x01 to 0x40, seven flags; all set together give 0x7F = 127. A
        /// factor both cleanable and dispersible carries 0x02 | 0x04 = 0x06.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_SUB_TYPE_CLEANABLE = 0x00000002; // 净化
        public const int CORE_BATTLE_FACTOR_SUB_TYPE_DISPERSEABLE = 0x00000004; // 驱散
        public const int CORE_BATTLE_FACTOR_SUB_TYPE_MICROCOSM_PROPERTY_TEAM_HALO = 0x00000008; // 微宇宙数据日志 光环
        public const int CORE_BATTLE_FACTOR_SUB_TYPE_MICROCOSM_PROPERTY_SELF_HALO = 0x00000010; // 微宇宙数据日志 个体
        public const int CORE_BATTLE_FACTOR_SUB_TYPE_TRANSFER_KEEP = 0x00000020; // 转移保留
        public const int CORE_BATTLE_FACTOR_SUB_TYPE_REVIVE_KEEP = 0x00000040; // 复活保留

        // 伤害Buff计算模式
        public const int CORE_BATTLE_CALCULATE_MODE_NORMAL = 1; // 普通计算模式
        /// <summary>
        /// Two damage-buff calculation modes, 1 normal and 2 HP-based; 0 is not a mode.
        /// </summary>
        public const int CORE_BATTLE_CALCULATE_MODE_HP = 2; // 生命性状态计算模式

        // 终结技触发判定条件
        public const int CORE_BATTLE_TRIGGER_ALL_ATTACK_CONDITION_IMPENDING_DEATH = 1; // 濒死时触发判定
        public const int CORE_BATTLE_TRIGGER_ALL_ATTACK_CONDITION_SIMULATION = 2; // 模拟战报 不作为条件判定 看是否放入

        // 检查终结技类型
        public const int CORE_BATTLE_CHECK_ALL_ATTACK_TYPE_CONDITION = 0; // 按照经获得的条件时时检测
        public const int CORE_BATTLE_CHECK_ALL_ATTACK_TYPE_NONE = 1; // 当前状态下不可使用
        public const int CORE_BATTLE_CHECK_ALL_ATTACK_TYPE_NOT_ALLOW = 2; // 当前状态下禁止使用

        // 终结技状态类型
        public const int CORE_BATTLE_ALL_ATTACK_STATE_NOT_READY = 0;
        /// <summary>
        /// All-attack states are 0 not ready, 1 ready and 2 used; the input errors
        /// ALL_ATTACK_NOT_READY (15) and ALL_ATTACK_USED (16) carry the names of states 0 and 2.
        /// </summary>
        public const int CORE_BATTLE_ALL_ATTACK_STATE_READY = 1;
        public const int CORE_BATTLE_ALL_ATTACK_STATE_USED = 2;

        // 状态缠绕 免疫的状态缠绕类型 0表示免疫条件类型触发的状态缠绕， 99999表示免疫非条件类型的状态缠绕
        public const int CORE_BATTLE_FETTER_PROBABILITY_TYPE_DEFAULT = 0;
        /// <summary>
        /// 99999 lies far above every factor ID, the largest being 912, so it cannot coincide with
        /// a real factor number.
        /// </summary>
        public const int CORE_BATTLE_FETTER_PROBABILITY_TYPE_NONE = 99999;

        /****************************日志分析参数类型**********************************/
        public const int CORE_BATTLE_ANALYSIS_PARAM_TYPE_ADD_COUNT = 1;
        public const int CORE_BATTLE_ANALYSIS_PARAM_TYPE_CUSTOM_COUNT = 2;

        // 行为树节点类型
        public const int CORE_BATTLE_BT_NODE_TYPE_PARALLEL = 1; // 并行节点
        /// <summary>
        /// Behaviour-tree node kinds: composites and leaves take 1 to 6, then the wrapping
        /// decorators form the contiguous block 7 to 10, so among the values defined here type
        /// &gt;= 7 picks out exactly the decorators.
        /// </summary>
        public const int CORE_BATTLE_BT_NODE_TYPE_CONDITION = 2; // 条件检查
        public const int CORE_BATTLE_BT_NODE_TYPE_ACTION = 3; // 方法执行(功能方法都属于这个类型)
        public const int CORE_BATTLE_BT_NODE_TYPE_SELECTOR = 4; // 选择器指定的node（只能有一个children）
        public const int CORE_BATTLE_BT_NODE_TYPE_SEQUENCE = 5; // 顺序执行（可以有多个children）
        public const int CORE_BATTLE_BT_NODE_TYPE_SELECTOR_PROBABILITY = 6; // 概率选择器（只能有一个children）
        public const int CORE_BATTLE_BT_NODE_TYPE_DECORATOR_WEIGHT = 7; // 权重装饰器（可以在所有节点上做包装）
        public const int CORE_BATTLE_BT_NODE_TYPE_DECORATOR_NOT = 8; // !装饰器（可以在所有节点上做包装）
        public const int CORE_BATTLE_BT_NODE_TYPE_DECORATOR_COUNT_LIMIT = 9; // 全局计数限制装饰器（可以在所有节点上做包装）
        public const int CORE_BATTLE_BT_NODE_TYPE_DECORATOR_TIME = 10; // 全局限时装饰器（可以在所有节点上做包装）

        // 方法类型-行为树节点方法（优先不要复用ENUM值，因为C#的ENUM也能被流程赋同样的值，导致数组访问越界问题）
        public const int CORE_BATTLE_BT_METHOD_SET_AI_SKILL = 1; //设置技能进行AI流程
        /// <summary>
        /// Method numbers run contiguously from 1 to 21, so an array indexed by method number needs
        /// 22 entries if slot 0 is kept.
        /// </summary>
        public const int CORE_BATTLE_BT_METHOD_TARGET_COLLECT = 2; //目标收集
        public const int CORE_BATTLE_BT_METHOD_USE_SKILL = 3; //使用技能
        public const int CORE_BATTLE_BT_METHOD_SET_SKILL_VALID_CHECK_TYPE = 4; //检测技能的可行性
        public const int CORE_BATTLE_BT_METHOD_SET_SKILL = 5; //设置技能
        public const int CORE_BATTLE_BT_METHOD_TARGET_FILTER = 6; //目标类型过滤
        public const int CORE_BATTLE_BT_METHOD_CHECK_HAS_BUFF = 7; // 检查角色状态
        public const int CORE_BATTLE_BT_METHOD_CHECK_HAS_RES_ID = 8; // 检查角色名称
        public const int CORE_BATTLE_BT_METHOD_SET_AIM = 9; // 施加瞄准
        public const int CORE_BATTLE_BT_METHOD_BUBBLE_TALK = 10; // 设置泡泡说话
        public const int CORE_BATTLE_BT_METHOD_RUN_AWAY = 11; // 角色逃跑
        public const int CORE_BATTLE_BT_METHOD_TRANSFORM = 12; //角色变身
        public const int CORE_BATTLE_BT_METHOD_TARGET_FILTER_BUFF = 13; // 按角色状态过滤
        public const int CORE_BATTLE_BT_METHOD_SKIP_ACTION = 14; // 直接进入下一个角色行动
        public const int CORE_BATTLE_BT_METHOD_TARGET_FILTER_MAX_PROPERTY = 15; // 最大属性过滤
        public const int CORE_BATTLE_BT_METHOD_TARGET_FILTER_MIN_PROPERTY = 16; // 最小属性过滤
        public const int CORE_BATTLE_BT_METHOD_ADD_PROPERTY = 17; //设置输出属性的行为
        public const int CORE_BATTLE_BT_METHOD_ADD_MONSTER = 18; //召唤一个怪物
        public const int CORE_BATTLE_BT_METHOD_ADD_BUFF = 19; //添加一个buff到某个角色上
        public const int CORE_BATTLE_BT_METHOD_NOTICE = 20; //行为树事件通知(调用此方法表示推一条通知到客户端)
        public const int CORE_BATTLE_BT_METHOD_CHECK_DEAD_COUNT = 21;//检测死掉的人的数量

        // 行为参数-目标采集类型
        public const int CORE_BATTLE_BT_TARGET_COLLECT_TYPE_SELF_CAMP = 0; // 采集自己阵营
        /// <summary>
        /// Target collection is 0 own camp, 1 opposing camp and 2 self; the first two equal
        /// TARGET_CAMP_TYPE SELF_CAMP = 0 and OPPOSITION_CAMP = 1.
        /// </summary>
        public const int CORE_BATTLE_BT_TARGET_COLLECT_TYPE_OPPOSITION_CAMP = 1; // 采集对面阵营
        public const int CORE_BATTLE_BT_TARGET_COLLECT_TYPE_SELF = 2; // 采集自己

        // 行为参数-并行节点类型
        public const int CORE_BATTLE_BT_PARALLEL_FAILURE_POLICY_ON_ONE = 0; // 一个子节点失败，就返回FAIL
        public const int CORE_BATTLE_BT_PARALLEL_FAILURE_POLICY_ON_ALL = 1; // 所有子节点失败，才会返回FAIL

        // 行为参数-目标类型过滤
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_MIN_HP = 1; // 按血量最小
        /// <summary>
        /// Target filters 1 to 23. The percent-HP filters (5, 6) take thousandths, so 500 stands
        /// for half HP and 1000 for full; MIN_DAMAGE is 23, not next to MAX_DAMAGE at 18.
        /// </summary>
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_MAX_HP = 2; // 按血量最大
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_MAX_PROPERTY = 3; // 按照一个属性最大过滤
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_MIN_PROPERTY = 4; // 按照一个属性最小过滤
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_MIN_PERCENT_HP = 5; // 按百分比血量过滤（使用值为千分比，百分比[0~100],千分比[0~1000]）
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_MAX_PERCENT_HP = 6; // 按百分比血量过滤（使用值为千分比，百分比[0~100],千分比[0~1000]）
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_RES_ID = 7; //根据资源ID过滤
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_NEXT_ACTION = 8; //检查角色
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_HAS_NOT_ACTION = 9; //检查是否能够出手
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_AIM = 10; //检查角色
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_CAN_NOT_ACTION = 11; //检查角色
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_SUMMON = 12; //检查角色
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_BOSS = 13; //检查角色
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_HAS_BUFF = 14; //检查角色
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_SELF = 15; //是否是自身
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_CONFIG_ID = 16; //检查配置号
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_CAN_CLEAN = 17; //可否被净化
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_MAX_DAMAGE = 18; //最大伤害过滤
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_HAS_STEAL_AD_PROPERTY = 19; // 是否有偷取的物理攻击力
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_HAS_STEAL_AP_PROPERTY = 20; // 是否有偷取的魔法攻击力
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_SIGN_AD = 21; // 阵位ID符合物理选择
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_SIGN_AP = 22; // 阵位ID符合魔法选择
        public const int CORE_BATTLE_BT_TARGET_FILTER_TYPE_MIN_DAMAGE = 23; // 最小伤害过滤


        //条件参数-条件属性类型(如果增加新属性，在BTCommonProperty中加入实现，注意要把新枚举定义在所有属性枚举值的最后面来避免编译发错问题)
        public const int CORE_BATTLE_BT_PROPERTY_CURRENT_SKILL_TYPE = 1; // 当前技能类型
        public const int CORE_BATTLE_BT_PROPERTY_SELF_CAMP_CURRENT_ENERGY = 2; // 自身阵营当前能量值
        public const int CORE_BATTLE_BT_PROPERTY_OPPOSITION_CAMP_CURRENT_ENERGY = 3; // 敌方阵营当前能量值
        public const int CORE_BATTLE_BT_PROPERTY_CURRENT_ROUND_MAX_ENERGY = 4; // 本轮最大能量值（取自己288和对方288中的最大值）
        public const int CORE_BATTLE_BT_PROPERTY_CURRENT_TARGET_COUNT = 5; // 当前技能选择目标数量 
        public const int CORE_BATTLE_BT_PROPERTY_CURRENT_ROUND = 6; // 当前回合数为
        public const int CORE_BATTLE_BT_PROPERTY_CURRENT_ROUND_IN_SINGLE_FIGHT = 7; //当前角色上场回合数
        public const int CORE_BATTLE_BT_PROPERTY_CURRENT_HP_PERCENT = 8; //当前血量百分比 HP/MAXHP 大于2000则等于2000
        public const int CORE_BATTLE_BT_PROPERTY_MAX_SKILL_ENERGY_SUM = 9; //当前阵营最大技能能量总和
        public const int CORE_BATTLE_BT_PROPERTY_DEAD_COUNT = 10; //当前死亡人数 先获得当前玩家阵营，然后返回对方阵营的死亡人数
        public const int CORE_BATTLE_BT_PROPERTY_ACTION_ACTOR_SUMMON_COUNT = 11; //根据出手角色查询召唤数量（敌方）
        public const int CORE_BATTLE_BT_PROPERTY_ENERGY_DIFF = 12; //我方战力和敌方战力之差

        //条件参数-判断标记(必须包含==, >, <, >=, <=, !=中的一个或者多个)
        public const int CORE_BATTLE_BT_OPERATOR_TYPE_EQUAL = 1; // ==
        /// <summary>
        /// Operators 1 to 8: six comparisons, then AND (7) and OR (8) for combining conditions.
        /// Subtracting 1 from values 1 to 6 gives the matching COMPARE_TYPE code, for example
        /// GREATER_EQUAL 4 becomes GREATER_OR_EQUAL 3.
        /// </summary>
        public const int CORE_BATTLE_BT_OPERATOR_TYPE_GREATER = 2; // >
        public const int CORE_BATTLE_BT_OPERATOR_TYPE_LESS = 3; // <
        public const int CORE_BATTLE_BT_OPERATOR_TYPE_GREATER_EQUAL = 4; // >=
        public const int CORE_BATTLE_BT_OPERATOR_TYPE_LESS_EQUAL = 5; // <=
        public const int CORE_BATTLE_BT_OPERATOR_TYPE_NOT_EQUAL = 6; // !=
        public const int CORE_BATTLE_BT_OPERATOR_TYPE_AND = 7; // AND
        public const int CORE_BATTLE_BT_OPERATOR_TYPE_OR = 8; // OR

        //行为树事件类型
        public const int CORE_BATTLE_BT_EVENT_TYPE_BUBBLE_TALK = 1; // 泡泡说话
        /// <summary>
        /// BT events 1 to 6; RUN_AWAY, TRANSFORM and ADD_MONSTER are 2, 3 and 4 here, but 5, 4 and
        /// 8 as AI behaviour types and 11, 12 and 18 as BT methods.
        /// </summary>
        public const int CORE_BATTLE_BT_EVENT_TYPE_RUN_AWAY = 2; // 逃跑
        public const int CORE_BATTLE_BT_EVENT_TYPE_TRANSFORM = 3; // 变身
        public const int CORE_BATTLE_BT_EVENT_TYPE_ADD_MONSTER = 4; // 召唤怪物
        public const int CORE_BATTLE_BT_EVENT_TYPE_NOTICE = 5; // 行为树节点通知
        public const int CORE_BATTLE_BT_EVENT_TYPE_ADD_ICON = 6; // 添加头像显示



        /// <summary>
        /// BT check points are bits 0x01 to 0x08, so several moments can be selected by OR-ing
        /// them: all four together give 0x0F = 15, and AUTO_ACTION | HURT is 0x05.
        /// </summary>
        public const int CORE_BATTLE_BT_CHECK_TYPE_AUTO_ACTION = 0x01; // 正常行动开始时的检查
        public const int CORE_BATTLE_BT_CHECK_TYPE_ROUND = 0x02; // 每个回合开始时的检查
        public const int CORE_BATTLE_BT_CHECK_TYPE_HURT = 0x04; // 受到伤害时检查
        public const int CORE_BATTLE_BT_CHECK_TYPE_GUARD_FORCE = 0x08; // 受到守护之力伤害时检查
        /// <summary>
        /// 暴击类型
        /// </summary>
        public const int CORE_BATTLE_CRITICAL_TYPE_NORMAL = 0; // 默认暴击
        /// <summary>
        /// An unset (zero) critical type selects the default behaviour; forced and never are the
        /// only nonzero codes.
        /// </summary>
        public const int CORE_BATTLE_CRITICAL_TYPE_AD_MUST = 1; // 必定暴击
        public const int CORE_BATTLE_CRITICAL_TYPE_NEVER = 2; // 不暴击

        // 状态移除条件类型
        public const int CORE_BATTLE_FACTOR_REMOVE_TYPE_BREAK_STACKABLE_COUNT = 1;
        /// <summary>
        /// Removal reasons are bits 1, 2 and 4, so 6 means death or battle change together;
        /// FACTOR_CLEAR_TYPE uses 1 for dead and 2 for battle change instead.
        /// </summary>
        public const int CORE_BATTLE_FACTOR_REMOVE_TYPE_DEAD = 2;
        public const int CORE_BATTLE_FACTOR_REMOVE_TYPE_CHANGE_BATTLE = 4;
        /// <summary>
        /// static readonly rather than const, so its value is read at run time from this class
        /// instead of being copied into callers; GetClassID below returns it.
        /// </summary>
        public static readonly int CLASS_ID = 11;
        /// <summary>
        /// Overrides the ProtocolObject hook and returns CLASS_ID, 11, so every instance reports
        /// the same ID regardless of its state.
        /// </summary>
        public override int GetClassID() {
            return CLASS_ID;
        }
    }
}
