/*
 * Defines a flat set of named integer codes and size limits, grouped by game feature: flags,
 * platform, item kinds, rewards, dungeons, guild, shop, currency, battle parameters, tower, daily
 * dungeons, hero battle attributes and numbered config entries. Nothing here computes or holds
 * state; each member is a compile-time int constant for other code to compare against or size
 * arrays and text with. Groups are independent numbering spaces that often reuse the same small
 * values, so a bare int such as 1 only has meaning together with the group its field belongs to.
 * Some groups are codes, others are counts or text lengths, and a few end with a COUNT or MAX
 * entry one past their last code.
 */
namespace ResData
{
/// <summary>
/// Has only const int fields and no instance state. C# copies a const value into each assembly
/// compiled against it, so changing a number here reaches other assemblies only after they are
/// rebuilt.
/// </summary>
public class ResDataMacros
{
	/// <summary>
	/// RES_FALSE and RES_NULL share 0, and RES_TRUE and RES_HAVE share 1. A value compared against
	/// one of them also matches its twin, so the names only change how the calling code reads.
	/// </summary>
	public const int RES_TRUE = 1;         // 真
	public const int RES_FALSE = 0;        // 假
	public const int RES_NULL = 0;         // 无
	public const int RES_HAVE = 1;         // 有
	
	/// <summary>
	/// Platform codes start at 0, unlike most groups below, which start at 1.
	/// </summary>
	public const int RES_PLATFORM_IOS = 0;
	public const int RES_PLATFORM_ANDROID = 1;

	/// <summary>
	/// The three skill kinds run 1 to 3. No zero entry is defined, so 0 falls outside this set.
	/// </summary>
	public const int RES_HERO_SKILL_NORMAL = 1;    // 英雄技能-普攻
	public const int RES_HERO_SKILL_SPECIAL = 2;    // 英雄技能-特攻
	public const int RES_HERO_SKILL_PASSIVE = 3;    // 英雄技能-被动

	public const int HERO_SKILL_EFFECT_DAMAGE  = 1;	// 技能效果-伤害
	public const int HERO_SKILL_EFFECT_ATTR_ADDITION = 2;	// 技能效果-属性加成
	
	/// <summary>
	/// Hero types run 1 to 3 in the order attack, defence, skill. The lottery display codes further
	/// down follow the same order shifted up by one.
	/// </summary>
	public const int HEROTYPE_ATTACK = 1;	// 攻击型英雄
	public const int HEROTYPE_DEFENCE = 2;	// 防守型英雄
	public const int HEROTYPE_SKILL = 3;	// 技巧型英雄
	
	/// <summary>
	/// Gold is 1 and diamond 2 here, the same as CS_COINTYPE_MONEY, CS_COINTYPE_DIAMOND and the
	/// money and diamond lottery types. The item token kinds below use the reverse order (diamond
	/// 1, gold 2), so a currency code and an item kind with the same number name different things.
	/// </summary>
	public const int CurrencyType_Gold = 1;	// 金币
	public const int CurrencyType_Diamond = 2; // 钻石

	/// <summary>
	/// Item kinds are contiguous from 0 to 23, with 0 reserved as the invalid kind, so a zero read
	/// from data names no usable item kind.
	/// </summary>
	public const int PROP_INVALID = 0; 	           // 非法道具
	public const int PROP_DIAMOND_EQUAL = 1; 	   // 钻石同等性代币 
	public const int PROP_GOLD_EQUAL = 2; 	       // 金钱同等性代币  
	public const int PROP_HONOR_EQUAL = 3; 	       // 荣誉同等性代币 
	public const int PROP_TRIAL_EQUAL = 4; 	       // 试炼同等性代币 
	public const int PROP_GIFT_BAG = 5; 	       // 礼物包
	public const int PROP_KEY = 6;                 // 钥匙
	public const int PROP_CHIP = 7;                // 英雄碎片
	public const int PROP_AWAKE_STONE = 8;         // 英雄觉醒-觉醒石
	public const int PROP_EQUIP_MATERIAL = 9;      // 装备材料
	public const int PROP_HERO_EXP_MATERIAL = 10;  // 英雄升级经验材料
	public const int PROP_MATERIAL = 11;           // 材料
	public const int PROP_HEART = 12;              // 体力
	public const int PROP_DIAMOND_LOTTERY = 13;    // 钻石召唤令
	public const int PROP_BADGE_AWAKE_MATERIAL = 14; // 圣徽-觉醒材料
	public const int PROP_XBOX_AWAKE_MATERIAL = 15;  // 灵匣-觉醒材料
	public const int PROP_WAR_SOUL_ELITE = 16;           // 战魂精粹
	public const int PROP_UPGRADE_SCROLL = 17;           // 升级卷轴
	public const int PROP_BADGE_EXP_MATERIAL = 18;  // 圣徽-经验材料
	public const int PROP_XBOX_EXP_MATERIAL = 19;  // 灵匣-经验材料
	public const int PROP_STRENGTHEN_MEDICAMENT = 20; // 强化药剂
	public const int PROP_GEM = 21; // 宝石
	public const int PROP_FOOD = 22; // 口粮
	public const int PROP_COMMON_CHIP = 23; // 通用碎片
	/// <summary>
	/// This is one past the last item kind: 23 + 1 = 24. A loop from 0 while below PROP_COUNT
	/// visits every kind above, including PROP_INVALID. Adding a new kind means moving this value
	/// past it as well.
	/// </summary>
	public const int PROP_COUNT = 24;


	/// <summary>
	/// Use modes start at 0 for not usable, so a default-initialised int field reads as
	/// PROP_USE_TYPE_NONE.
	/// </summary>
	public const int PROP_USE_TYPE_NONE = 0; 	   // 不可使用
	public const int PROP_USE_TYPE_JUMP = 1; 	   // 跳转使用  
	public const int PROP_USE_TYPE_DIRECT = 2; 	   // 直接使用  

	/// <summary>
	/// Bag tabs run 1 to 4. PROP_PACKAGE_TAB_MAX is 5, one past the last tab, so a test such as tab
	/// &gt;= 1 &amp;&amp; tab &lt; PROP_PACKAGE_TAB_MAX accepts exactly the four tabs.
	/// </summary>
	public const int PROP_PACKAGE_TAB_EQUIP = 1;		   // 装备包裹分页
	public const int PROP_PACKAGE_TAB_MATERIAL = 2;		   // 材料包裹分页
	public const int PROP_PACKAGE_TAB_CHIP = 3;		   	// 碎片包裹分页
	public const int PROP_PACKAGE_TAB_CONSUME = 4;		 	  // 消耗品包裹分页
	public const int PROP_PACKAGE_TAB_MAX = 5;		 	   // 包裹分页最大值
	
	/// <summary>
	/// Quality levels run 1 through 5. No constant names 0, so a zero quality is not one of these
	/// levels.
	/// </summary>
	public const int PROP_QUALITY_WHITE = 1;         // 白色品质
	public const int PROP_QUALITY_GREEN = 2;         // 绿色品质
	public const int PROP_QUALITY_BLUE = 3;          // 蓝色品质
	public const int PROP_QUALITY_PURPLE = 4;        // 紫色品质
	public const int PROP_QUALITY_ORANGE = 5;        // 橙色品质


