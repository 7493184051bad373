#pragma warning disable 1591, 0612, 3021

namespace CSProtocol {

  /// <summary>
  /// 战斗中动作枚举
  /// </summary>
  public enum CORE_BATTLE_ACTION_TYPE {
    /// <summary>
    /// 制定技能
    /// </summary>
    CORE_BATTLE_ACTION_TYPE_MANUAL = 0,
    /// <summary>
    /// 普通攻击
    /// </summary>
    CORE_BATTLE_ACTION_TYPE_AUTO = 1,
    /// <summary>
    /// 不行动
    /// </summary>
    CORE_BATTLE_ACTION_TYPE_DO_NOT = 2,
    /// <summary>
    /// This value sits after the three single-mode actions. Its name pairs an automatic choice on
    /// the server with a manual one on the client. These numbers travel on the wire, so keep them
    /// stable and add new actions after the last one.
    /// </summary>
    CORE_BATTLE_ACTION_TYPE_SERVER_AUTO_AND_CLIENT_MANUAL = 3,
  }

  /// <summary>
  /// 角色出战枚举
  /// </summary>
  public enum CORE_BATTLE_ACTOR_TYPE {
    /// <summary>
    /// 普通角色
    /// </summary>
    CORE_BATTLE_ACTOR_TYPE_NORMAL = 0,
    /// <summary>
    /// 召唤
    /// </summary>
    CORE_BATTLE_ACTOR_TYPE_SUMMON = 1,
  }

  /// <summary>
  /// 出战角色亚子类型枚举
  /// </summary>
  public enum CORE_BATTLE_ACTOR_SUB_TYPE {
    /// <summary>
    /// This enum has no member with value 0. A protobuf field of this type that was never set reads
    /// back as 0, which matches none of these members, so readers must treat 0 as "no sub type".
    /// </summary>
    CORE_BATTLE_ACTOR_SUB_TYPE_NPC = 1,
    CORE_BATTLE_ACTOR_SUB_TYPE_SUMMON_EX = 2,
  }

  /// <summary>
  /// Numbering starts at 1, so the protobuf default of 0 is not a behaviour. Treat an unset field
  /// as "no behaviour" rather than mapping it to ADD_BUFF.
  /// </summary>
  public enum CORE_BATTLE_AI_BEHAVIOR_TYPE {
    CORE_BATTLE_AI_BEHAVIOR_TYPE_ADD_BUFF = 1,
    CORE_BATTLE_AI_BEHAVIOR_TYPE_USE_SKILL = 2,
    CORE_BATTLE_AI_BEHAVIOR_TYPE_BUBBLE = 3,
    CORE_BATTLE_AI_BEHAVIOR_TYPE_TRANSFORM = 4,
    CORE_BATTLE_AI_BEHAVIOR_TYPE_RUN_AWAY = 5,
    CORE_BATTLE_AI_BEHAVIOR_TYPE_IMPENDING_DEATH = 6,
    CORE_BATTLE_AI_BEHAVIOR_TYPE_KILL_ALL = 7,
    CORE_BATTLE_AI_BEHAVIOR_TYPE_ADD_MONSTER = 8,
    CORE_BATTLE_AI_BEHAVIOR_TYPE_DISABLE_BUBBLE = 9,
  }

  /// <summary>
  /// AI state machine EVENT type enum
  /// </summary>
  public enum CORE_BATTLE_AI_EVENT_TYPE {
    /// <summary>
    /// wait action time
    /// </summary>
    CORE_BATTLE_AI_EVENT_TYPE_WAIT_ACTION = 1,
    /// <summary>
    /// action complete
    /// </summary>
    CORE_BATTLE_AI_EVENT_TYPE_ACTION_COMPLETE = 2,
    /// <summary>
    /// round start
    /// </summary>
    CORE_BATTLE_AI_EVENT_TYPE_ROUND_START = 3,
    /// <summary>
    /// self camp actor hurt
    /// </summary>
    CORE_BATTLE_AI_EVENT_TYPE_HURT = 4,
    /// <summary>
    /// self camp actor dead
    /// </summary>
    CORE_BATTLE_AI_EVENT_TYPE_DEAD = 5,
    /// <summary>
    /// self camp hp changed
    /// </summary>
    CORE_BATTLE_AI_EVENT_TYPE_HP_CHANGE = 6,
    /// <summary>
    /// self got new summon or someone summon not forced became summon_ex
    /// </summary>
    CORE_BATTLE_AI_EVENT_TYPE_ACTOR_COUNT_CHANGE = 7,
    /// <summary>
    /// Always append new event kinds after the highest value. Reusing or renumbering a value would
    /// change the meaning of messages already exchanged with servers.
    /// </summary>
    CORE_BATTLE_AI_EVENT_TYPE_IMPENDING_DEATH = 8,
  }