	/// <summary>
	/// These hold the same 0 and 1 as RES_FALSE and RES_TRUE, so comparing against either pair
	/// gives the same result.
	/// </summary>
	public const int NO = 0;
	public const int YES = 1;
	
	/// <summary>
	/// Skill bonus codes run 1 to 13 with no gaps. Codes 1 to 12 each name an attribute, and 13
	/// adds a buff instead.
	/// </summary>
	public const int RES_HERO_SKILL_ATTACK_ADDITION = 1;				//英雄技能-攻击加成
	public const int RES_HERO_SKILL_DEFENCE_ADDITION = 2;				//英雄技能-防御加成
	public const int RES_HERO_SKILL_HP_ADDITION = 3;					//英雄技能-HP加成
	public const int RES_HERO_SKILL_CRITICAL_STRIKE_RATE_ADDITION = 4;	//英雄技能-暴击概率加成
	public const int RES_HERO_SKILL_ANTI_CRITICAL_STRIKE_RATE_ADDITION = 5;	//英雄技能-免爆概率加成
	public const int RES_HERO_SKILL_BLOCK_RATE_ADDITION = 6;			//英雄技能-格挡概率加成
	public const int RES_HERO_SKILL_SABOTAGE_RATE_ADDITION = 7;			//英雄技能-破格概率加成
	public const int RES_HERO_SKILL_CRITICAL_STRIKE_STRENGTH_ADDITION = 8;	//英雄技能-暴击值出伤加成
	public const int RES_HERO_SKILL_BLOCK_STRENGTH_ADDITION = 9;		//英雄技能-格挡值减伤加成
	public const int RES_HERO_SKILL_DAMAGE_RATE_ADDITION = 10;			//英雄技能-伤害比加成
	public const int RES_HERO_SKILL_IMMUNE_RATE_ADDITION = 11;			//英雄技能-免伤概率加成
	public const int RES_HERO_SKILL_DAMAGE_ADDITION = 12;				//英雄技能-增伤百分比
	public const int RES_HERO_SKILL_ADD_BUFF = 13;						//英雄技能-添加BUFF
	/// <summary>
	/// Camp codes restart at 1 and overlap the skill bonus codes above. They form a separate set
	/// even though they sit in the same block.
	/// </summary>
	public const int SELF_CAMP = 1;						//英雄技能-己方阵营
	public const int OPPOSITION_CAMP = 2;				//英雄技能-对方阵营
	
	/// <summary>
	/// Unlock condition kinds run 1 to 3. RES_QUEST_TYPE_MAIN after them also equals 1 but belongs
	/// to a different set.
	/// </summary>
	public const int RES_UNLOCK_HERO_STAR = 1;			//解锁条件：英雄星级
	public const int RES_UNLOCK_HERO_QUALITY = 2;		//解锁条件：英雄品质
	public const int RES_UNLOCK_HERO_LEVEL = 3;			//解锁条件：英雄等级
	public const int RES_QUEST_TYPE_MAIN = 1;			//任务类型：主线

	/// <summary>
	/// Award kinds run 1 to 10. Their numbers differ from the coin types: money is 2 and diamond is
	/// 4 here, against 1 and 2 in CS_COINTYPE_*, so an award kind and a coin type with the same
	/// number name different things.
	/// </summary>
	public const int RES_AWARD_PROP = 1;					// 道具奖励
	public const int RES_AWARD_MONEY = 2;					// 金币奖励
	public const int RES_AWARD_HEART = 3;					// 体力奖励
	public const int RES_AWARD_DIAMOND = 4;					// 钻石奖励
	public const int RES_AWARD_HERO = 5;					// 英雄奖励 
	public const int RES_AWARD_HERO_EXP = 6;				// 英雄经验奖励
	public const int RES_AWARD_PLAYER_EXP = 7;				// 玩家经验奖励
	public const int RES_AWARD_TRAILCOIN = 8;				// 试炼币奖励
	public const int RES_AWARD_HONOR = 9;					// 荣誉点奖励
	public const int RES_AWARD_UNIONCONTR = 10;				// 公会贡献点奖励

	// 阶段奖励领取条件
	public const int RES_COND_INVALID = 0;					// 无效类型
	/// <summary>
	/// Stage reward condition kinds continue from RES_COND_INVALID at 0 through 9, so a zero
	/// condition names no valid kind.
	/// </summary>
	public const int RES_COND_PLAYERLEVEL = 1;				// 玩家等级
	public const int RES_COND_SUM_BUYHEART = 2;				// 购买 体力累计
	public const int RES_COND_HEROLEVELUP_CNT = 3;			// 英雄升级累计
	public const int RES_COND_HEROQUALITYUP_CNT = 4;		// 英雄进阶累计
	public const int RES_COND_LOTTERY_CNT = 5;				// 抽卡累计
	public const int RES_COND_SKILLLEVELUP_CNT = 6;			// 技能升级累计
	public const int RES_COND_DUNGEON_CNT = 7;				// 活动副本累计
	public const int RES_COND_WIN_DUNGEON_SECTION = 8;		// 通关副本关卡累计
	public const int RES_COND_DIANJIN_CNT = 9;				// 典金兔累计

	/// <summary>
	/// Dungeon and section difficulties use the same three values, 1 to 3, so a value carries over
	/// between the two sets unchanged.
	/// </summary>
	public const int DUNGEON_DIFFICULTY_EASY = 1;			// 普通
	public const int DUNGEON_DIFFICULTY_NORMAL = 2;			// 困难
	public const int DUNGEON_DIFFICULTY_HARD = 3;			// 地狱

	public const int DUNGEON_SECTION_DIFFICULTY_EASY = 1;			// 普通
	public const int DUNGEON_SECTION_DIFFICULTY_NORMAL = 2;			// 困难
	public const int DUNGEON_SECTION_DIFFICULTY_HARD = 3;			// 地狱
	
	//邮件类型
	public const int RES_MAIL_SYSTEM=1;//系统消息
	/// <summary>
	/// Mail kinds run 1 to 4, starting with RES_MAIL_SYSTEM just above.
	/// </summary>
	public const int RES_MAIL_AWARD=2;//发奖
	public const int RES_MAIL_FRIEND=3;//好友消息
	public const int RES_MAIL_UNION=4;//公会消息

	//抽卡类型
	public const int RES_LOTTERY_TYPE_MONEY = 1;			// 金币抽卡
	/// <summary>
	/// Lottery kinds run 1 to 3. The gold and diamond kinds share their numbers with
	/// CurrencyType_Gold and CurrencyType_Diamond.
	/// </summary>
	public const int RES_LOTTERY_TYPE_DIAMOND = 2;			// 钻石抽卡
	public const int RES_LOTTERY_TYPE_SUPERTOP = 3;			// TOP抽卡
	/// <summary>
	/// Lottery reward display groups put items at 1, then one group per hero type in HEROTYPE_*
	/// order. Each hero group is one higher than its HEROTYPE value: HEROTYPE_DEFENCE is 2 and its
	/// display group is 3.
	/// </summary>
	public const int LOTTERY_ITEM_AWARD_DISPLAY = 1;		// 道具奖励
	public const int LOTTERY_ATTACK_HERO_AWARD_DISPLAY = 2; // 物攻英雄奖励
	public const int LOTTERY_DEFENCE_HERO_AWARD_DISPLAY = 3;// 物防英雄奖励
	public const int LOTTERY_BUFF_HERO_AWARD_DISPLAY = 4;	// 技巧英雄奖励