  /// <summary>
  /// AI action target type enum
  /// </summary>
  public enum CORE_BATTLE_AI_TARGET_TYPE {
    /// <summary>
    /// special config id target, be used to choose summon or power target
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_SPECIAL_CONFIG_ID = 1,
    /// <summary>
    /// this skill self as target
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_SELF = 2,
    /// <summary>
    /// max hp % characters in self camp
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_MAX_HP_PERCENT = 7,
    /// <summary>
    /// min hp % characters in self camp
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_MIN_HP_PERCENT = 8,
    /// <summary>
    /// max hp characters in self camp
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_MAX_HP = 9,
    /// <summary>
    /// min hp characters in self camp
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_MIN_HP = 10,
    /// <summary>
    /// max ad in self camp
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_MAX_AD = 11,
    /// <summary>
    /// max ap in self camp
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_MAX_AP = 12,
    /// <summary>
    /// The gaps here are deliberate. Values 7 to 12 and 29, 31 and 43 carry the same numbers as the
    /// matching members of CORE_BATTLE_EFFECT_TYPE. Keep the two enums aligned when adding a shared
    /// targeting rule.
    /// </summary>
    CORE_BATTLE_AI_TARGET_TYPE_NEXT_ACTION = 29,
    CORE_BATTLE_AI_TARGET_TYPE_MAX_BASE_AD = 31,
    CORE_BATTLE_AI_TARGET_TYPE_MAX_DAMAGE = 43,
  }

  /// <summary>
  /// AI state machine TRIGGER type enum
  /// </summary>
  public enum CORE_BATTLE_AI_TRIGGER_TYPE {
    /// <summary>
    /// before attack action
    /// </summary>
    CORE_BATTLE_AI_TRIGGER_TYPE_PRE_ATTACK = 1,
    /// <summary>
    /// after attack action
    /// </summary>
    CORE_BATTLE_AI_TRIGGER_TYPE_POST_ATTACK = 2,
    /// <summary>
    /// round start
    /// </summary>
    CORE_BATTLE_AI_TRIGGER_TYPE_ROUND_START = 3,
    /// <summary>
    /// role dead
    /// </summary>
    CORE_BATTLE_AI_TRIGGER_TYPE_DEAD = 4,
    /// <summary>
    /// role be attacked
    /// </summary>
    CORE_BATTLE_AI_TRIGGER_TYPE_BE_ATTACKED = 5,
    /// <summary>
    /// hp changed
    /// </summary>
    CORE_BATTLE_AI_TRIGGER_TYPE_HP_CHANGE = 6,
  }

  /// <summary>
  /// 所有技能攻击状态
  /// </summary>
  public enum CORE_BATTLE_ALL_ATTACK_STATE {
    /// <summary>
    /// 未准备
    /// </summary>
    CORE_BATTLE_ALL_ATTACK_STATE_NOT_READY = 0,
    /// <summary>
    /// 已准备
    /// </summary>
    CORE_BATTLE_ALL_ATTACK_STATE_READY = 1,
    /// <summary>
    /// 已使用
    /// </summary>
    CORE_BATTLE_ALL_ATTACK_STATE_USED = 2,
  }

  /// <summary>
  /// 战斗统计参数枚举
  /// </summary>
  public enum CORE_BATTLE_ANALYSIS_PARAM_TYPE {
    /// <summary>
    /// 统计伤害或治疗关联Buff类型，累加数值
    /// </summary>
    CORE_BATTLE_ANALYSIS_PARAM_TYPE_ADD_COUNT = 1,
    /// <summary>
    /// 统计伤害或治疗关联Buff类型，自定义数值
    /// </summary>
    CORE_BATTLE_ANALYSIS_PARAM_TYPE_CUSTOM_COUNT = 2,
  }

  /// <summary>
  /// 助战角色类型枚举
  /// </summary>
  public enum CORE_BATTLE_ASSIST_FIGHT_ACTOR_TYPE {
    /// <summary>
    /// 无助战
    /// </summary>
    CORE_BATTLE_ASSIST_FIGHT_ACTOR_TYPE_NONE = 0,
    /// <summary>
    /// 赞助助战
    /// </summary>
    CORE_BATTLE_ASSIST_FIGHT_ACTOR_TYPE_SPONSOR = 1,
    /// <summary>
    /// 跟随助战
    /// </summary>
    CORE_BATTLE_ASSIST_FIGHT_ACTOR_TYPE_FOLLOW = 2,
  }

  /// <summary>
  /// 攻击类型枚举
  /// </summary>
  public enum CORE_BATTLE_ATTACK_TYPE {
    /// <summary>
    /// 普通攻击
    /// </summary>
    CORE_BATTLE_ATTACK_TYPE_NORMAL = 1,
    /// <summary>
    /// 被攻击导致的伤害
    /// </summary>
    CORE_BATTLE_ATTACK_TYPE_BE_ATTACKED = 2,
    /// <summary>
    /// 从睡觉中打断的伤害
    /// </summary>
    CORE_BATTLE_ATTACK_TYPE_BREAK_SLEEP = 4,
    /// <summary>
    /// The values 1, 2, 4 and 8 are distinct bits, so several attack kinds can be OR-combined in
    /// one integer. For example, NORMAL | FROST_STAMP = 1 | 8 = 9. Any new member must take the
    /// next free bit (16), not 9.
    /// </summary>
    CORE_BATTLE_ATTACK_TYPE_FROST_STAMP = 8,
  }

  /// <summary>
  /// 自动选择行为条件类型
  /// </summary>
  public enum CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE {
    /// <summary>
    /// 攻击目标阵营
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_CONTAINS_CAMP = 1,
    /// <summary>
    /// 效果数量
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_EFFECT_ACTOR_COUNT = 2,
    /// <summary>
    /// 自身阵营存人数量
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_LEFT_ACTOR_COUNT = 3,
    /// <summary>
    /// 自身当前血量百分比
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_CURRENT_HP = 4,
    /// <summary>
    /// 单体技能
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_IS_SINGLE_SKILL = 5,
    /// <summary>
    /// 是否携带某个因子
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_CONDITION_TYPE_HAS_FACTOR = 6,
  }