	// 聊天富文本
	public const int RES_TEXT_TYPE_UNIONRECRUIT = 1;			// 工会招募
	/// <summary>
	/// Only two chat rich-text kinds are defined, 1 and 2.
	/// </summary>
	public const int RES_TEXT_TYPE_ARENA_ROBOT_MANIFESTO = 2;	// 竞技场机器人宣言
	
	/// <summary>
	/// Guild feature kinds are 1 and 2. The donation tiers and post codes below each restart at 1.
	/// </summary>
	public const int RES_UNION_FUNC_TYPE_DONATE=1;//捐献
	public const int RES_UNION_FUNC_TYPE_DUNGEON=2;//副本

	/// <summary>
	/// Donation tiers are ordered 1 to 3, from the normal tier up to the highest.
	/// </summary>
	public const int RES_UNION_DONATE_TYPE_NORMAL=1;//普通
	public const int RES_UNION_DONATE_TYPE_SENIOR=2;//高级
	public const int RES_UNION_DONATE_TYPE_EXTREME=3;//至尊
	
	/// <summary>
	/// Post codes put the leader at 1 and ordinary members at 3, so among these three a smaller
	/// number is a higher post.
	/// </summary>
	public const int RES_UNION_POST_TYPE_DIRECTOR=1;//会长
	public const int RES_UNION_POST_TYPE_DEPUTY=2;//副会长
	public const int RES_UNION_POST_TYPE_COMMON=3;//众人

	//职位权限
	public const int RES_UNION_PERMISSION_TYPE_QUIT=0;   //退出
	/// <summary>
	/// Permission codes start with RES_UNION_PERMISSION_TYPE_QUIT at 0 and run without gaps to 11,
	/// twelve in all. That equals PERMISSION_NUM further down, so a new permission would make the
	/// codes outnumber that limit.
	/// </summary>
	public const int RES_UNION_PERMISSION_TYPE_CHAT=1;   //聊天
	public const int RES_UNION_PERMISSION_TYPE_INVITE=2;  //邀请
	public const int RES_UNION_PERMISSION_TYPE_FIRE=3;  //开除
	public const int RES_UNION_PERMISSION_TYPE_BROADCAST=4;   //广播
	public const int RES_UNION_PERMISSION_TYPE_APPROVAL=5;  //审批
	public const int RES_UNION_PERMISSION_TYPE_MODIFYCONS=6;  //修改宣言,公告
	public const int RES_UNION_PERMISSION_TYPE_MAILALL=7;  //广播发邮件
	public const int RES_UNION_PERMISSION_TYPE_DEPUTY_AWARD=8;  	//发放普通奖励
	public const int RES_UNION_PERMISSION_TYPE_DIRECTOR_AWARD=9; 	//发放抢红包奖励
	public const int RES_UNION_PERMISSION_TYPE_DEPUTY_APPOINT=10; 	//任免
	public const int RES_UNION_PERMISSION_TYPE_DIRECTOR_TRANSFER=11;	//转让

	//日志类型
	public const int RES_UNION_LOG_TYPE_QUIT=0;//退帮
	/// <summary>
	/// Log kinds run 0 to 3, starting with the quit entry just above, while the log parameter kinds
	/// below start at 1.
	/// </summary>
	public const int RES_UNION_LOG_TYPE_FIRE=1;//踢出
	public const int RES_UNION_LOG_TYPE_JOIN=2;//入帮
	public const int RES_UNION_LOG_TYPE_DONATE=3;//捐献
	
	//日志参数类型
	public const int RES_UNION_LOG_PARAM_TYPE_PLAYER1=1;//玩家 自己
	/// <summary>
	/// Parameter kinds for a guild log line run 1 to 4. MAX_UNION_LOG_PARAM_NUM further down is a
	/// separate limit on parameters per line, not a count of these kinds.
	/// </summary>
	public const int RES_UNION_LOG_PARAM_TYPE_PLAYER2=2;//玩家2 操作
	public const int RES_UNION_LOG_PARAM_TYPE_CONTRIBUTE=3;//贡献点贡献度
	public const int RES_UNION_LOG_PARAM_TYPE_EXP=4;//经验
	
	//商店相关
	public const int RES_SHOP_UNLOCK_TYPE_LEVEL=0;  //商店开启条件-等级是否足够
	/// <summary>
	/// Shop unlock kinds start at 0 with the level check just above. RES_SHOP_UNLOCK_PARA_NUM below
	/// gives the parameter count for an unlock rule.
	/// </summary>
	public const int RES_SHOP_UNLOCK_TYPE_HEART=1; //商店开启条件-购买体力累积次数是否足够

	//货币类型
	public const int CS_COINTYPE_NONE = 0;			//无消耗类型
	/// <summary>
	/// Coin types start at 0, the no-cost entry just above, so an unset int field reads as no cost.
	/// The range ends at 5 for guild contribution.
	/// </summary>
	public const int CS_COINTYPE_MONEY = 1;			//金币类型
	public const int CS_COINTYPE_DIAMOND = 2;		//钻石类型
	public const int CS_COINTYPE_HONOR = 3;			//荣誉类型
	public const int CS_COINTYPE_TRIAL = 4;			//试炼币类型
	public const int CS_COINTYPE_ASSOCIATION = 5;	//公会贡献度类型
	
	/// <summary>
	/// General battle parameter ids run 1 to 16. The block after this one reuses the same name
	/// prefix and restarts at 1, so this id and RES_BATTLE_PARAM_NORMAL_DATA_TYPE_DAMAGE_RATE both
	/// equal 1, and only the table being read tells them apart.
	/// </summary>
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_K_COEFFICIENT							= 1	;			//伤害公式的基值
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_K_PRIME_COEFFICIENT						= 2	;			//伤害公式的小于1系数
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_DEFAULT_CRITICAL_RATE					= 3	;			//默认暴击率
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_CRITICAL_RATE_FIX_COFFICIENT				= 4	;			//暴击率的修正系数
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_MAX_CRITICAL_RATE						= 5	;			//最大暴击率
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_DEFAULT_CRITICAL_STRENGTH				= 6	;			//默认暴击值
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_DEFAULT_BLOCK_RATE						= 7	;			//默认格挡率
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_MAX_BLOCK_RATE							= 8	;			//最大格挡率
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_DEFAULT_BLOCK_STRENGTH					= 9	;			//默认格挡值
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_BASE_RANDOM_SKILL_PROTECT_MULTIPLE		= 10;			//技能满能量溢出保护倍数
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_BASE_RANDOM_SKILL_PROTECT_STEP			= 11;			//技能满能量溢出保护系数
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_ATTACK_ANGER								= 12; 			//攻击增加固定值怒气
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_ATTACK_PERCENT_ANGER						= 13;			//攻击增加固定值怒气(百分比)
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_HURT_ANGER								= 14;			//受击增加固定值怒气
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_HURT_PERCENT_ANGER						= 15;			//受击增加固定值怒气（百分比）
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_KILL_ANGER								= 16;			//杀敌增加固定值怒气