  /// <summary>
  /// 自动选择行为结果类型
  /// </summary>
  public enum CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_RESULT_TYPE {
    /// <summary>
    /// 确定目标为自身阵营
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_RESULT_TYPE_CONFIRM_TO_SELF_CAMP = 1,
    /// <summary>
    /// 确定目标为对面阵营
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_RESULT_TYPE_CONFIRM_TO_OPPOSITION_CAMP = 2,
    /// <summary>
    /// 退出循环
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_RESULT_TYPE_BREAK = 3,
  }

  /// <summary>
  /// 自动选择行为类型
  /// </summary>
  public enum CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_TYPE {
    /// <summary>
    /// 决策条件
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_TYPE_CONDITION = 1,
    /// <summary>
    /// 行为结果
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_BEHAVIOR_TYPE_RESULT = 2,
  }

  /// <summary>
  /// 自动选择目标类型
  /// </summary>
  public enum CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE {
    /// <summary>
    /// These use their own dense numbering from 1. They do not share numbers with
    /// CORE_BATTLE_AI_TARGET_TYPE: MAX_HP_PERCENT is 1 here but 7 there. Convert by name, never by
    /// casting the integer.
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_HP_PERCENT = 1,
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MIN_HP_PERCENT = 2,
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_HP = 3,
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MIN_HP = 4,
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_AD = 5,
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_AP = 6,
    /// <summary>
    /// 出手顺序靠前
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_NEXT_ACTION = 7,
    /// <summary>
    /// BASE_AD and DAMAGE continue the dense sequence as 8 and 9, while the AI target enum uses 31
    /// and 43 for the same rules.
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_BASE_AD = 8,
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_MAX_DAMAGE = 9,
    /// <summary>
    /// SPECIAL is set apart at 99, leaving 10 to 98 free for ordinary rules. Do not let a new rule
    /// reach 99.
    /// </summary>
    CORE_BATTLE_AUTO_CHOOSE_TARGET_TYPE_SPECIAL = 99,
  }

  /// <summary>
  /// 行为树检测类型
  /// </summary>
  public enum CORE_BATTLE_BT_CHECK_TYPE {
    /// <summary>
    /// These are bit flags (1, 2, 4, 8), so one check mask can hold several kinds. For example,
    /// ROUND | HURT = 2 | 4 = 6. A new kind must use 16.
    /// </summary>
    CORE_BATTLE_BT_CHECK_TYPE_AUTO_ACTION = 1,
    CORE_BATTLE_BT_CHECK_TYPE_ROUND = 2,
    CORE_BATTLE_BT_CHECK_TYPE_HURT = 4,
    CORE_BATTLE_BT_CHECK_TYPE_GUARD_FORCE = 8,
  }

  /// <summary>
  /// 行为树IEventResult枚举
  /// </summary>
  public enum CORE_BATTLE_BT_EVENT_TYPE {
    /// <summary>
    /// These identify events the behaviour tree reports back. Several repeat names from
    /// CORE_BATTLE_BT_METHOD with different numbers (TRANSFORM is 3 here, 12 there), so the two
    /// enums are not interchangeable.
    /// </summary>
    CORE_BATTLE_BT_EVENT_TYPE_BUBBLE_TALK = 1,
    CORE_BATTLE_BT_EVENT_TYPE_RUN_AWAY = 2,
    CORE_BATTLE_BT_EVENT_TYPE_TRANSFORM = 3,
    CORE_BATTLE_BT_EVENT_TYPE_ADD_MONSTER = 4,
    /// <summary>
    /// 消息通知事件
    /// </summary>
    CORE_BATTLE_BT_EVENT_TYPE_NOTICE = 5,
    CORE_BATTLE_BT_EVENT_TYPE_ADD_ICON = 6,
  }