	/// <summary>
	/// This second battle parameter set runs 1 to 4 and overlaps the first four ids of the set
	/// above.
	/// </summary>
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_DAMAGE_RATE								= 1;			//伤害比
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_STATUS									= 2;			//是否克制
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_CRITICAL_STRENGTH						= 3;			//暴击值
	public const int RES_BATTLE_PARAM_NORMAL_DATA_TYPE_BLOCK				 					= 4;			//格挡值

	//爬塔
	public const int RES_CHALLTOWER_BUFF_ATTACK						= 1;	// 攻击增加
	/// <summary>
	/// Tower buff kinds run 1 to 9, continuing from the attack entry just above.
	/// </summary>
	public const int RES_CHALLTOWER_BUFF_DENFENSE					= 2;	// 防御增加
	public const int RES_CHALLTOWER_BUFF_CRIT						= 3;	// 暴击伤害百分比增加
	public const int RES_CHALLTOWER_BUFF_BLOCK						= 4;	// 格挡增加
	public const int RES_CHALLTOWER_BUFF_RAGE						= 5;	// 小怒气
	public const int RES_CHALLTOWER_BUFF_RELIVE						= 6;	// 复活
	public const int RES_CHALLTOWER_BUFF_HP_RECOVER					= 7;	// 回血
	public const int RES_CHALLTOWER_BUFF_VAMPIRE					= 8;	// 吸血
	public const int RES_CHALLTOWER_BUFF_THORMS						= 9;	// 反伤

	/// <summary>
	/// Tower floor kinds run 1 to 3. The buff scope codes below restart at 1.
	/// </summary>
	public const int RES_CHALLTOWER_FLOOR_FIGHT							= 1;//战斗层
	public const int RES_CHALLTOWER_FLOOR_BOX							= 2;//宝箱层
	public const int RES_CHALLTOWER_FLOOR_BUFF							= 3;//buff层

	public const int RES_CHALLTOWER_BUFF_SINGLE					= 1;//buff类型-单体加成
	public const int RES_CHALLTOWER_BUFF_ALL					= 2;//-全体加成

	/*各映射枚举*/
    //时间周期/循环类型
    public const int CYCLETIME_TYPE_DAY = 0;//按照天为周期，循环
    /// <summary>
    /// Cycle kinds are zero-based, starting with CYCLETIME_TYPE_DAY at 0. CYCLETIME_TYPE_COUNT = 3
    /// is one past the last kind, so valid kinds satisfy 0 &lt;= type &lt; CYCLETIME_TYPE_COUNT.
    /// </summary>
    public const int CYCLETIME_TYPE_WEEK = 1;//周周期
    public const int CYCLETIME_TYPE_MONTH = 2;//月周期
    public const int CYCLETIME_TYPE_COUNT = 3;

	// 每日副本
    public const int DAILYDUNGEON_DIFF_EASY = 0;//初级，对应副本难度1
    /// <summary>
    /// Daily dungeon difficulties are zero-based and run 0 to 5, unlike DUNGEON_DIFFICULTY_*, which
    /// runs 1 to 3.
    /// </summary>
    public const int DAILYDUNGEON_DIFF_NORMAL = 1;//中级
    public const int DAILYDUNGEON_DIFF_HARD = 2;//高级
    public const int DAILYDUNGEON_DIFF_MASTER = 3;//炼狱
    public const int DAILYDUNGEON_DIFF_ABYSS = 4;//深渊
    public const int DAILYDUNGEON_DIFF_DEATH = 5;//死亡
    /// <summary>
    /// This is 6, one past DAILYDUNGEON_DIFF_DEATH at 5, so it also equals the number of named
    /// levels 0 to 5.
    /// </summary>
    public const int DAILYDUNGEON_DIFF_COUNT = 6;//其他副本难度(服务器自用)

    /// <summary>
    /// Condition kinds are 0 and 1, and DAILYDUNGEON_COND_COUNT = 2 sits one past the last.
    /// </summary>
    public const int DAILYDUNGEON_COND_STAR = 0;//星级要求
    public const int DAILYDUNGEON_COND_HERO_TYPE = 1;//英雄类型要求
    public const int DAILYDUNGEON_COND_COUNT = 2;

	// 三期玩法值
	public const int RES_BATTLE_PLAY_TYPE_NORMAL_PVE = 1;	// 普通PVE
	/// <summary>
	/// Battle play modes run 1 to 9, with the four daily dungeon modes, 6 to 9, at the end.
	/// </summary>
	public const int RES_BATTLE_PLAY_TYPE_CHALLENGE_TOWER = 2;	// 爬塔
	public const int RES_BATTLE_PLAY_TYPE_ARENA = 3;	// 竞技场
	public const int RES_BATTLE_PLAY_TYPE_FRIEND_PVE = 4;	// 好友PVE
	public const int RES_BATTLE_PLAY_TYPE_UNION = 5;	// 公会
	public const int RES_BATTLE_PLAY_TYPE_DAILY_MONEY = 6;	// 每日副本-金币
	public const int RES_BATTLE_PLAY_TYPE_DAILY_EXP = 7;	// 每日副本-经验
	public const int RES_BATTLE_PLAY_TYPE_DAILY_SKILL = 8;	// 每日副本-技能点
	public const int RES_BATTLE_PLAY_TYPE_DAILY_DEFENSE = 9;	// 每日副本-神像

	/* 3期字符串长度 */
	public const int RES_MAX_SHORT_STRING_LEN						= 32;
	/// <summary>
	/// Shared text length limits step through 32, 64, 256 and 512.
	/// </summary>
	public const int RES_MAX_SHORT_PATH_LEN							= 64;
	public const int RES_MAX_SHORT_INFO_LEN							= 256;

	public const int RES_MAX_LONG_INFO_LEN							= 512;

	/* 3期格式数据长度下标 */
	public const int RES_QUEST_AWARD_LEN							= 2;
	public const int RES_UNION_DONATE_AWARD_LEN						= 2;
	public const int RES_MAX_NICKNAME_LEN							= 128;

	/* 3期属性类型枚举 */
	public const int RES_HERO_BATTLE_ATTR_TYPE_FORMULA_BASE				= 10000;
	public const int RES_HERO_BATTLE_ATTR_TYPE_DEFINE_BASE				= 20000;

	/* 3期属性长度枚举 */
	public const int RES_MAX_INNER_PROPERTY_NUM						= 3	;
	/// <summary>
	/// These are per-hero array sizes. RES_MAX_HERO_SKILL_NUM = 6 matches the six skill unlock star
	/// entries, RES_CONSTANT_HEROSKILL1UNLOCK_STARLEVEL through
	/// RES_CONSTANT_HEROSKILL6UNLOCK_STARLEVEL.
	/// </summary>
	public const int RES_MAX_HERO_SKILL_NUM							= 6 ;
	public const int RES_MAX_HERO_EQUIP_NUM							= 4 ;
	public const int RES_MAX_HERO_ASTROLOGY_NUM						= 2 ;
	public const int RES_MAX_HERO_FETTER_NUM						= 3 ;
	public const int RES_MAX_HERO_INIT_ATTR_NUM						= 12;
	public const int RES_MAX_HERO_RANKUP_COST_PROP_NUM				= 4 ;	// 英雄升阶消耗道具总数量
	public const int RES_MAX_HERO_STARUP_COST_PROP_NUM				= 2 ;	// 英雄升星消耗道具总数量
	public const int RES_MAX_HERO_INNERLEVELUP_COST_PROP_NUM		= 2 ;	// 英雄内丹升级消耗道具总数量
	public const int RES_MAX_ONEASSEMBLE_ITEM_NUM					= 256 ;
	public const int RES_MAX_DROP_ITEM_NUM							= 6 ;	// 掉落物品数量

	/* 3期技能内部变量长度枚举 */
	public const int HERO_SKILL_EFFECT_PARAM_NUM					= 6 ;
	public const int HERO_SKILL_EFFECT_NUM							= 4 ;	// 技能效果数量

	// 技能效果表
	public const int HERO_SKILL_EFFECT_ICON_STR_LEN					= 256;	// 技能效果-命中特效图标

	/* 3期技能字符长度 */
	public const int HERO_SKILL_NAME_STR_LEN						= 64 ;
	public const int HERO_SKILL_DESC_STR_LEN						= 512;	// 技能效果-描述

	/* 3期道具长度 */
	// 道具获得途径表
	public const int PROP_GETWAY_DESC_STR_LEN						= 256;	// 道具获得途径-描述
	public const int PROP_GETWAY_LINK_STR_LEN						= 512;	// 道具获得途径-下载链接
	public const int PROP_GETWAY_MAX_COUNT							= 3 ;

	// ++ 道具表
	public const int PROP_NAME_STR_LEN								= 64 ;	// 道具-名称
	public const int PROP_ICON_STR_LEN								= 64 ;	// 道具-图标
	public const int PROP_DESC_STR_LEN								= 512;	// 道具-描述
	public const int PROP_FUNC_STR_LEN								= 512;	// 道具-使用功能描述
	// 前端使用
	public const int PROP_USE_EFFECT_STR_LEN						= 512;	// 道具-使用效果文字描述

	/* 3期解锁条件长度 */
	public const int RES_UNLOCK_CONF_PARAM_MAX						= 3;

	/* 动态消息3期相关 */
	/* 3期字符串长度 */
	//-- 色值长度 为了方便历史代码(3期以前)这边使用枚举长度来表示修改后长度偏大的
	// 色值配置	
	public const int COLOUR_CONFIG_STRING_LEN						= 32;

	/* 3期装备业务相关 */
	// 英雄装备
	public const int HERO_EQUIPMENT_NAME_STRING_LEN					= 32;	// 装备名称-长度
	/// <summary>
	/// Equipment text limits run from 16 for the special effect up to 128 for the description.
	/// </summary>
	public const int HERO_EQUIPMENT_DESC_STRING_LEN					= 128;	// 装备描述-长度
	public const int HERO_EQUIPMENT_ICON_STRING_LEN					= 32;	// 装备图标-长度
	public const int HERO_EQUIPMENT_EFFECT_STRING_LEN				= 16;	// 装备特效-长度

	/// <summary>
	/// Equipment operations take at most four items to raise quality and two chip kinds to craft an
	/// item, and a hero holds up to five equipment chips.
	/// </summary>
	public const int MAX_HERO_EQUIPMENT_ENHANCE_QUALITY_COST_ITEM_NUM = 4	;	// 装备-品质强化-石头升品质-消耗道具数量
	public const int MAX_HERO_EQUIPMENT_CHIP_COST_ITEM_NUM			= 2	;	// 装备-碎片合成-装备-消耗碎片数量
	public const int HERO_EQUIPMENT_CHIP_ICON_STRING_LEN			= 32;	// 装备碎片-图标长度
	public const int MAX_HERO_EQUIPMENT_CHIP_NUM					= 5	;	// 英雄身上装备碎片

	/* 3期星图业务相关 */
	// 星宿图形
	public const int HERO_ASTROLOGYLINE_PREFAB_LEN					= 64;	// 星图图形-图片预设名称长度

	// 星宿点激活条件
	public const int HERO_ASTROLOGY_POINT_NAME_STRING_LEN			= 16;	// 星宿图标-名称长度
	/// <summary>
	/// Astrology point text limits are 16 for names, 32 for icons and 128 for the description.
	/// </summary>
	public const int HERO_ASTROLOGY_POINT_AWAKEN_NAME_STRING_LEN	= 16;	// 星宿图标-觉醒名称长度
	public const int HERO_ASTROLOGY_POINT_DESC_STRING_LEN			= 128;	// 星宿图标-描述长度
	public const int HERO_ASTROLOGY_POINT_ICON_STRING_LEN			= 32;	// 星宿图标-图标图片长度
	public const int HERO_ASTROLOGY_POINT_AWAKEN_ICON_STRING_LEN	= 32;	// 星宿图标-觉醒图标长度

	/// <summary>
	/// Astrology activation and awakening each take at most two cost items.
	/// </summary>
	public const int MAX_ASTROLOGYPOINT_ACT_COSTITEM_NUM			= 2	;	// 星宿激活-消耗道具数量
	public const int MAX_ASTROLOGYPOINT_AWAKEN_COSTITEM_NUM			= 2	;	// 星宿觉醒-消耗道具数量

	public const int HERO_STARSOUL_NAME_STRING_LEN					= 16;	// 星魂名称-长度
	public const int HERO_STARSOUL_ICON_STRING_LEN					= 32;	// 星魂-图标长度

	// 金币炼化购买
	public const int GOLDPURCHASE_MAX_CRIT_NUM = 8;								// 金币炼化购买可能出现的暴击(PROB默认10000)

	// 动态消息
	public const int DUNGEON_NAME_STRING_LEN 						= 120;	// 副本名称长度
	/// <summary>
	/// The dungeon name, bubble talk and map prefab strings all share the same limit of 120.
	/// </summary>
	public const int DUNGEON_BUBBLE_TALK_STRING_LEN					= 120;	// 动态消息副本冒泡对话长度
	public const int DUNGEON_MAP_PREFAB_STRING_LEN					= 120;	// 动态消息副本地图预设名长度

	/// <summary>
	/// A dungeon section allows up to four dropped items, two unlock condition kinds and two extra
	/// sweep rewards.
	/// </summary>
	public const int MAX_DUNGEON_AWARD_NUM						 	= 4	;	// 关卡掉落物品数量
	public const int MAX_DUNGEON_UNLOCK_RES_NUM						= 2	;	// 关卡解锁条件种类
	public const int MAX_SWEEP_EXT_AWARD_NUM						= 2	;