  /// <summary>
  /// 行为树执行方法名枚举
  /// </summary>
  public enum CORE_BATTLE_BT_METHOD {
    /// <summary>
    /// 设置AI使用技能
    /// </summary>
    CORE_BATTLE_BT_METHOD_SET_AI_SKILL = 1,
    /// <summary>
    /// 目标结合
    /// </summary>
    CORE_BATTLE_BT_METHOD_TARGET_COLLECT = 2,
    /// <summary>
    /// Method ids are looked up by number, so keep the existing values fixed. New methods go after
    /// 21.
    /// </summary>
    CORE_BATTLE_BT_METHOD_USE_SKILL = 3,
    CORE_BATTLE_BT_METHOD_SET_SKILL_VALID_CHECK_TYPE = 4,
    CORE_BATTLE_BT_METHOD_SET_SKILL = 5,
    /// <summary>
    /// 目标过滤
    /// </summary>
    CORE_BATTLE_BT_METHOD_TARGET_FILTER = 6,
    /// <summary>
    /// 检查是否携带某个buff
    /// </summary>
    CORE_BATTLE_BT_METHOD_CHECK_HAS_BUFF = 7,
    /// <summary>
    /// 检查目标资源ID
    /// </summary>
    CORE_BATTLE_BT_METHOD_CHECK_HAS_RES_ID = 8,
    /// <summary>
    /// 设置自动攻击规则
    /// </summary>
    CORE_BATTLE_BT_METHOD_SET_AIM = 9,
    /// <summary>
    /// 冒泡
    /// </summary>
    CORE_BATTLE_BT_METHOD_BUBBLE_TALK = 10,
    /// <summary>
    /// 逃跑
    /// </summary>
    CORE_BATTLE_BT_METHOD_RUN_AWAY = 11,
    /// <summary>
    /// TRANSFORM here is 12, while CORE_BATTLE_AI_BEHAVIOR_TYPE_TRANSFORM is 4. Each enum keeps its
    /// own numbering.
    /// </summary>
    CORE_BATTLE_BT_METHOD_TRANSFORM = 12,
    /// <summary>
    /// 目标过滤目标身上携带Buff
    /// </summary>
    CORE_BATTLE_BT_METHOD_TARGET_FILTER_BUFF = 13,
    CORE_BATTLE_BT_METHOD_SKIP_ACTION = 14,
    /// <summary>
    /// 目标筛选最大属性
    /// </summary>
    CORE_BATTLE_BT_METHOD_TARGET_FILTER_MAX_PROPERTY = 15,
    /// <summary>
    /// 目标筛选最小属性
    /// </summary>
    CORE_BATTLE_BT_METHOD_TARGET_FILTER_MIN_PROPERTY = 16,
    /// <summary>
    /// 给目标加属性
    /// </summary>
    CORE_BATTLE_BT_METHOD_ADD_PROPERTY = 17,
    /// <summary>
    /// 召唤怪物
    /// </summary>
    CORE_BATTLE_BT_METHOD_ADD_MONSTER = 18,
    /// <summary>
    /// ADD_BUFF is 19 here but 1 in CORE_BATTLE_AI_BEHAVIOR_TYPE. Never cast a value from one enum
    /// to the other.
    /// </summary>
    CORE_BATTLE_BT_METHOD_ADD_BUFF = 19,
    /// <summary>
    /// 通知事件
    /// </summary>
    CORE_BATTLE_BT_METHOD_NOTICE = 20,
    /// <summary>
    /// 获取当前战场死亡人数
    /// </summary>
    CORE_BATTLE_BT_METHOD_CHECK_DEAD_COUNT = 21,
  }

  /// <summary>
  /// 行为树节点枚举
  /// </summary>
  public enum CORE_BATTLE_BT_NODE_TYPE {
    /// <summary>
    /// 并行执行
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_PARALLEL = 1,
    /// <summary>
    /// 条件判定
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_CONDITION = 2,
    /// <summary>
    /// 执行方法
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_ACTION = 3,
    /// <summary>
    /// 选择器
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_SELECTOR = 4,
    /// <summary>
    /// 序列
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_SEQUENCE = 5,
    /// <summary>
    /// 概率选择器
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_SELECTOR_PROBABILITY = 6,
    /// <summary>
    /// 权重装饰
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_DECORATOR_WEIGHT = 7,
    /// <summary>
    /// 装饰器: 取反
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_DECORATOR_NOT = 8,
    /// <summary>
    /// 装饰器: 计数限制
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_DECORATOR_COUNT_LIMIT = 9,
    /// <summary>
    /// The decorator nodes occupy 7 to 10. The composite and leaf nodes are 1 to 6.
    /// </summary>
    CORE_BATTLE_BT_NODE_TYPE_DECORATOR_TIME = 10,
  }

  /// <summary>
  /// 行为树条件判定操作符
  /// </summary>
  public enum CORE_BATTLE_BT_OPERATOR_TYPE {
    /// <summary>
    /// 等于
    /// </summary>
    CORE_BATTLE_BT_OPERATOR_TYPE_EQUAL = 1,
    /// <summary>
    /// 大于
    /// </summary>
    CORE_BATTLE_BT_OPERATOR_TYPE_GREATER = 2,
    /// <summary>
    /// 小于
    /// </summary>
    CORE_BATTLE_BT_OPERATOR_TYPE_LESS = 3,
    /// <summary>
    /// 大于等于
    /// </summary>
    CORE_BATTLE_BT_OPERATOR_TYPE_GREATER_EQUAL = 4,
    /// <summary>
    /// 小于等于
    /// </summary>
    CORE_BATTLE_BT_OPERATOR_TYPE_LESS_EQUAL = 5,
    /// <summary>
    /// 不等于
    /// </summary>
    CORE_BATTLE_BT_OPERATOR_TYPE_NOT_EQUAL = 6,
    /// <summary>
    /// 并
    /// </summary>
    CORE_BATTLE_BT_OPERATOR_TYPE_AND = 7,
    /// <summary>
    /// 或
    /// </summary>
    CORE_BATTLE_BT_OPERATOR_TYPE_OR = 8,
  }

  /// <summary>
  /// Unlike most enums in this file, this one starts at 0, so an unset protobuf field means ON_ONE.
  /// </summary>
  public enum CORE_BATTLE_BT_PARALLEL_FAILURE_POLICY {
    /// <summary>
    /// With ON_ONE as the zero default, a parallel node only follows this policy when the field is
    /// sent explicitly as 1.
    /// </summary>
    CORE_BATTLE_BT_PARALLEL_FAILURE_POLICY_ON_ONE = 0,
    CORE_BATTLE_BT_PARALLEL_FAILURE_POLICY_ON_ALL = 1,
  }