	/* 聊天图标 */
	public const int CHAT_PHIZ_INPUTCODE_STR_LEN					= 8 ;
	/// <summary>
	/// Chat emoticon limits are 8 for the input code and 32 for the sprite name.
	/// </summary>
	public const int CHAT_PHIZ_SPRITENAME_STR_LEN					= 32;

	/* 主协议处理相关 */
	public const int RES_MAX_LOTTERY_SECONDARY_HERO_MAX				= 3	;	// 英雄抽卡副英雄数量上限

	//邮件
	public const int MAIL_TITLE_LENGTH=32;		//标题长度
	/// <summary>
	/// Among the mail limits, the body allows 128, four times the 32 allowed for title, sender and
	/// icon.
	/// </summary>
	public const int MAIL_FROM_LENGTH=32;		//发件人
	public const int MAIL_CONTENT_LENGTH=128;		//支持最多长度
	public const int MAIL_ICON_LENGTH=32;		//邮件队列图标长度

	//商店相关
	public const int RES_MAX_SHOP_NAME_LEN			= 64;	// 商店名称
	/// <summary>
	/// A shop holds up to four cycle entries and two unlock parameters.
	/// </summary>
	public const int RES_SHOP_TIMELOOP_NUM			= 4;	// 循环
	public const int RES_SHOP_UNLOCK_PARA_NUM		= 2;	// 商店解锁参数 类型1 + 描述2 + 参数2

	//3期竞技场
	public const int MAX_ARENA_RANK_AWARD_NUM										= 3;		//排名区间配置排名奖励种类
	/// <summary>
	/// Arena awards come in three kinds for each rank range and three for each score tier.
	/// </summary>
	public const int MAX_ARENA_SCORE_AWARD_NUM										= 3;		//竞技精英配置积分奖励种类

	//3期竞技场等级相关
	public const int RES_MAX_GRADE_NAME_LEN							= 8;	// 等级名
	/// <summary>
	/// Arena grade text limits run from 8 to 16, and each grade gives up to three award items.
	/// </summary>
	public const int RES_MAX_GRADE_CLASS_NAME_LEN					= 8;	// 等级-阶级名
	public const int RES_MAX_ICON_NAME_LEN							= 16;	// 图标名
	public const int RES_MAX_UIBG_NAME_LEN							= 16;	// 背景图名
	public const int RES_MAX_COLOR_NAME_LEN							= 12;	// 颜色名
	public const int MAX_ARENA_GRADE_AWARD_NUM						= 3 ;	// 奖励道具数量

	//3期buff相关
	public const int BUFF_FACTOR_PARAM_COUNT						= 6	;	//buff系数参数下标

	/* 外显解锁文字跳转 */
	public const int PERMISSION_NUM									= 12;	//权限个数
	/// <summary>
	/// A guild log line holds up to five parameters, and the guild hall holds up to ten NPC ids.
	/// </summary>
	public const int MAX_UNION_LOG_PARAM_NUM						= 5 ;	//日志参数最大数量
	public const int MAX_UNION_HALL_NPC_NUM							= 10 ;	//公会场景内NpcID数量上限

	/* 联盟副本 */
	public const int MAX_UNION_DUNGEION_HURT_AWARD_NUM				= 5 ;
	/// <summary>
	/// Guild dungeon awards allow five damage award entries and three rank award entries.
	/// </summary>
	public const int MAX_UNION_DUNGEION_HURT_RANK_AWARD_NUM			= 3 ;

	//每日副本
	public const int MAX_CYCLETIME_LEN = 64;//周期时间描述
    /// <summary>
    /// Daily dungeon names and icons allow 64 and descriptions 256. A daily dungeon has up to four
    /// open cycles, four drop items, three parameters per extra condition and three buffs.
    /// </summary>
    public const int MAX_DAILYDUNGEON_NAME_LEN = 64;//每日副本名称
    public const int MAX_DAILYDUNGEON_EXPLAIN_LEN = 256;//每日副本描述
    public const int MAX_DAILYDUNGEON_CYCLETIME_COUNT = 4;//每日副本开放周期数量
    public const int MAX_DAILYDUNGEON_ICON_LEN = 64;//每日副本图标资源名
    public const int MAX_DAILYDUNGEON_ABLE_DROP_COUNT = 4;//每日副本可掉落物品数量上限
    public const int MAX_DAILYDUNGEON_ADDITIONCOND_PARA_COUNT = 3;//每日副本附加条件参数数量上限
    public const int MAX_DAILYDUNGEON_BUFF_COUNT = 3;

	//爬塔
	public const int MAX_CHALLTOWER_BUFF_SET_NUM									= 3;		//Buff集合数量
	/// <summary>
	/// The tower has up to three buff sets and four score award items. MAX_RANK_AWARD_NUM after
	/// them allows three leaderboard awards.
	/// </summary>
	public const int MAX_CHALLTOWER_CREDITS_AWARD_NUM								= 4;		// 爬塔积分最大项数


	// 三期排行榜
	public const int MAX_RANK_AWARD_NUM = 3;

	// 三期好友切磋
	public const int FRIEND_PVE_CONDITION_COUNT						= 2 ;	// 好友切磋条件数量
	/// <summary>
	/// Friend sparring allows two conditions and two condition parameters, 128 for the boss and
	/// strategy text, and three recommended heroes plus two robots.
	/// </summary>
	public const int FRIEND_PVE_CONDITION_PARAM_COUNT				= 2 ;	// 好友切磋条件参数数量
	public const int FRIEND_PVE_BOSS_DESC_LEN						= 128;	// 好友切磋BOSS描述文本长度
	public const int FRIEND_PVE_DUNGEON_STRATEGY_LEN				= 128;	// 好友切磋关卡攻略文本长度
	public const int FRIEND_PVE_RECOMMEND_HERO_COUNT				= 3 ;	// 好友切磋推荐英雄数量
	public const int FRIEND_PVE_RECOMMEND_ROBOT_COUNT				= 2 ;	// 好友切磋推荐机器人数量

	// 英雄战斗属性表
	public const int RES_HERO_BATTLE_ATTR_COUNT				= 42;
	/// <summary>
	/// Attribute ids are grouped by stat. Attack, defence and HP each have a flat group of four
	/// (base, equip, buff, excluded), followed by a percent group of five that adds the star soul
	/// entry, so each stat spans 9 ids: attack starts at 10001, defence at 10001 + 9 = 10010 and HP
	/// at 10010 + 9 = 10019.
	/// </summary>
	public const int RES_HERO_BATTLE_ATTR_ATTACK_BASE			= 10001;	// 物攻-基础
	public const int RES_HERO_BATTLE_ATTR_ATTACK_EQUIP		= 10002;	// 物攻-装备
	public const int RES_HERO_BATTLE_ATTR_ATTACK_BUFF			= 10003;	// 物攻-BUFF
	public const int RES_HERO_BATTLE_ATTR_ATTACK_EX			= 10004;	// 物攻-排除