  /// <summary>
  /// These numbers select which runtime quantity a behaviour-tree condition reads. Changing one
  /// silently makes existing trees compare a different quantity.
  /// </summary>
  public enum CORE_BATTLE_BT_PROPERTY {
    CORE_BATTLE_BT_PROPERTY_CURRENT_SKILL_TYPE = 1,
    CORE_BATTLE_BT_PROPERTY_SELF_CAMP_CURRENT_ENERGY = 2,
    CORE_BATTLE_BT_PROPERTY_OPPOSITION_CAMP_CURRENT_ENERGY = 3,
    CORE_BATTLE_BT_PROPERTY_CURRENT_ROUND_MAX_ENERGY = 4,
    /// <summary>
    /// 当前目标数量
    /// </summary>
    CORE_BATTLE_BT_PROPERTY_CURRENT_TARGET_COUNT = 5,
    CORE_BATTLE_BT_PROPERTY_CURRENT_ROUND = 6,
    CORE_BATTLE_BT_PROPERTY_CURRENT_ROUND_IN_SINGLE_FIGHT = 7,
    CORE_BATTLE_BT_PROPERTY_CURRENT_HP_PERCENT = 8,
    /// <summary>
    /// 最大技能能量和
    /// </summary>
    CORE_BATTLE_BT_PROPERTY_MAX_SKILL_ENERGY_SUM = 9,
    /// <summary>
    /// 死亡数量
    /// </summary>
    CORE_BATTLE_BT_PROPERTY_DEAD_COUNT = 10,
    CORE_BATTLE_BT_PROPERTY_ACTION_ACTOR_SUMMON_COUNT = 11,
    /// <summary>
    /// 我军和敌军能量差
    /// </summary>
    CORE_BATTLE_BT_PROPERTY_ENERGY_DIFF = 12,
  }

  /// <summary>
  /// SELF_CAMP is 0, so it is what an unset protobuf field yields. A tree that omits the collect
  /// type gathers its own camp.
  /// </summary>
  public enum CORE_BATTLE_BT_TARGET_COLLECT_TYPE {
    CORE_BATTLE_BT_TARGET_COLLECT_TYPE_SELF_CAMP = 0,
    CORE_BATTLE_BT_TARGET_COLLECT_TYPE_OPPOSITION_CAMP = 1,
    CORE_BATTLE_BT_TARGET_COLLECT_TYPE_SELF = 2,
  }

  /// <summary>
  /// 目标过滤类型枚举
  /// </summary>
  public enum CORE_BATTLE_BT_TARGET_FILTER_TYPE {
    /// <summary>
    /// 最低HP
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_MIN_HP = 1,
    /// <summary>
    /// 最高HP
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_MAX_HP = 2,
    /// <summary>
    /// 最高属性
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_MAX_PROPERTY = 3,
    /// <summary>
    /// 最低属性
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_MIN_PROPERTY = 4,
    /// <summary>
    /// 剩余%hp最低
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_MIN_PERCENT_HP = 5,
    /// <summary>
    /// 剩余%hp最高
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_MAX_PERCENT_HP = 6,
    /// <summary>
    /// 资源ID
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_RES_ID = 7,
    /// <summary>
    /// 出手顺序靠前
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_NEXT_ACTION = 8,
    /// <summary>
    /// 出手顺序靠后
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_HAS_NOT_ACTION = 9,
    /// <summary>
    /// 设置仇恨
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_AIM = 10,
    /// <summary>
    /// 不能行动
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_CAN_NOT_ACTION = 11,
    /// <summary>
    /// Unlike the commented filters around them, these five filters carry no description. Their
    /// meaning comes only from the names as they stand.
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_SUMMON = 12,
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_BOSS = 13,
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_HAS_BUFF = 14,
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_SELF = 15,
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_CONFIG_ID = 16,
    /// <summary>
    /// 可以清除身上的某个寿命Buff
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_CAN_CLEAN = 17,
    /// <summary>
    /// 最大伤害
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_MAX_DAMAGE = 18,
    /// <summary>
    /// 携带了某个AD属性
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_HAS_STEAL_AD_PROPERTY = 19,
    /// <summary>
    /// 携带了某个AP属性
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_HAS_STEAL_AP_PROPERTY = 20,
    /// <summary>
    /// 目标剩余AD小于X
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_SIGN_AD = 21,
    /// <summary>
    /// 目标剩余AP小于X
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_SIGN_AP = 22,
    /// <summary>
    /// 最小伤害
    /// </summary>
    CORE_BATTLE_BT_TARGET_FILTER_TYPE_MIN_DAMAGE = 23,
  }

  /// <summary>
  /// 计算方法枚举
  /// </summary>
  public enum CORE_BATTLE_CALCULATE_MODE {
    /// <summary>
    /// 一般计算模式
    /// </summary>
    CORE_BATTLE_CALCULATE_MODE_NORMAL = 1,
    /// <summary>
    /// HP计算模式
    /// </summary>
    CORE_BATTLE_CALCULATE_MODE_HP = 2,
  }

  /// <summary>
  /// 阵营id枚举
  /// </summary>
  public enum CORE_BATTLE_CAMP_ID {
    /// <summary>
    /// 阵营P1
    /// </summary>
    CORE_BATTLE_CAMP_ID_P1 = 0,
    /// <summary>
    /// 阵营P2
    /// </summary>
    CORE_BATTLE_CAMP_ID_P2 = 1,
    /// <summary>
    /// 空阵营
    /// </summary>
    CORE_BATTLE_CAMP_ID_NONE = 2,
  }

  /// <summary>
  /// 能否使用必杀类型枚举
  /// </summary>
  public enum CORE_BATTLE_CAN_ALL_ATTACK_TYPE {
    /// <summary>
    /// 无所谓
    /// </summary>
    CORE_BATTLE_CAN_ALL_ATTACK_TYPE_NONE = 0,
    /// <summary>
    /// 可以使用
    /// </summary>
    CORE_BATTLE_CAN_ALL_ATTACK_TYPE_CAN = 1,
    /// <summary>
    /// 仅可使用
    /// </summary>
    CORE_BATTLE_CAN_ALL_ATTACK_TYPE_ONLY_CAN = 2,
  }

  /// <summary>
  /// 检测必杀类型枚举多种方式可选
  /// </summary>
  public enum CORE_BATTLE_CHECK_ALL_ATTACK_TYPE {
    /// <summary>
    /// 使用条件检测
    /// </summary>
    CORE_BATTLE_CHECK_ALL_ATTACK_TYPE_CONDITION = 0,
    /// <summary>
    /// 不检测直接成功
    /// </summary>
    CORE_BATTLE_CHECK_ALL_ATTACK_TYPE_NONE = 1,
    /// <summary>
    /// 禁止使用技能都不可使用
    /// </summary>
    CORE_BATTLE_CHECK_ALL_ATTACK_TYPE_NOT_ALLOW = 2,
  }

  /// <summary>
  /// This enum starts at 1, so an unset field (0) selects no target set.
  /// </summary>
  public enum CORE_BATTLE_CHOOSE_TARGET_TYPE {
    /// <summary>
    /// 自身
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF = 1,
    /// <summary>
    /// 对立阵营
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_OPPOSITION_CAMP = 2,
    /// <summary>
    /// 自己阵营
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP = 3,
    /// <summary>
    /// 自己阵营\自身
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP_EXCLUDE_SELF = 4,
    /// <summary>
    /// 全场
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_ALL = 5,
    /// <summary>
    /// Value 6 drops summons from the own camp. Value 7 also drops the actor itself, as value 4
    /// does without excluding summons.
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP_EXCLUDE_SUMMON = 6,
    CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP_EXCLUDE_SUMMON_AND_SELF = 7,
    /// <summary>
    /// 自身阵营死亡人员
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_SELF_CAMP_UNDEAD = 8,
    CORE_BATTLE_CHOOSE_TARGET_TYPE_OPPOSITION_CAMP_EXCLUDE_SUMMON = 9,
    /// <summary>
    /// 全场排除自己
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_ALL_EXCLUDE_SELF = 10,
    /// <summary>
    /// 心灵狩猎选敌策略
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_MIND_HUNTING_ENABLE = 11,
    /// <summary>
    /// 让我们战斗
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_LETS_BATTLE_ENABLE = 12,
    /// <summary>
    /// Values 11 to 14 name special strategies rather than camp sets. Readers should not assume
    /// they share the semantics of the camp-based values 1 to 10.
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_HADISI_SHARE_ENABLE = 13,
    /// <summary>
    /// 狮心免死
    /// </summary>
    CORE_BATTLE_CHOOSE_TARGET_TYPE_LION_HEART = 14,
  }

  /// <summary>
  /// 战斗命令事件枚举
  /// </summary>
  public enum CORE_BATTLE_COMMAND_EVENT_TYPE {
    /// <summary>
    /// 托管
    /// </summary>
    CORE_BATTLE_COMMAND_EVENT_TYPE_AUTO = 1,
    /// <summary>
    /// 手动输入
    /// </summary>
    CORE_BATTLE_COMMAND_EVENT_TYPE_MANUAL = 2,
    /// <summary>
    /// 调整波次
    /// </summary>
    CORE_BATTLE_COMMAND_EVENT_TYPE_ADJUST_ALTERNATE = 3,
    /// <summary>
    /// 设置攻击目标
    /// </summary>
    CORE_BATTLE_COMMAND_EVENT_TYPE_AIM = 4,
    /// <summary>
    /// This value has no description. Its name refers to an AI skill command, set between the AIM
    /// and ALL_ATTACK commands.
    /// </summary>
    CORE_BATTLE_COMMAND_EVENT_TYPE_AI_SKILL = 5,
    /// <summary>
    /// 必杀技
    /// </summary>
    CORE_BATTLE_COMMAND_EVENT_TYPE_ALL_ATTACK = 6,
    CORE_BATTLE_COMMAND_EVENT_TYPE_GUARD_FORCE = 7,
  }

  /// <summary>
  /// 对比操作符（用于状态机转移条件和行为树条件判定）
  /// </summary>
  public enum CORE_BATTLE_COMPARE_TYPE {
    /// <summary>
    /// These comparison operators start at 0. CORE_BATTLE_BT_OPERATOR_TYPE uses 1 for EQUAL and
    /// also has AND and OR. The two enums cannot be cast into each other: GREATER is 1 here but 2
    /// there.
    /// </summary>
    CORE_BATTLE_COMPARE_TYPE_EQUAL = 0,
    CORE_BATTLE_COMPARE_TYPE_GREATER = 1,
    CORE_BATTLE_COMPARE_TYPE_LESS = 2,
    CORE_BATTLE_COMPARE_TYPE_GREATER_OR_EQUAL = 3,
    CORE_BATTLE_COMPARE_TYPE_LESS_OR_EQUAL = 4,
    CORE_BATTLE_COMPARE_TYPE_NOT_EQUAL = 5,
  }