	/// <summary>
	/// A percent group is one id longer than its flat group because of the star soul entry, fourth
	/// in the group (10008 for attack).
	/// </summary>
	public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_BASE		= 10005;	// 物攻百分比-基础
	public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_EQUIP		= 10006;	// 物攻百分比-装备
	public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_BUFF		= 10007;	// 物攻百分比-BUFF
	public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_HERO		= 10008;	// 物攻百分比-星魂
	public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_EX		= 10009;	// 物攻百分比-排除

	public const int RES_HERO_BATTLE_ATTR_DEFENCE_BASE		= 10010;	// 物防-基础
	public const int RES_HERO_BATTLE_ATTR_DEFENCE_EQUIP		= 10011;	// 物防-装备
	public const int RES_HERO_BATTLE_ATTR_DEFENCE_BUFF		= 10012;	// 物防-BUFF
	public const int RES_HERO_BATTLE_ATTR_DEFENCE_EX		= 10013;	// 物防-排除

	public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_BASE		= 10014;	// 物防百分比-基础
	public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_EQUIP	= 10015;	// 物防百分比-装备
	public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_BUFF		= 10016;	// 物防百分比-BUFF
	public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_HERO		= 10017;	// 物防百分比-星魂
	public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_EX		= 10018;	// 物防百分比-排除

	public const int RES_HERO_BATTLE_ATTR_HP_BASE				= 10019;	// HP-基础
	public const int RES_HERO_BATTLE_ATTR_HP_EQUIP				= 10020;	// HP-装备
	public const int RES_HERO_BATTLE_ATTR_HP_BUFF				= 10021;	// HP-BUFF
	public const int RES_HERO_BATTLE_ATTR_HP_EX				= 10022;	// HP-排除

	public const int RES_HERO_BATTLE_ATTR_HP_PCT_BASE			= 10023;	// HP百分比-基础
	public const int RES_HERO_BATTLE_ATTR_HP_PCT_EQUIP			= 10024;	// HP百分比-装备
	public const int RES_HERO_BATTLE_ATTR_HP_PCT_BUFF			= 10025;	// HP百分比-BUFF
	public const int RES_HERO_BATTLE_ATTR_HP_PCT_HERO			= 10026;	// HP百分比-星魂
	public const int RES_HERO_BATTLE_ATTR_HP_PCT_EX			= 10027;	// HP百分比-排除

	/// <summary>
	/// Combat rate and strength ids continue from 10028, right after the HP percent group ends at
	/// 10027.
	/// </summary>
	public const int RES_HERO_BATTLE_ATTR_CRITICAL_STRIKE_RATE			= 10028;	// 暴击概率
	public const int RES_HERO_BATTLE_ATTR_ANTCRITICAL_STRIKE_RATE		= 10029;	// 免爆概率
	public const int RES_HERO_BATTLE_ATTR_CRITICAL_STRIKE_STRENGTH		= 10030;	// 暴击值
	public const int RES_HERO_BATTLE_ATTR_BLOCK_RATE					= 10031;	// 格挡概率
	public const int RES_HERO_BATTLE_ATTR_BLOCK_STRENGTH				= 10032;	// 格挡值
	public const int RES_HERO_BATTLE_ATTR_SABOTAGE_RATE				= 10033;	// 破格概率
	public const int RES_HERO_BATTLE_ATTR_DAMAGE_RATE					= 10034;	// 出伤百分比
	/// <summary>
	/// No id is defined for 10035; the sequence jumps from 10034 to 10036. Walking ids one by one
	/// from 10028 to 10040 therefore meets one value that has no name here.
	/// </summary>
	public const int RES_HERO_BATTLE_ATTR_IMMUNE_RATE					= 10036;	// 免伤概率
	public const int RES_HERO_BATTLE_ATTR_BUFF_ADD_DAMAGE				= 10037;	// 增伤百分比
	public const int RES_HERO_BATTLE_ATTR_BUFF_REDUCE_DAMAGE			= 10038;	// 减伤百分比
	public const int RES_HERO_BATTLE_ATTR_REAL_DAMAGE					= 10039;	// 真实伤害
	public const int RES_HERO_BATTLE_ATTR_BUFF_DAMAGE					= 10040;	// BUFF伤害
	
	/// <summary>
	/// This is the only id here above RES_HERO_BATTLE_ATTR_TYPE_DEFINE_BASE: 20000 + 21.
	/// </summary>
	public const int RES_HERO_BATTLE_ATTR_UPPER_HAND			= 20021;	// 先手系数