  /// <summary>
  /// 数值Crc类型枚举
  /// </summary>
  public enum CORE_BATTLE_CRC_INDEX {
    /// <summary>
    /// P1队伍1Crc
    /// </summary>
    CORE_BATTLE_CRC_INDEX_P1_INDEX1 = 1,
    /// <summary>
    /// P1队伍2Crc
    /// </summary>
    CORE_BATTLE_CRC_INDEX_P1_INDEX2 = 2,
    /// <summary>
    /// P1队伍3Crc
    /// </summary>
    CORE_BATTLE_CRC_INDEX_P1_INDEX3 = 3,
    /// <summary>
    /// P2队伍1Crc
    /// </summary>
    CORE_BATTLE_CRC_INDEX_P2_INDEX1 = 4,
    /// <summary>
    /// P2队伍2Crc
    /// </summary>
    CORE_BATTLE_CRC_INDEX_P2_INDEX2 = 5,
    /// <summary>
    /// P2队伍3Crc
    /// </summary>
    CORE_BATTLE_CRC_INDEX_P2_INDEX3 = 6,
  }

  /// <summary>
  /// 暴击类型枚举
  /// </summary>
  public enum CORE_BATTLE_CRITICAL_TYPE {
    /// <summary>
    /// 一般计算模式
    /// </summary>
    CORE_BATTLE_CRITICAL_TYPE_NORMAL = 0,
    /// <summary>
    /// 计算AD必爆
    /// </summary>
    CORE_BATTLE_CRITICAL_TYPE_AD_MUST = 1,
    /// <summary>
    /// 永远不暴击
    /// </summary>
    CORE_BATTLE_CRITICAL_TYPE_NEVER = 2,
  }

  /// <summary>
  /// 伤害类型枚举
  /// </summary>
  public enum CORE_BATTLE_DAMAGE_TYPE {
    /// <summary>
    /// 扣AD
    /// </summary>
    CORE_BATTLE_DAMAGE_TYPE_AD = 1,
    /// <summary>
    /// 扣Ap
    /// </summary>
    CORE_BATTLE_DAMAGE_TYPE_AP = 2,
    /// <summary>
    /// 真实伤害
    /// </summary>
    CORE_BATTLE_DAMAGE_TYPE_REAL = 3,
  }

  /// <summary>
  /// 效果生效范围枚举
  /// </summary>
  public enum CORE_BATTLE_EFFECT_SCOPE {
    /// <summary>
    /// 效果发出阵营
    /// </summary>
    CORE_BATTLE_EFFECT_SCOPE_SOURCE_CAMP = 1,
    /// <summary>
    /// 效果目标阵营
    /// </summary>
    CORE_BATTLE_EFFECT_SCOPE_TARGET_CAMP = 2,
    /// <summary>
    /// 效果发出阵营或目标阵营
    /// </summary>
    CORE_BATTLE_EFFECT_SCOPE_SOURCE_CAMP_CAN_REVERSE = 3,
    /// <summary>
    /// 效果发出阵营或目标相反阵营
    /// </summary>
    CORE_BATTLE_EFFECT_SCOPE_TARGET_CAMP_CAN_REVERSE = 4,
  }

  /// <summary>
  /// 效果作用目标类型枚举
  /// </summary>
  public enum CORE_BATTLE_EFFECT_TYPE {
    /// <summary>
    /// buff面板指定目标
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_TARGET = 1,
    /// <summary>
    /// 范围内全体
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_ALL = 2,
    /// <summary>
    /// 发出者
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_SOURCE = 3,
    /// <summary>
    /// 范围内随机x个目标
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_RANDOM_X_COUNT = 4,
    /// <summary>
    /// 全体〔发出者阵容或目标阵容〕
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_ALL_CAN_REVERSE = 5,
    /// <summary>
    /// 范围内除技能发出者外全部目标
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_ALL_EXCLUDE_SELF = 6,
    /// <summary>
    /// hp百分比最高者
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_MAX_HP_PERCENT = 7,
    /// <summary>
    /// hp百分比最低者
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_MIN_HP_PERCENT = 8,
    /// <summary>
    /// hp最高者
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_MAX_HP = 9,
    /// <summary>
    /// hp最低者
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_MIN_HP = 10,
    /// <summary>
    /// ad最高者
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_MAX_AD = 11,
    /// <summary>
    /// ap最高者
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_MAX_AP = 12,
    /// <summary>
    /// 速度最高者
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_MAX_SPEED = 13,
    /// <summary>
    /// Values jump from 14 to 29 here. 29, 31 and 43 match the AI target enum's numbers for the
    /// same rules.
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_ALL_EXCLUDE_TARGET = 14,
    /// <summary>
    /// Unlisted values in the gaps (15 to 28 and others) are not valid effect types, so they must
    /// not be sent.
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_NEXT_ACTION = 29,
    CORE_BATTLE_EFFECT_TYPE_FOLLOW_OWN = 30,
    CORE_BATTLE_EFFECT_TYPE_MAX_BASE_AD_EXCLUDE_SOURCE_X_COUNT = 31,
    CORE_BATTLE_EFFECT_TYPE_RANDOM_X_TO_Y = 39,
    CORE_BATTLE_EFFECT_TYPE_OWN_SUMMON = 40,
    CORE_BATTLE_EFFECT_TYPE_HERO_SIGN = 41,
    CORE_BATTLE_EFFECT_TYPE_RANDOM_AWAKE_ONE = 42,
    CORE_BATTLE_EFFECT_TYPE_MAX_DAMAGE = 43,
    CORE_BATTLE_EFFECT_TYPE_RANDOM_X_BE_CONTROL_CLEANALBLE = 44,
    CORE_BATTLE_EFFECT_TYPE_GET_FROM_FACTOR = 45,
    CORE_BATTLE_EFFECT_TYPE_MAX_DAMAGE_X_COUNT = 46,
    CORE_BATTLE_EFFECT_TYPE_HAS_FACTOR = 47,
    /// <summary>
    /// SAME_BEFORE is kept apart at 99. Its name refers to the targets chosen before, not a new
    /// rule.
    /// </summary>
    CORE_BATTLE_EFFECT_TYPE_SAME_BEFORE = 99,
  }

  /// <summary>
  /// 战斗结束事件类型
  /// </summary>
  public enum CORE_BATTLE_END_EVENT_TYPE {
    /// <summary>
    /// NONE is 0, the protobuf default, so a result message without this field reads as "no winner
    /// yet", not as a P1 win.
    /// </summary>
    CORE_BATTLE_END_EVENT_TYPE_NONE = 0,
    /// <summary>
    /// P1胜利
    /// </summary>
    CORE_BATTLE_END_EVENT_TYPE_P1_WIN = 1,
    /// <summary>
    /// P2胜利
    /// </summary>
    CORE_BATTLE_END_EVENT_TYPE_P2_WIN = 2,
  }

  /// <summary>
  /// 因子清除类型枚举
  /// </summary>
  public enum CORE_BATTLE_FACTOR_CLEAR_TYPE {
    /// <summary>
    /// 施法人死
    /// </summary>
    CORE_BATTLE_FACTOR_CLEAR_TYPE_DEAD = 1,
    /// <summary>
    /// 切换场次释放
    /// </summary>
    CORE_BATTLE_FACTOR_CLEAR_TYPE_CHANGE_BATTLE = 2,
  }

  /// <summary>
  /// 自定义效果因子处理
  /// </summary>
  public enum CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE {
    /// <summary>
    /// //默认类型正常触发效果
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_NORMAL = 1,
    /// <summary>
    /// // 成功触发后，自身死亡。！！！！场中不包含任何死亡角色时，该技能才可使用
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_EXPLODE = 2,
    /// <summary>
    /// //自定义效果会影响永久生效
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_RESET_CONDITION = 3,
    /// <summary>
    /// //成功触发后，角色当前血量为0
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_ON_ACTOR_DEAD = 4,
    /// <summary>
    /// //成功触发后，当前buff会携带一个dot因子
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_DOT = 5,
    /// <summary>
    /// // 成功触发后，血量留1
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_LEFT_ONE = 6,
    /// <summary>
    /// //成功触发后，封印携带者的源能量和能量条（包括能量光环）
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_MICROCOSM_SEAL = 7,
    /// <summary>
    /// // 成功触发后，解除封印
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_MICROCOSM_UNSEAL = 8,
    /// <summary>
    /// // 成功触发后，封印携带者阵营的encore光环
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_MICROCOSM_SEAL_TEAM_HALO = 9,
    /// <summary>
    /// //解除封印
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_MICROCOSM_UNSEAL_TEAM_HALO = 10,
    /// <summary>
    /// 主动变身使用
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_TRANSFORM_EX = 11,
    /// <summary>
    /// 主动变身使用
    /// </summary>
    CORE_BATTLE_FACTOR_CUSTOM_EFFECT_TYPE_CHECK_TRANSFORM_EX = 12,
  }

  /// <summary>
  /// 能量类因子来源枚举（在什么情况下增加能量）
  /// </summary>
  public enum CORE_BATTLE_FACTOR_ENERGY_ADD_TRIGGERTYPE {
    /// <summary>
    /// 首次添加时增加能量
    /// </summary>
    CORE_BATTLE_FACTOR_ENERGY_ADD_TRIGGERTYPE_ON_ADD = 0,
    /// <summary>
    /// 每轮开始增加能量
    /// </summary>
    CORE_BATTLE_FACTOR_ENERGY_ADD_TRIGGERTYPE_ON_EVERY_TURN = 1,
    /// <summary>
    /// 第一轮开始增加能量
    /// </summary>
    CORE_BATTLE_FACTOR_ENERGY_ADD_TRIGGERTYPE_ON_FIRST_TURN = 2,
  }

  /// <summary>
  /// 消息中转服务器类型
  /// </summary>
  public enum COM_MSGPROXY_TYPE {
    /// <summary>
    /// This is the zero value and therefore the default for an unset routing field. A message that
    /// omits its destination server type is read as APNTDST.
    /// </summary>
    COM_MSGPROXY_APNTDST = 0,
    /// <summary>
    /// Routing values are matched by number between client and servers. Keep all ten values fixed
    /// and append new server types after BROADCAST.
    /// </summary>
    COM_MSGPROXY_INDEXSVR = 1,
    /// <summary>
    /// 战团服务器
    /// </summary>
    COM_MSGPROXY_UNION = 2,
    /// <summary>
    /// 聊天服务器
    /// </summary>
    COM_MSGPROXY_CHAT = 3,
    /// <summary>
    /// Game服务器
    /// </summary>
    COM_MSGPROXY_GAME = 4,
    /// <summary>
    /// 大厅服务器
    /// </summary>
    COM_MSGPROXY_LOBBY = 5,
    /// <summary>
    /// 匹配服务器
    /// </summary>
    COM_MSGPROXY_MATCH = 6,
    /// <summary>
    /// 世界、公会战服务器
    /// </summary>
    COM_MSGPROXY_WORLD = 7,
    /// <summary>
    /// 战斗服务器
    /// </summary>
    COM_MSGPROXY_BATTLE = 8,
    /// <summary>
    /// 传输服务器
    /// </summary>
    COM_MSGPROXY_TRANSFER = 9,
    /// <summary>
    /// 广播服务器
    /// </summary>
    COM_MSGPROXY_BROADCAST = 10,
  }

}

#pragma warning restore 1591