	/* 3期常量定义 */
	public const int RES_CONSTANT_MAX_HEROSKILL_POINT												=  1;	// 英雄技能-最大技能点
	/// <summary>
	/// The numbers run 1 to 49 in steps of one, so each is a key for the named setting rather than
	/// the setting's value: RES_CONSTANT_MAX_HEROSKILL_POINT is entry 1, not a point cap of 1.
	/// </summary>
	public const int RES_CONSTANT_HEROSKILL_POINT_GROW_INTERVAL										=  2;	// 英雄技能-技能点增长间隔(分钟)
	public const int RES_CONSTANT_HEROSKILL_POINT_CD_TIME											=  3;	// 英雄技能-技能CD时间
	/// <summary>
	/// Entries 4 to 7 and 18 all concern the hold-to-level-up interaction, but 18 sits after the
	/// skill entries rather than beside them.
	/// </summary>
	public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_MAXCD										=  4;	// 英雄升级长按抚摸-最大抚摸间隔(变为最小抚摸间隔)
	public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_MINCD										=  5;	// 英雄升级长按抚摸-最小抚摸间隔
	public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_DECREASECD									=  6;	// 英雄升级长按抚摸-单次长按抚摸递减间隔
	public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_EACHTIME_COUNT								=  7;	// 英雄升级长按抚摸-每次长按抚摸升级次数
	public const int RES_CONSTANT_HEROEQUIP_MAX_AWAKELEVEL											=  8;	// 英雄装备-觉醒最大值
	public const int RES_CONSTANT_HEROEQUIP_MAX_STRENGTHEN_LEVEL									=  9;	// 英雄装备-品质强化最大值
	public const int RES_CONSTANT_HEROEQUIP_MAX_QUALITY												=  10;	// 英雄装备-最大品质
	public const int RES_CONSTANT_HEROEASTRO_MAX_LV													=  11;	// 英雄星宿-激活最大等级
	/// <summary>
	/// Skill n uses entry 11 + n, so skill 4 is entry 15 and skill 6 is entry 17.
	/// </summary>
	public const int RES_CONSTANT_HEROSKILL1UNLOCK_STARLEVEL										=  12;	// 英雄技能-技能1解锁星级
	public const int RES_CONSTANT_HEROSKILL2UNLOCK_STARLEVEL										=  13;	// 英雄技能-技能2解锁星级
	public const int RES_CONSTANT_HEROSKILL3UNLOCK_STARLEVEL										=  14;	// 英雄技能-技能3解锁星级
	public const int RES_CONSTANT_HEROSKILL4UNLOCK_STARLEVEL										=  15;	// 英雄技能-技能4解锁星级
	public const int RES_CONSTANT_HEROSKILL5UNLOCK_STARLEVEL										=  16;	// 英雄技能-技能5解锁星级
	public const int RES_CONSTANT_HEROSKILL6UNLOCK_STARLEVEL										=  17;	// 英雄技能-技能6解锁星级
	public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_RISE_TIMES									=  18;	// 英雄升级长按抚摸-长按升级加速进度
	public const int RES_CONSTANT_CHAT_MAXMSGLEN													=  19;	// 聊天讯息字数限制
	public const int RES_CONSTANT_CHAT_PRIVATECHAT_RECORD_MAXCOUNT									=  20;	// 聊天私聊最多记录数
	public const int RES_CONSTANT_CHAT_PRIVATECHAT_MSG_PERROLE_MAXCOUNT								=  21;	// 聊天私聊私聊讯息和每方人数联动上限
	public const int RES_CONSTANT_CHAT_COMMONMSG_MAXCOUNT											=  22;	// 聊天讯息显示上限
	public const int RES_CONSTANT_DAILYDUNGEON_LEVEL_LIMIT											=  23;	// 每日副本玩家等级限制
	public const int RES_CONSTANT_CHALLTOWER_UNLOCK_LV												=  24;	// 爬塔开放等级
	/// <summary>
	/// Tower settings occupy entries 24 to 31.
	/// </summary>
	public const int RES_CONSTANT_CHALLTOWER_STAR1_FACTOR											=  25;	// 爬塔评级S倍数
	public const int RES_CONSTANT_CHALLTOWER_STAR2_FACTOR											=  26;	// 爬塔评级A倍数
	public const int RES_CONSTANT_CHALLTOWER_STAR3_FACTOR											=  27;	// 爬塔评级B倍数
	public const int RES_CONSTANT_CHALLTOWER_SWEEP_FACTOR											=  28;	// 扫荡收益系数
	public const int RES_CONSTANT_CHALLTOWER_SWEEP_FLOOR_MIN										=  29;	// 扫荡生效阈值
	public const int RES_CONSTANT_CHALLTOWER_HIS_SCORE_FACTOR										=  30;	// 历史评分系数
	public const int RES_CONSTANT_CHALLTOWER_HEOR_MIN_LV											=  31;	// 英雄最小等级
	public const int RES_CONSTANT_GAME_FRIEND_MAXCOUNT												=  32;	// 好友申请上限
	public const int RES_CONSTANT_SNSFRIEND_HEART_MAXCOUNT											=  33;	// 社交好友上限
	public const int RES_CONSTANT_GAMEFRIEND_HEART_MAXCOUNT											=  34;	// 游戏好友上限
	public const int RES_CONSTANT_FRIEND_SENDHEART_COUNT											=  35;	// 好友发送体力次数限制
	public const int RES_CONSTANT_FRIEND_APPLY_INTERVAL												=  36;	// 好友申请接受冷却时间
	/// <summary>
	/// Arena settings occupy entries 37 to 49. Chat and friend limits come before them, at 19 to 22
	/// and 32 to 36.
	/// </summary>
	public const int RES_CONSTANT_ARENA_FREE_TIMES													=  37;	// 竞技场每日免费挑战次数
	public const int RES_CONSTANT_ARENA_RESET_DIAMOND												=  38;	// 竞技场重置CD钻石消耗
	public const int RES_CONSTANT_ARENA_CHANGECON_TIME												=  39;	// 竞技场宣言修改时间
	public const int RES_CONSTANT_ARENA_MANI_SHOW_TIME												=  40;	// 竞技场宣言保留时间
	public const int RES_CONSTANT_ARENA_REC_NUM														=  41;	// 竞技场个人战报日志数量上限
	public const int RES_CONSTANT_ARENA_MANI_WORD_NUM												=  42;	// 竞技场宣言上限
	public const int RES_CONSTANT_ARENA_ALWAYS_ADDSCORE_VIP											=  43;	// 竞技场满足VIP等级玩家，积分增加50%开关
	public const int RES_CONSTANT_ARENA_CD_SEC														=  44;	// 挑战会CD时间
	public const int RES_CONSTANT_ARENA_WIN_SCORE													=  45;	// 竞技场胜利积分变化值
	public const int RES_CONSTANT_ARENA_LOSE_SCORE													=  46;	// 竞技场失败积分变化值
	public const int RES_CONSTANT_ARENA_DAY_SCORE_LIMIT												=  47;	// 竞技场每日胜利上限
	public const int RES_CONSTANT_ARENA_WORSHIP_NUM													=  48;	// 竞技场膜拜次数上限
	public const int RES_CONSTANT_ARENA_WORSHIP_ADD_MONEY											=  49;	// 竞技场膜拜金币

	/* 3期好友切磋相关 */
	public const int RES_FRIEND_PVE_CONDITION_HERO_RESID											=  1;	// 英雄resID
	/// <summary>
	/// Friend sparring condition kinds run 1 to 6. FRIEND_PVE_CONDITION_COUNT = 2 above is a
	/// separate limit on how many conditions apply, not a count of these kinds.
	/// </summary>
	public const int RES_FRIEND_PVE_CONDITION_HERO_LEVEL											=  2;	// 英雄等级
	public const int RES_FRIEND_PVE_CONDITION_HERO_TYPE											=  3;	// 英雄类型
	public const int RES_FRIEND_PVE_CONDITION_HERO_QUALITY										=  4;	// 英雄品质
	public const int RES_FRIEND_PVE_CONDITION_HERO_STAR											=  5;	// 英雄星级
	public const int RES_FRIEND_PVE_CONDITION_HERO_SEX											=  6;	// 英雄性别

	/* 常量 */
	public const int RES_FRIEND_PVE_CONSTANT_ASSIST_ONCE_COIN										=  1;	// 支援他人一次获得金币
	/// <summary>
	/// These friend sparring setting keys run 1 to 9, starting with
	/// RES_FRIEND_PVE_CONSTANT_ASSIST_ONCE_COIN just above. Like the RES_CONSTANT_* entries they
	/// are keys rather than values, and they restart at 1 instead of following on from 49.
	/// </summary>
	public const int RES_FRIEND_PVE_CONSTANT_ASSIST_MAX_AWARD_COUNT_PER_DAY						=  2;	// 支援他人每日最大领奖次数
	public const int RES_FRIEND_PVE_CONSTANT_ASSIST_MAX_AWARD_COUNT								=  3;	// 支援他人单服最大领奖次数
	public const int RES_FRIEND_PVE_CONSTANT_CHALLENGE_COUNT										=  4;	// 好友挑战
	public const int RES_FRIEND_PVE_CONSTANT_DUNGEON_COUNT											=  5;	// 好友切磋
	public const int RES_FRIEND_PVE_CONSTANT_LIST_COUNT											=  6;	// 好友列表请求数量
	public const int RES_FRIEND_PVE_CONSTANT_FRIEND_COUNT											=  7;	// 优先推荐好友数量
	public const int RES_FRIEND_PVE_CONSTANT_RECOMMEND_FRIEND_POOL_SIZE							=  8;	// 推荐好友池大小
	public const int RES_FRIEND_PVE_CONSTANT_AWARD_MAIL_CFG_ID										=  9;	// 支援好友协助奖励邮件模板配置ID
}
}
