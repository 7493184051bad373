/*
 * Defines one class of public integer constants for the ResData namespace, with no methods and no
 * state that changes, so there is no order of calls to respect. The early members hold values
 * named as lengths, counts and caps, such as 32, 64 and 128. Two band bases, 10000 and 20000, are
 * used for hero battle attribute ids. After RES_HERO_BATTLE_ATTR_COUNT, apart from those attribute
 * ids, the members are identifiers laid out in numbered runs that start at 0 or 1 and mostly rise
 * by one; the largest is the RES_CONSTANT_ run, which climbs to 365. Runs reuse the same small
 * numbers, so 1 is at once a RES_CONSTANT_, RES_UNION_CONSTANT_, mail, move-sync and nightmare
 * key, and the run a member sits in, not its value or even its prefix, tells which key space it
 * belongs to.
 */
namespace ResData
{
	/// <summary>
	/// The class is not static but has no instance members, so every use is a static read such as
	/// MACROS_CS_RES.RES_MAX_SHORT_STRING_LEN. C# const values are copied into each calling
	/// assembly when that assembly is compiled. An assembly built against an old value keeps the
	/// old number until it is rebuilt, so any change here must be followed by rebuilding everything
	/// that reads it. Many members share a value, so turning a number back into a name needs to
	/// know which run the number came from.
	/// </summary>
	public class MACROS_CS_RES
	{
		/// <summary>
		/// Text limits climb in steps from here: 32 for short string, 64 for short path, 128 for
		/// mid path and short title, 256 for short info, 512 for long info and 2048 for help
		/// content. RES_MAX_PATROL_PATH_LEN is 5, far below the other path limits around it. Using
		/// RES_MAX_SHORT_PATH_LEN in its place would raise that bound from 5 to 64.
		/// </summary>
		public const int RES_MAX_SHORT_STRING_LEN = 32 ;
		public const int RES_MAX_SHORT_PATH_LEN = 64 ;
		public const int RES_MAX_PATROL_PATH_LEN = 5 ;
		public const int RES_MAX_MID_PATH_LEN = 128 ;
		public const int RES_MAX_SHORT_TITLE_LEN = 128 ;
		public const int RES_MAX_SHORT_INFO_LEN = 256 ;
		public const int RES_MAX_LONG_INFO_LEN = 512 ;
		public const int RES_MAX_HELP_CONTENT_LEN = 2048 ;
		/// <summary>
		/// Award counts in this block are small fixed bounds, mostly 2 to 5. An array sized by
		/// RES_QUEST_AWARD_LEN (3) has indices 0 to 2, so a fourth award has no slot. The outliers
		/// are RES_UNION_WEEKTASK_AWARD_NUM at 150 and RES_MAX_GEM_QUEST_AWARD_NUM at 50, which sit
		/// beside other award counts of 3 and are easy to mistake for them.
		/// </summary>
		public const int RES_QUEST_AWARD_LEN = 3 ;
		public const int RES_MAX_NICKNAME_LEN = 128 ;
		/// <summary>
		/// The star gem quality count (5) and the star cloud slot count (8) are independent
		/// literals. The star cloud unlock level ids further down,
		/// RES_CONSTANT_STARCLOUD1_UNLOCK_LV to STARCLOUD3_UNLOCK_LV (81 to 83), are slot numbers
		/// in the RES_CONSTANT_ run and are not tied to this 8.
		/// </summary>
		public const int RES_MAX_STAR_GEM_QUALITY_NUM = 5 ;
		public const int RES_MAX_STAR_CLOUD_SLOT_NUM = 8 ;
		/// <summary>
		/// MAX_CYCLETIME_LEN, RES_MAX_WEEKDAY_LEN and RES_MAX_TIME_RANGE_LEN are all 64, and
		/// RES_MAX_SPECTERS_ID_LEN is 128. MAX_AEARD_VERSION_NUM is also 64 and is referenced only
		/// by that exact spelling. Each is its own literal, so raising one of the 64 limits leaves
		/// the others where they are.
		/// </summary>
		public const int MAX_CYCLETIME_LEN = 64 ;
		public const int MAX_VIP_GIFTBAG_AWARD_NUM = 4 ;
		public const int MAX_AEARD_VERSION_NUM = 64 ;
		public const int RES_MAX_WEEKDAY_LEN = 64 ;
		public const int RES_MAX_TIME_RANGE_LEN = 64 ;
		public const int RES_MAX_SPECTERS_ID_LEN = 128 ;
		/// <summary>
		/// RES_MAX_LOTTERYCARD_COND_NUM is 2, far below RES_MAX_LOTTERYCARD_SEQUENCE_NUM (100)
		/// further down. The two share a stem but are separate bounds.
		/// </summary>
		public const int RES_MAX_LOTTERYCARD_COND_NUM = 2 ;
		/// <summary>
		/// RES_MAX_REBIRTH_LEVEL carries the value 30 itself. RES_CONSTANT_MAX_REBIRTH_LEVEL
		/// further down is 128 only because it holds slot 128 of the RES_CONSTANT_ run. Reading
		/// that one as a level cap would give 128 where this member gives 30.
		/// </summary>
		public const int RES_MAX_REBIRTH_LEVEL = 30 ;
		public const int RES_OFFLINEARENA_WEEKQUEST_AWARD_LEN = 3 ;
		/// <summary>
		/// These two bases split hero battle attribute ids into bands. The ids 10001 to 10040 lie
		/// just above FORMULA_BASE, and RES_HERO_BATTLE_ATTR_UPPER_HAND (20021) lies above
		/// DEFINE_BASE. Subtracting the base gives the offset inside a band: 10008 - 10000 = 8 for
		/// RES_HERO_BATTLE_ATTR_ATTACK_PCT_HERO, and 20021 - 20000 = 21 for UPPER_HAND. An id at
		/// 20000 or above falls into the second band, so the first band has room for offsets up to
		/// 9999.
		/// </summary>
		public const int RES_HERO_BATTLE_ATTR_TYPE_FORMULA_BASE = 10000 ;
		public const int RES_HERO_BATTLE_ATTR_TYPE_DEFINE_BASE = 20000 ;
		public const int RES_MAX_INNER_PROPERTY_NUM = 3 ;
		/// <summary>
		/// RES_MAX_HERO_SKILL_NUM is 6, which matches the six ids
		/// RES_CONSTANT_HEROSKILL1UNLOCK_STARLEVEL to HEROSKILL6UNLOCK_STARLEVEL (12 to 17, so
		/// skill n uses id 11 + n). BIN_MAX_HERO_SKILL_NUM and RES_BATTLE_SKILL_COUNT are both 4. A
		/// list bounded by either of those has room for only the first four of six skills.
		/// </summary>
		public const int RES_MAX_HERO_SKILL_NUM = 6 ;
		/// <summary>
		/// The per-hero bounds are separate literals: equip 4, astrology 2, battle soul 4, fate 6
		/// and star positions 7. RES_MAX_HERO_STAR_POS_NUM is the only one at 7, so a loop that
		/// reused RES_MAX_HERO_FATE_NUM for star positions would stop one short.
		/// </summary>
		public const int RES_MAX_HERO_EQUIP_NUM = 4 ;
		public const int RES_MAX_HERO_ASTROLOGY_NUM = 2 ;
		public const int RES_MAX_HERO_BATTLE_SOUL_NUM = 4 ;
		public const int RES_MAX_HERO_FATE_NUM = 6 ;
		public const int RES_MAX_HERO_STAR_POS_NUM = 7 ;
		public const int BIN_MAX_HERO_SKILL_NUM = 4 ;
		/// <summary>
		/// MAX_FETTER_COUNT and MAX_FETTER_LEVEL_NUM are both 6. MAX_FETTER_HERO_NUM (5) and
		/// MAX_FETTER_PROPERTY_NUM (2) are declared much lower in the class. All four are
		/// independent literals, so changing one does not move the others.
		/// </summary>
		public const int MAX_FETTER_COUNT = 6 ;
		public const int RES_MAX_GAIN_TIP_ARRAY_NUM = 2 ;
		/// <summary>
		/// RES_MAX_DROP_ITEM_LV_MAX (16), RES_MAX_ONEASSEMBLE_ITEM_NUM (256) and
		/// RES_MAX_DROP_ITEM_NUM (6) are unrelated bounds. 256 is one of the largest counts in this
		/// part, and none of the three is derived from another.
		/// </summary>
		public const int RES_MAX_DROP_ITEM_LV_MAX = 16 ;
		public const int RES_MAX_ONEASSEMBLE_ITEM_NUM = 256 ;
		public const int RES_MAX_DROP_ITEM_NUM = 6 ;
		/// <summary>
		/// Hero skill text limits are 64 for the name and 600 for the description. 600 breaks the
		/// 64, 128, 256, 512 doubling seen in most nearby text limits, so it cannot be obtained by
		/// doubling a neighbour.
		/// </summary>
		public const int HERO_SKILL_NAME_STR_LEN = 64 ;
		public const int HERO_SKILL_DESC_STR_LEN = 600 ;
		/// <summary>
		/// A prop lists at most 3 get-way entries. Each entry has a description limit of 256 and a
		/// link limit of 512, so the link limit is twice the description limit.
		/// </summary>
		public const int PROP_GETWAY_DESC_STR_LEN = 256 ;
		public const int PROP_GETWAY_LINK_STR_LEN = 512 ;
		public const int PROP_GETWAY_MAX_COUNT = 3 ;
		/// <summary>
		/// The name, icon, model, function and type limits for props are all 64. The description
		/// and use-effect limits are 512, eight times as long.
		/// </summary>
		public const int PROP_NAME_STR_LEN = 64 ;
		public const int PROP_ICON_STR_LEN = 64 ;
		public const int PROP_MODEL_STR_LEN = 64 ;
		public const int PROP_DESC_STR_LEN = 512 ;
		public const int PROP_FUNC_STR_LEN = 64 ;
		public const int PROP_USE_EFFECT_STR_LEN = 512 ;
		public const int PROP_TYPE_STR_LEN = 64 ;
		/// <summary>
		/// PROP_USEPARAM_MAX_COUNT allows 8 use parameters per prop, at indices 0 to 7.
		/// </summary>
		public const int PROP_USEPARAM_MAX_COUNT = 8 ;
		public const int MAX_UPVERSION_AWARD_NUM = 5 ;
		public const int RES_UNLOCK_CONF_PARAM_MAX = 3 ;
		public const int COLOUR_CONFIG_STRING_LEN = 32 ;
		/// <summary>
		/// The friend bounds are 4 social degree awards, MAX_FRIEND_CONST_NUM at 50, 10 degree
		/// levels, 3 currency buffs and 2 presents. MAX_FRIENDPRESENT_NUM is unrelated to
		/// RES_MAIL_ID_FRIENDPRESENT_OTHER (194), which is an id in the mail run.
		/// </summary>
		public const int MAX_SOCIAL_DEGREE_AWARD_NUM = 4 ;
		public const int MAX_FRIEND_CONST_NUM = 50 ;
		public const int MAX_FRIEND_DEGREE_LEVEL_NUM = 10 ;
		public const int MAX_FRIENDDEGREE_CURRENCY_BUFF_NUM = 3 ;
		public const int MAX_FRIENDPRESENT_NUM = 2 ;
		/// <summary>
		/// The dungeon unlock-condition, monster-show and show-cost counts are 3, 6 and 2. The
		/// three dungeon text limits (name, bubble talk, map prefab) are 120 each, as are the
		/// volume name and brief limits below. All five line up at 120 but stay separate literals.
		/// </summary>
		public const int DUNGEON_UNLOCK_COND_COUNT = 3 ;
		public const int DUNGEON_MONSTER_SHOW_COUNT = 6 ;
		public const int DUNGEON_SHOW_COST_COUNT = 2 ;
		public const int DUNGEON_NAME_STRING_LEN = 120 ;
		public const int DUNGEON_BUBBLE_TALK_STRING_LEN = 120 ;
		public const int DUNGEON_MAP_PREFAB_STRING_LEN = 120 ;
		public const int MAX_DUNGEON_AWARD_NUM = 4 ;
		public const int MAX_DUNGEON_UNLOCK_RES_NUM = 2 ;
		public const int MAX_SWEEP_EXT_AWARD_NUM = 2 ;
		/// <summary>
		/// MAX_VOLUME_COUNT is 10, while RES_MAX_VOLUME_COUNT_PER_ACTIVITY further down is 15. The
		/// similar names bound different things, and mixing them up changes the bound by 5.
		/// </summary>
		public const int MAX_VOLUME_COUNT = 10 ;
		public const int SECTION_FIGHT_ITEM_COUNT = 3 ;
		public const int SECTION_UNLOCK_COND_COUNT = 2 ;
		public const int PREVIOUS_ID_COUNT = 3 ;
		public const int VOLUME_NAME_STRING_LEN = 120 ;
		public const int VOLUME_BRIEF_STRING_LEN = 120 ;
		/// <summary>
		/// VOLUME_UNLOCK_COND_COUNT is 1, so an array sized by it has only index 0. The matching
		/// bound is 2 for sections and 3 for dungeons.
		/// </summary>
		public const int VOLUME_UNLOCK_COND_COUNT = 1 ;
		public const int SECTION_DROP_ITEM_COUNT = 4 ;
		public const int VOLUME_DROP_ITEM_COUNT = 3 ;
		/// <summary>
		/// The chat phiz input code and sprite name limits are both 32. RES_CONSTANT_CHAT_MAXMSGLEN
		/// (19) below is an id in the RES_CONSTANT_ run, not a chat length.
		/// </summary>
		public const int CHAT_PHIZ_INPUTCODE_STR_LEN = 32 ;
		public const int CHAT_PHIZ_SPRITENAME_STR_LEN = 32 ;
		public const int RES_QUEST_UNLOCK_COND_CNT = 2 ;
		public const int RES_CALENDAR_AWARD_CNT = 4 ;
		public const int RES_CALENDAR_TYPE_CNT = 3 ;
		public const int RES_ACTIVE_POINT_AWARD_LEN = 3 ;
		public const int RES_UNION_WEEKTASK_AWARD_NUM = 150 ;
		/// <summary>
		/// Daily practice quests take 3 unlock conditions and 3 awards, while
		/// RES_QUEST_UNLOCK_COND_CNT gives 2 conditions for quests in general. These are separate
		/// bounds.
		/// </summary>
		public const int RES_DAILY_PRACTICE_QUEST_UNLOCK_COND_CNT = 3 ;
		public const int RES_DAILY_PRACTICE_QUEST_AWARD_CNT = 3 ;
		/// <summary>
		/// Hero formation conditions are bounded at 10 records and 6 heroes, each its own literal.
		/// </summary>
		public const int RES_HEROFORMATION_COND_RECORD_CNT = 10 ;
		public const int RES_HEROFORMATION_COND_HERO_CNT = 6 ;
		/// <summary>
		/// RES_GAMETITLE_CONF_MAX (1000) is one of the largest caps in this block, equal to
		/// RES_TRIALTOWER_STAGE_MAX. Each game title takes up to 3 activation parameters.
		/// </summary>
		public const int RES_GAMETITLE_CONF_MAX = 1000 ;
		public const int RES_GAMETITLE_ACTIVEPARAN_CNT = 3 ;
		/// <summary>
		/// The mail title, sender and icon limits are 32 each, and the content limit is 256. These
		/// are lengths. The RES_MAIL_ID_ members further down are ids, and a shared number such as
		/// 32 means nothing between the two.
		/// </summary>
		public const int MAIL_TITLE_LENGTH = 32 ;
		public const int MAIL_FROM_LENGTH = 32 ;
		public const int MAIL_CONTENT_LENGTH = 256 ;
		public const int MAIL_ICON_LENGTH = 32 ;
		/// <summary>
		/// Shop bounds: name 64, cargo unlock text 64, 4 time loops and 2 unlock parameters. The
		/// myth shop has 3 awards and 8 slots, and there are 4 discount infos.
		/// </summary>
		public const int RES_MAX_SHOP_NAME_LEN = 64 ;
		public const int RES_SHOP_TIMELOOP_NUM = 4 ;
		public const int RES_MAX_SHOP_CARGO_UNLOCK_LEN = 64 ;
		public const int RES_SHOP_UNLOCK_PARA_NUM = 2 ;
		public const int RES_MAX_MYTH_SHOP_AWARD_COUNT = 3 ;
		public const int MAX_MYTH_SHOP_SLOT_COUNT = 8 ;
		public const int MAX_SHOP_DISCOUNT_INFO_COUNT = 4 ;
		/// <summary>
		/// The operation shop world text limit and RES_MAX_ACTIVITY_WORLD_LENGTH are both 128 but
		/// are declared separately, so each can change on its own.
		/// </summary>
		public const int RES_MAX_OPERATIONSHOP_WORLD_LENGTH = 128 ;
		/// <summary>
		/// Read as nested bounds, a skill holds 4 buffs, a buff holds 7 factors and a factor holds
		/// 6 parameters. One skill then tops out at 4 × 7 × 6 = 168 factor parameters.
		/// </summary>
		public const int RES_BATTLE_SKILL_MAX_BUFF_COUNT = 4 ;
		public const int RES_BATTLE_BUFF_MAX_FACTOR_COUNT = 7 ;
		public const int RES_BATTLE_FACTOR_MAX_PARAM_COUNT = 6 ;
		public const int RES_BATTLE_SKILL_COUNT = 4 ;
		/// <summary>
		/// RES_BATTLE_SKILL_COUNT_WITH_MICROCOSM is 5, one more than RES_BATTLE_SKILL_COUNT. The
		/// literal is written out rather than computed, so changing 4 above does not move this 5.
		/// </summary>
		public const int RES_BATTLE_SKILL_COUNT_WITH_MICROCOSM = 5 ;
		public const int FACTOR_PROPERTY_SPECIAL_STRING_COUNT = 126 ;
		/// <summary>
		/// MAX_SKILL_CAMERA_PROBABILITY_TYPE (7) equals the highest SKILL_CAMERA_PROBABILITY_TYPE_
		/// value further down. Those values run 1 to 7 with no 0, so an array indexed directly by
		/// type needs 8 entries, or the type must be shifted down by 1.
		/// </summary>
		public const int MAX_SKILL_CAMERA_PROBABILITY_TYPE = 7 ;
		public const int RES_MAX_BATTLE_AUTO_CHOOSE_CFG_PARAM_NUM = 5 ;
		public const int MAX_FIGHT_POWER_COMPUTE_NUM = 26 ;
		public const int RES_MAX_UNION_TECH_EFFECT_PARAM_NUM = 3 ;
		public const int RES_MAX_UNION_LEVELUP_LIMIT_PARAM_NUM = 2 ;
		public const int RES_JAMIR_AUDITION_AWARD_LEN = 3 ;
		public const int RES_JAMIR_ELIMINATION_AWARD_LEN = 5 ;
		public const int RES_UNION_GVG_AWARD_LEN = 5 ;
		public const int PERMISSION_NUM = 32 ;
		/// <summary>
		/// Union bounds: 5 log parameters, 6 war hero strengthen entries and 2 war collect
		/// strengthen entries, plus 4 union dungeon kill awards and 4 damage awards.
		/// </summary>
		public const int MAX_UNION_LOG_PARAM_NUM = 5 ;
		public const int MAX_UNION_WAR_HERO_STRENGTHEN_NUM = 6 ;
		public const int MAX_UNION_WAR_COLLECT_STRENGTHEN_NUM = 2 ;
		public const int MAX_UNION_DUNGEON_KILL_AWARD_NUM = 4 ;
		public const int MAX_UNION_DUNGEON_DAMAGE_AWARD_NUM = 4 ;
		/// <summary>
		/// MAX_HERO_COUNT_ON_MATRIX (8) and NPC_HERO_COUNT_ON_MATRIX (2) are separate literals.
		/// Nothing here derives one from the other.
		/// </summary>
		public const int MAX_HERO_COUNT_ON_MATRIX = 8 ;
		public const int NPC_HERO_COUNT_ON_MATRIX = 2 ;
		public const int MAX_RANK_AWARD_NUM = 3 ;
		public const int RES_PLAY_TYPE_LEN = 128 ;
		/// <summary>
		/// The NPC config caps are 100 for mermaid and 200 for masquerade. Mermaid entries take up
		/// to 3 choices and masquerade entries up to 4 dialogs.
		/// </summary>
		public const int RES_MERMAID_NPC_CONF_NUM = 100 ;
		public const int RES_MAX_MERMAID_CHOICE_COUNT = 3 ;
		public const int RES_ONEYUANLUCKYDRAW_AWARD_NUM = 4 ;
		public const int RES_MASQUERADE_NPC_CONF_NUM = 200 ;
		public const int RES_MAX_MASQUERADE_DIALOG_COUNT = 4 ;
		/// <summary>
		/// RES_MAX_LUCKGATHER_TURNTABLE_CONF_NUM is 1, so an array sized by it has a single entry
		/// at index 0. Each turntable has 8 drops.
		/// </summary>
		public const int RES_MAX_LUCKGATHER_TURNTABLE_CONF_NUM = 1 ;
		public const int MAX_LUCKGATHER_TURNTABLE_DROP_NUM = 8 ;
		/// <summary>
		/// Medal ladder caps are 800 point configs, 300 quest configs and 50 buy configs. An award
		/// list holds 4 entries and a free award list holds 2.
		/// </summary>
		public const int RES_MAX_MEDALLADDER_POINT_CONF_NUM = 800 ;
		public const int RES_MAX_MEDALLADDER_QUEST_CONF_NUM = 300 ;
		public const int RES_MAX_MEDALLADDER_BUY_CONF_NUM = 50 ;
		public const int RES_MAX_MEDALLADDER_AWARD_LEN = 4 ;
		public const int RES_MAX_MEDALLADDER_FREE_AWARD_LEN = 2 ;
		/// <summary>
		/// Rotaries allow 5 configs, 20 buy configs and 10 items.
		/// </summary>
		public const int RES_MAX_ROTARIES_CONF_NUM = 5 ;
		public const int RES_MAX_ROTARIES_BUY_CONF_NUM = 20 ;
		public const int RES_MAX_ROTARIES_ITEM_NUM = 10 ;
		/// <summary>
		/// Activity text limits: name 64, description 512, title link 128, detail 1024, world 128
		/// and show channels 128. An activity also takes 2 cycle times and 5 awards.
		/// </summary>
		public const int RES_MAX_ACTIVITY_NAME_LENGTH = 64 ;
		public const int RES_MAX_ACTIVITY_DESC_LENGTH = 512 ;
		public const int RES_MAX_ACTIVITY_CYCLETIME_COUNT = 2 ;
		public const int RES_MAX_ACTIVITY_AWARD_COUNT = 5 ;
		public const int RES_MAX_ACTIVITY_TITLELINK_LENGTH = 128 ;
		public const int RES_MAX_ACTIVITY_DETAIL_LENGTH = 1024 ;
		public const int RES_MAX_ACTIVITY_WORLD_LENGTH = 128 ;
		public const int RES_MAX_ACTIVITY_SHOW_CHANNELS_LENGTH = 128 ;
		/// <summary>
		/// Activity check-in keeps 12 drop ids. The carnival allows 10 sub-activities, 10 boxes and
		/// 4 classes.
		/// </summary>
		public const int ACTIVITY_CHECKIN_AWARD_DROP_ID_NUM = 12 ;
		public const int RES_MAX_ACTIVITY_CARNIVAL_SUB_ACT_NUM = 10 ;
		public const int RES_MAX_ACTIVITY_CARNIVAL_BOX_NUM = 10 ;
		public const int RES_MAX_ACTIVITY_CARNIVAL_CLASS_NUM = 4 ;
		public const int RES_MAX_ACTIVITY_TREASURESEEKERCONF_NUM = 10 ;
		public const int RES_MAX_ACTIVITY_PROPSUBMITCONF_NUM = 20 ;
		public const int RES_MAX_TREASURESEEKER_PARAM_NUM = 3 ;
		/// <summary>
		/// Head frames take 3 unlock conditions and the name pool size is 64. Unlock entries take 2
		/// conditions and show 3 props.
		/// </summary>
		public const int MAX_PLAYER_HEAD_FRAME_UNLOCK_COND_NUM = 3 ;
		public const int RES_NAME_POOL_CFG_SIZE = 64 ;
		public const int RES_MAX_UNLOCK_CONDITION_NUM = 2 ;
		public const int RES_MAX_UNLOCK_SHOW_PROP_NUM = 3 ;
		/// <summary>
		/// System tips take 4 parameters, with limits of 250 for content and 80 for effect and
		/// scene. 250 is not a power of two, and MAX_FILE_NAME_LEN below also equals 80.
		/// </summary>
		public const int RES_MAX_SYS_TIPS_PARAM_NUM = 4 ;
		public const int RES_MAX_SYS_TIPS_CONTENT_LEN = 250 ;
		public const int RES_MAX_SYS_TIPS_EFFECT_LEN = 80 ;
		public const int RES_MAX_SYS_TIPS_SCENE_LEN = 80 ;
		public const int MAX_FILE_NAME_LEN = 80 ;
		/// <summary>
		/// RES_MAX_SVR_WORLD_ID_LEN is 1024, the same value as RES_MAX_NPC_DIALOG_CONTENT_SIZE and
		/// RES_MAX_ACTIVITY_DETAIL_LENGTH but a separate literal.
		/// </summary>
		public const int RES_MAX_SVR_WORLD_ID_LEN = 1024 ;
		public const int DUNGEON_INTERACT_COUNT = 3 ;
		public const int NEWBIE_GUIDE_REMARK_MAX_LENGTH = 64 ;
		public const int RES_MAX_GUIDE_PICTURE_NUM = 8 ;
		public const int RES_MAX_PROP_INTRODUCE_PROP_NUM = 3 ;
		/// <summary>
		/// A region holds up to 30 scenes. Each scene has 2 born positions, 2 revive positions and
		/// 2 safety zones.
		/// </summary>
		public const int MAX_REGION_SCENE_COUNT = 30 ;
		public const int MAX_SCENE_BORN_POS_COUNT = 2 ;
		public const int MAX_SCENE_REVIVE_POS_COUNT = 2 ;
		public const int MAX_SCENE_SAFETY_ZONE_COUNT = 2 ;
		/// <summary>
		/// Dungeon text limits: display award info 64, description and background 1280 each, open
		/// daytime 64, and RES_DUNGEON_Desc_STR_LEN 64. The last uses mixed case, which is part of
		/// its name.
		/// </summary>
		public const int RES_DUNGEON_DISPLAY_AWARD_INFO_STR_LEN = 64 ;
		public const int RES_DUNGEON_DESCRIPTION_STR_LEN = 1280 ;
		public const int RES_DUNGEON_BACKGROUND_STR_LEN = 1280 ;
		public const int RES_DUNGEON_OPEN_DAYTIME_STR_LEN = 64 ;
		public const int RES_DUNGEON_Desc_STR_LEN = 64 ;
		/// <summary>
		/// NPC bounds: talk words 128, 4 area trigger positions, 5 triggers, 5 talks, 6 trigger
		/// parameters, dialog content 1024 and 4 dialog menu entries.
		/// </summary>
		public const int RES_MAX_TALK_WORDS_LEN = 128 ;
		public const int NPC_AREA_TRIGGER_POS_COUNT = 4 ;
		public const int NPC_TRIGGER_COUNT = 5 ;
		public const int NPC_TALK_COUNT = 5 ;
		public const int RES_MAX_NPC_TRIGGER_PARAM_CNT = 6 ;
		public const int RES_MAX_NPC_DIALOG_CONTENT_SIZE = 1024 ;
		public const int RES_MAX_NPC_DIALOG_MENU_SIZE = 4 ;
		/// <summary>
		/// Libra allows 30 maps per level and warchess allows 4 goods. Brave points take 5
		/// conditions, and MAX_BRAVE_POTINT_DESCRIPTION_LEN (32) is referenced only by that
		/// spelling.
		/// </summary>
		public const int MAX_LIBRA_PERLEVEL_MAP_NUM = 30 ;
		public const int MAX_WARCHESS_GOODS_NUM = 4 ;
		public const int MAX_BRAVE_POINT_COND_NUM = 5 ;
		public const int MAX_BRAVE_POTINT_DESCRIPTION_LEN = 32 ;
		/// <summary>
		/// Robot random counts differ by mode: galaxy arena 8, offline arena 18, and further down
		/// team arena 8 and gladiator 20. Galaxy arena has 6 witness grades and bulletins take 3
		/// parameters.
		/// </summary>
		public const int RES_MAX_GALAXY_ARENA_ROBOT_RAND_NUM = 8 ;
		public const int RES_MAX_GALAXY_ARENA_WITNESS_GRADE_NUM = 6 ;
		public const int RES_MAX_BULLETIN_PARAM_NUM = 3 ;
		public const int RES_MAX_OFFLINE_ARENA_ROBOT_RAND_NUM = 18 ;
		public const int MAX_OFFLINE_ARENA_AWARD_NUM = 3 ;
		public const int RES_MAX_OFFLINE_ARENA_DEFEND_RANK_AWARD_NUM = 4 ;
		public const int MAX_LIVEROOM_AWARD_NUM = 2 ;
		/// <summary>
		/// Microcosm bounds: 4 colour types, 2 breakthroughs, 15 degrades, 10 engrave rates, 2 main
		/// attributes, 5 special and 3 common recommendations, 6 defined attributes and 2 engrave
		/// attributes. The 4 colour types equal the count of the four engrave colour switch ids 348
		/// to 351 in the RES_CONSTANT_ run.
		/// </summary>
		public const int RES_MICROCOSM_COLOR_TYPE_NUM = 4 ;
		public const int RES_MICROCOSM_MAX_BREAKTHROUGH_TIMES = 2 ;
		public const int RES_MICROCOSM_MAX_DEGRADE_TIMES = 15 ;
		public const int MAX_ENGRAVE_RATE_COUNT = 10 ;
		public const int RES_MAX_MICROCOSM_MAIN_ATTR_COUNT = 2 ;
		public const int RES_MAX_MICROCOSM_SPECIAL_RECOMMEND_COUNT = 5 ;
		public const int RES_MAX_MICROCOSM_COMMON_RECOMMEND_COUNT = 3 ;
		public const int RES_MAX_DEFINE_MICROCOSM_ATTR_COUNT = 6 ;
		public const int RES_MAX_DEFINE_ENGRAVE_MICROCOSM_ATTR_COUNT = 2 ;
		/// <summary>
		/// Refine assist bounds are 4 attributes, 11 attribute props, 6 kinds, 16 added-attribute
		/// props and 10 level limits.
		/// </summary>
		public const int RES_MAX_MICROCOSM_REFINE_ASSIST_ATTR_COUNT = 4 ;
		public const int RES_MAX_MICROCOSM_REFINE_ASSIST_ATTR_PROP_COUNT = 11 ;
		public const int RES_MAX_MICROCOSM_REFINE_ASSIST_ATTR_KIND_COUNT = 6 ;
		public const int RES_MAX_MICROCOSM_REFINE_ASSIST_ATTR_ADD_ATTR_PROP_COUNT = 16 ;
		public const int RES_MAX_MICROCOSM_REFINE_ASSIST_ATTR_LEVEL_LIMIT_COUNT = 10 ;
		public const int RES_MAX_PATROL_EVENT_AWARD_NUM = 4 ;
		/// <summary>
		/// TALDANEX cultivation takes 2 props and hero skins take 3. Treasure token composing needs
		/// up to 5 chips, the same literal as POPES_TREASURE_COMPOSE_NEED_CHIP_MAX_NUM further
		/// down. Treasure tasks give 3 awards and horoscopes 2.
		/// </summary>
		public const int TALDANEX_CULTIVATION_PROP_MAX_COUNT = 2 ;
		public const int HERO_SKIN_PROP_MAX_CNT = 3 ;
		public const int TREASURE_TOKEN_COMPOSE_NEED_CHIP_MAX_NUM = 5 ;
		public const int TREASURE_TASK_AWARD_MAX_NUM = 3 ;
		public const int HOROSCOPE_AWARD_MAX_NUM = 2 ;
		/// <summary>
		/// RES_GAME_FRIEND_PORTRAIT_MAXCOUNT is a count of 128. RES_PORTRAIT_URL_MAX_LEN further
		/// down is a length of 128, so the two share a value but not a kind.
		/// </summary>
		public const int RES_GAME_FRIEND_PORTRAIT_MAXCOUNT = 128 ;
		public const int RES_MAX_TEAM_ARENA_ROBOT_RAND_NUM = 8 ;
		public const int RES_DROP_CONTENT_DISPLAY_MAXCOUNT = 4 ;
		public const int RES_MAX_MAP_RANDOM_CONF_SIZE = 32 ;
		/// <summary>
		/// DAY_OF_WEEK_NUM is 7. The weekday ids further down follow it:
		/// RICH_MAN_CONSTANT_OPEN_ON_MON to SUN are 9 to 15, and NIGHTMARE_CONSTANT_OPEN_ON_MONDAY
		/// to SUNDAY are 40 to 46, both Monday first.
		/// </summary>
		public const int DAY_OF_WEEK_NUM = 7 ;
		/// <summary>
		/// MAX_RES_HIDDEN_SECTION_COUNT is the count 3. RES_CONSTANT_MAX_HIDDEN_SECTION_COUNT (215)
		/// is a slot in the RES_CONSTANT_ run, and reading it as a count would give 215.
		/// </summary>
		public const int MAX_RES_HIDDEN_SECTION_COUNT = 3 ;
		public const int RES_MAX_PERFECTPASS_COND_NUM = 5 ;
		/// <summary>
		/// Buff text limits are 64 for the icon, 180 for the description and 64 for the show
		/// condition. Read as nested bounds, 2 triggers × 5 parameters gives 10 trigger parameter
		/// slots, and 3 effects × 2 parameters gives 6 effect parameter slots.
		/// </summary>
		public const int BUFF_ICON_STRING_SIZE = 64 ;
		public const int BUFF_DESC_STRING_SIZE = 180 ;
		public const int BUFF_SHOW_COND_SIZE = 64 ;
		public const int BUFF_TRIGGER_PARRAM_NUM = 5 ;
		public const int BUFF_TRIGGER_NUM = 2 ;
		public const int BUFF_EFFECT_NUM = 3 ;
		public const int BUFF_EFFECT_PARAM_NUM = 2 ;
		/// <summary>
		/// Afker tasks take 5 heroes, 4 conditions and 8 task bars.
		/// </summary>
		public const int MAX_AFKERTASK_HERO_NUM = 5 ;
		public const int MAX_AFKERTASK_CONDITION_NUM = 4 ;
		public const int MAX_AFKERTASK_TASK_BAR_NUM = 8 ;
		/// <summary>
		/// MAX_FREE_HERO_NUM (100) and MAX_FREE_HERO_REAL_NUM (6) are separate literals, and the
		/// second is far smaller.
		/// </summary>
		public const int MAX_FREE_HERO_NUM = 100 ;
		public const int MAX_FREE_HERO_REAL_NUM = 6 ;
		/// <summary>
		/// Union miner caps: 3 awards, 50 mineral configs, 10 score configs, 5 prop configs, 60 map
		/// configs and 5 surprise maps.
		/// </summary>
		public const int RES_UNION_MINER_AWARD_LEN = 3 ;
		public const int RES_UNION_MINER_MINERAL_CONF_MAX = 50 ;
		public const int RES_UNION_MINER_SCORE_CONF_MAX = 10 ;
		public const int RES_UNION_MINER_PROP_CONF_MAX = 5 ;
		public const int RES_UNION_MINER_MAP_CONF_MAX = 60 ;
		public const int RES_UNIONMINER_SURPRISE_MAP_COUNT = 5 ;
		/// <summary>
		/// The trial tower allows 3 awards, 1000 stages, 250 layers and 10 buy counts. The stage
		/// and layer caps are separate literals.
		/// </summary>
		public const int RES_TRIALTOWER_AWARD_LEN = 3 ;
		public const int RES_TRIALTOWER_STAGE_MAX = 1000 ;
		public const int RES_TRIALTOWER_LAYER_MAX = 250 ;
		public const int RES_TRIALTOWER_BUYCNT_MAX = 10 ;
		public const int MAX_UNIONBOSS_SHOWSKILL_NUM = 3 ;
		public const int MAX_FETTER_HERO_NUM = 5 ;
		public const int MAX_FETTER_PROPERTY_NUM = 2 ;
		public const int MAX_FETTER_LEVEL_NUM = 6 ;
		public const int MAX_ANIMATE_STR_LEN = 64 ;
		public const int MAX_CHATCODE_STR_LEN = 64 ;
		public const int RES_MAX_SUB_MENU_COUNT = 7 ;
		/// <summary>
		/// MAX_DAILY_DUNGEON_CHANGLLENGE_HERO_NUM is 80 and is referenced only by this spelling.
		/// </summary>
		public const int MAX_DAILY_DUNGEON_CHANGLLENGE_HERO_NUM = 80 ;
		public const int POPES_TREASURE_COMPOSE_NEED_CHIP_MAX_NUM = 5 ;
		public const int MAX_POPESTREASURE_SCENE_AWARDS_NUM = 3 ;
		/// <summary>
		/// A question text allows 128 and each answer 64, with MAX_ANSERT_STR_LEN spelled as
		/// written. With MAX_ANSWER_NUM at 4, one question with all its answers fits 128 + 4 × 64 =
		/// 384.
		/// </summary>
		public const int MAX_QUESTION_STR_LEN = 128 ;
		public const int MAX_ANSERT_STR_LEN = 64 ;
		public const int MAX_ANSWER_NUM = 4 ;
		public const int RES_MAX_AREA_ILLUSTRATION_HERO_NUM = 4 ;
		public const int ASHRAM_AWARD_SLOT_AWARD_NUM = 4 ;
		/// <summary>
		/// Gladiator caps: 50 grades, 20 buy counts, 200 robot configs, 20 win points, 20 rank
		/// awards, and 20 for RES_MAX_GLADIATOR_ROBOT_RAND_NUM.
		/// </summary>
		public const int RES_MAX_CONF_GLADIATOR_GRADE_NUM = 50 ;
		public const int RES_MAX_CONF_GLADIATOR_BUYCNT_NUM = 20 ;
		public const int RES_MAX_CONF_GLADIATOR_ROBOTCONF_NUM = 200 ;
		public const int RES_MAX_CONF_GLADIATOR_WINPOINT_NUM = 20 ;
		public const int RES_MAX_CONF_GLADIATOR_RANKAWARD_NUM = 20 ;
		public const int RES_MAX_GLADIATOR_ROBOT_RAND_NUM = 20 ;
		/// <summary>
		/// Hero palace bounds are 8 heroes, 2 rank attributes, 5 level attributes and 3 flower
		/// types.
		/// </summary>
		public const int RES_MAX_HEROPALACE_HERO_NUM = 8 ;
		public const int RES_MAX_HEROPALACE_RANKATTR_NUM = 2 ;
		public const int RES_MAX_HEROPALACE_LEVELATTR_NUM = 5 ;
		public const int RES_MAX_HEROPALACE_FLOWERTYPE_NUM = 3 ;
		/// <summary>
		/// Minigame and favor bounds: 10 rate counts, 9 hero levels, 5 favor dialogs, 10 favor
		/// descriptions, 4 plot selections, 3 identify selections and 5 rank list titles.
		/// </summary>
		public const int RES_MAX_MINIGAME_RATE_COUNT_NUM = 10 ;
		public const int RES_MAX_HERO_LEVEL_NUM = 9 ;
		public const int RES_MAX_FAVOR_DIALOG_COUNT = 5 ;
		public const int RES_MAX_FAVOR_DESC_COUNT = 10 ;
		public const int RES_MAX_MINIGAME_PLOT_SELECT_NUM = 4 ;
		public const int RES_MAX_MINIGAME_INDENTIFYHERO_SELECTION_NUM = 3 ;
		public const int RES_MAX_RANKLIST_TITLE_NUM = 5 ;
		/// <summary>
		/// These two RES_COND_LOTTERY_ members are values (4 and 2) within the size block. They do
		/// not belong to a numbered run.
		/// </summary>
		public const int RES_COND_LOTTERY_NFOURSTARTHERO_FOURSTAR_HERO = 4 ;
		public const int RES_COND_LOTTERY_NEUROPEANEMPEROR_CNT = 2 ;
		/// <summary>
		/// The lottery preload count is 4 and the resource count is 4. Resource reclaim allows 15
		/// plays and an activity allows 15 volumes.
		/// </summary>
		public const int RES_MAX_LOTTERY_PRELOAD_NUM = 4 ;
		public const int RES_MAX_RESOURCE_NUM = 4 ;
		public const int RES_MAX_RESOURCERECLAIM_PLAY_NUM = 15 ;
		public const int RES_MAX_VOLUME_COUNT_PER_ACTIVITY = 15 ;
		/// <summary>
		/// Nightmare bounds are 16 states and 2 shown skills. The NIGHTMARE_CONSTANT_ ids further
		/// down are a separate run from 1 to 78.
		/// </summary>
		public const int MAX_NIGHTMARE_STATE_NUM = 16 ;
		public const int MAX_NIGHTMARE_SHOWSKILL_NUM = 2 ;
		/// <summary>
		/// The first kill list allows 5 sections. First shoot allows 12 drops, 12 normal sections,
		/// 4 boss sections and 4 random values.
		/// </summary>
		public const int MAX_FIRST_KILL_DUNGEON_SECTION_LIST_NUM = 5 ;
		public const int RES_MAX_FIRSTSHOOT_DROP_NUM = 12 ;
		public const int RES_MAX_FIRSTSHOOT_NORMAL_SECTION_NUM = 12 ;
		public const int RES_MAX_FIRSTSHOOT_BOSS_SECTION_NUM = 4 ;
		public const int RES_MAX_FIRST_SHOOT_DUNGEON_RANDOM_VALUE = 4 ;
		/// <summary>
		/// Rehearsals allow 10 monsters and 4 clear awards.
		/// </summary>
		public const int RES_REHEARSAL_MAX_MONSTER_NUM = 10 ;
		public const int RES_REHEARSAL_MAX_CLEAR_AWARD_NUM = 4 ;
		/// <summary>
		/// Pay-directly goods and scenario-buy goods are each capped at 200, and scenario-buy shops
		/// at 50. Scenario buys show 3 awards and hold 3 goods.
		/// </summary>
		public const int RES_PAYDIRECTLY_GOODS_MAX = 200 ;
		public const int RES_SCENARIOBUY_GOODS_MAX = 200 ;
		public const int RES_SCENARIOBUY_SHOP_MAX = 50 ;
		public const int RES_SCENARIOBUY_MAX_SHOW_AWARD_NUM = 3 ;
		/// <summary>
		/// Pay-directly text limits rise by doubling: name 64, description 128, URL 256. Callbacks
		/// take 3 parameters.
		/// </summary>
		public const int RES_MAX_PAY_DIRECTLY_NAME_LEN = 64 ;
		public const int RES_MAX_PAY_DIRECTLY_DESC_LEN = 128 ;
		public const int RES_MAX_PAY_DIRECTLY_URL_LEN = 256 ;
		public const int RES_PAYDIRECTLY_CBPARAM_NUM = 3 ;
		public const int RES_SCENARIOBUY_MAX_GOODS_NUM = 3 ;
		/// <summary>
		/// The caps are 10 configs for WX publishe and 15 for pigeon. Pigeon strings allow 32 short
		/// and 128 long.
		/// </summary>
		public const int RES_WXPUBLISHE_CONF_MAX = 10 ;
		public const int RES_PIGEON_CONF_MAX = 15 ;
		public const int RES_MAX_PIGEON_SHORT_STRING_LEN = 32 ;
		public const int RES_MAX_PIGEON_LONG_STRING_LEN = 128 ;
		/// <summary>
		/// Reflux bounds: 40 logins, 3 discount parameters, 10 buff configs, 50 buy configs, 10
		/// call configs, 10 turntable configs and 8 turntable drops.
		/// </summary>
		public const int RES_MAX_REFLUX_LOGIN_NUM = 40 ;
		public const int MAX_REFLUX_DISCOUNT_PARAM_NUM = 3 ;
		public const int RES_MAX_REFLUX_BUFF_CONF_NUM = 10 ;
		public const int RES_MAX_REFLUX_BUY_CONF_NUM = 50 ;
		public const int RES_MAX_REFLUX_CALL_CONF_NUM = 10 ;
		public const int RES_MAX_REFLUX_TURTABLE_CONF_NUM = 10 ;
		public const int MAX_REFLUX_TURTABLE_DROP_NUM = 8 ;
		/// <summary>
		/// Lottery card sequences allow 100, help heroes 3 and walkthrough monsters 6.
		/// </summary>
		public const int RES_MAX_LOTTERYCARD_SEQUENCE_NUM = 100 ;
		public const int HELP_HERO_COUNT = 3 ;
		public const int RES_WALKTHROUGH_MAX_MONSTER_NUM = 6 ;
		public const int MAX_SHARE_AWARD_NUM = 3 ;
		/// <summary>
		/// Other bounds here: star quiz question text 100, flappy text 128 with 3 awards, 24
		/// makimono props, 4 balance awards and portrait URL 128.
		/// </summary>
		public const int RES_MAX_STARQUIZ_QUESTIONDESC_LEN = 100 ;
		public const int MAX_FLAPPY_SEYA_STRING_LEN = 128 ;
		public const int MAX_FLAPPY_SEYA_AWARD_NUM = 3 ;
		public const int MAX_MAKIMONO_PROP_NUM = 24 ;
		public const int MAX_BALANCE_THROUGH_AWARD_NUM = 4 ;
		public const int RES_PORTRAIT_URL_MAX_LEN = 128 ;
		/// <summary>
		/// Funny arena bounds: 3 red bag awards, 5 buy times and 3 buff instances. The
		/// FUNNY_ARENA_CONSTANT_ ids further down are a separate run.
		/// </summary>
		public const int MAX_FUNNYARENA_REDBAG_AWARD_NUM = 3 ;
		public const int MAX_FUNNYARENA_BUY_TIMES = 5 ;
		public const int RES_MAX_FUNNYARENA_BUFF_INSTANCE_NUM = 3 ;
		/// <summary>
		/// Star fortune lines take 2 awaken conditions, 2 cost props, 3 level-up effects and 3
		/// effects to choose at max level.
		/// </summary>
		public const int STAR_FORTUNE_LINE_AWAKEN_COND_NUM = 2 ;
		public const int STAR_FORTUNE_LINE_COST_PROP_NUM = 2 ;
		public const int STAR_FORTUNE_LINE_LEVELUP_EFFECT_NUM = 3 ;
		public const int STAR_FORTUNE_LINE_MAX_LEVEL_CHOSE_EFFECT_NUM = 3 ;
		/// <summary>
		/// RES_MAX_GEM_QUEST_AWARD_NUM is 50, while RES_MAX_GEM_QUEST_AWARD_LIST_NUM and
		/// RES_GEMQUEST_AWARD_LEN are both 3. The similar names bound different sizes.
		/// </summary>
		public const int RES_MAX_GEM_QUEST_AWARD_NUM = 50 ;
		public const int RES_MAX_GEM_QUEST_AWARD_LIST_NUM = 3 ;
		public const int RES_GEMQUEST_AWARD_LEN = 3 ;
		/// <summary>
		/// Gem activation and resonance each take 2 cost props and 5 attributes, as separate
		/// literals.
		/// </summary>
		public const int RES_GEM_ACTIVE_COST_PROP_NUM = 2 ;
		public const int RES_MAX_GEM_ACTIVE_ATTR_NUM = 5 ;
		public const int RES_GEM_RESONANCE_COST_PROP_NUM = 2 ;
		public const int RES_MAX_GEM_RESONANCE_ATTR_NUM = 5 ;
		/// <summary>
		/// RES_HERO_BATTLE_ATTR_COUNT is a plain literal of 42. It is not computed from the
		/// attribute ids that follow: those cover 10001 to 10040 without 10035, which is 39 ids,
		/// plus 20021.
		/// </summary>
		public const int RES_HERO_BATTLE_ATTR_COUNT = 42 ;
		/// <summary>
		/// Attack, defence and HP each take nine ids in the same order: BASE, EQUIP, BUFF, EX,
		/// PCT_BASE, PCT_EQUIP, PCT_BUFF, PCT_HERO, PCT_EX. Only the percentage part has a HERO
		/// slot. Attack uses 10001 to 10009.
		/// </summary>
		public const int RES_HERO_BATTLE_ATTR_ATTACK_BASE = 10001 ;
		public const int RES_HERO_BATTLE_ATTR_ATTACK_EQUIP = 10002 ;
		public const int RES_HERO_BATTLE_ATTR_ATTACK_BUFF = 10003 ;
		public const int RES_HERO_BATTLE_ATTR_ATTACK_EX = 10004 ;
		public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_BASE = 10005 ;
		public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_EQUIP = 10006 ;
		public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_BUFF = 10007 ;
		public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_HERO = 10008 ;
		public const int RES_HERO_BATTLE_ATTR_ATTACK_PCT_EX = 10009 ;
		/// <summary>
		/// Defence ids are the matching attack id plus 9. For example, ATTACK_PCT_HERO 10008 + 9 =
		/// 10017 = DEFENCE_PCT_HERO.
		/// </summary>
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_BASE = 10010 ;
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_EQUIP = 10011 ;
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_BUFF = 10012 ;
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_EX = 10013 ;
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_BASE = 10014 ;
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_EQUIP = 10015 ;
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_BUFF = 10016 ;
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_HERO = 10017 ;
		public const int RES_HERO_BATTLE_ATTR_DEFENCE_PCT_EX = 10018 ;
		/// <summary>
		/// HP ids are the matching attack id plus 18. For example, ATTACK_BASE 10001 + 18 = 10019 =
		/// HP_BASE, and ATTACK_PCT_EX 10009 + 18 = 10027 = HP_PCT_EX.
		/// </summary>
		public const int RES_HERO_BATTLE_ATTR_HP_BASE = 10019 ;
		public const int RES_HERO_BATTLE_ATTR_HP_EQUIP = 10020 ;
		public const int RES_HERO_BATTLE_ATTR_HP_BUFF = 10021 ;
		public const int RES_HERO_BATTLE_ATTR_HP_EX = 10022 ;
		public const int RES_HERO_BATTLE_ATTR_HP_PCT_BASE = 10023 ;
		public const int RES_HERO_BATTLE_ATTR_HP_PCT_EQUIP = 10024 ;
		public const int RES_HERO_BATTLE_ATTR_HP_PCT_BUFF = 10025 ;
		public const int RES_HERO_BATTLE_ATTR_HP_PCT_HERO = 10026 ;
		public const int RES_HERO_BATTLE_ATTR_HP_PCT_EX = 10027 ;
		/// <summary>
		/// The single-valued attributes start at 10028, right after the three nine-id groups, and
		/// run one by one through 10034.
		/// </summary>
		public const int RES_HERO_BATTLE_ATTR_CRITICAL_STRIKE_RATE = 10028 ;
		public const int RES_HERO_BATTLE_ATTR_ANTCRITICAL_STRIKE_RATE = 10029 ;
		public const int RES_HERO_BATTLE_ATTR_CRITICAL_STRIKE_STRENGTH = 10030 ;
		public const int RES_HERO_BATTLE_ATTR_BLOCK_RATE = 10031 ;
		public const int RES_HERO_BATTLE_ATTR_BLOCK_STRENGTH = 10032 ;
		public const int RES_HERO_BATTLE_ATTR_SABOTAGE_RATE = 10033 ;
		public const int RES_HERO_BATTLE_ATTR_DAMAGE_RATE = 10034 ;
		/// <summary>
		/// No member here has the value 10035, so IMMUNE_RATE is two above DAMAGE_RATE. Stepping by
		/// one from 10028 meets a number that no name carries.
		/// </summary>
		public const int RES_HERO_BATTLE_ATTR_IMMUNE_RATE = 10036 ;
		public const int RES_HERO_BATTLE_ATTR_BUFF_ADD_DAMAGE = 10037 ;
		public const int RES_HERO_BATTLE_ATTR_BUFF_REDUCE_DAMAGE = 10038 ;
		public const int RES_HERO_BATTLE_ATTR_REAL_DAMAGE = 10039 ;
		public const int RES_HERO_BATTLE_ATTR_BUFF_DAMAGE = 10040 ;
		/// <summary>
		/// UPPER_HAND is the only id in the DEFINE_BASE band: 20021 - 20000 = 21.
		/// </summary>
		public const int RES_HERO_BATTLE_ATTR_UPPER_HAND = 20021 ;
		/// <summary>
		/// The RES_CONSTANT_ run starts here and numbers 1 to 365 in declaration order. The values
		/// are slot ids, not amounts: RES_CONSTANT_ARENA_WIN_SCORE is 45 because it is slot 45, not
		/// a score of 45. The same numbers reappear in the union, mail and other runs.
		/// </summary>
		public const int RES_CONSTANT_MAX_HEROSKILL_POINT = 1 ;
		public const int RES_CONSTANT_HEROSKILL_POINT_GROW_INTERVAL = 2 ;
		public const int RES_CONSTANT_HEROSKILL_POINT_CD_TIME = 3 ;
		/// <summary>
		/// The HEROLEVELUP_PRESSUSE ids take 4 to 7, and RISE_TIMES, from the same group, sits
		/// apart at 18. The PRESSUSE spelling is part of the names.
		/// </summary>
		public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_MAXCD = 4 ;
		public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_MINCD = 5 ;
		public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_DECREASECD = 6 ;
		public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_EACHTIME_COUNT = 7 ;
		public const int RES_CONSTANT_HEROEQUIP_MAX_AWAKELEVEL = 8 ;
		public const int RES_CONSTANT_HEROEQUIP_MAX_STRENGTHEN_LEVEL = 9 ;
		public const int RES_CONSTANT_HEROEQUIP_MAX_QUALITY = 10 ;
		public const int RES_CONSTANT_HEROEASTRO_MAX_LV = 11 ;
		/// <summary>
		/// Skill n's unlock star level id is 11 + n: skill 1 is 12 and skill 6 is 17.
		/// </summary>
		public const int RES_CONSTANT_HEROSKILL1UNLOCK_STARLEVEL = 12 ;
		public const int RES_CONSTANT_HEROSKILL2UNLOCK_STARLEVEL = 13 ;
		public const int RES_CONSTANT_HEROSKILL3UNLOCK_STARLEVEL = 14 ;
		public const int RES_CONSTANT_HEROSKILL4UNLOCK_STARLEVEL = 15 ;
		public const int RES_CONSTANT_HEROSKILL5UNLOCK_STARLEVEL = 16 ;
		public const int RES_CONSTANT_HEROSKILL6UNLOCK_STARLEVEL = 17 ;
		public const int RES_CONSTANT_HEROLEVELUP_PRESSUSE_RISE_TIMES = 18 ;
		/// <summary>
		/// The chat ids 19 to 22 are slots. RES_CONSTANT_CHAT_MAXMSGLEN is slot 19, not a message
		/// length of 19.
		/// </summary>
		public const int RES_CONSTANT_CHAT_MAXMSGLEN = 19 ;
		public const int RES_CONSTANT_CHAT_PRIVATECHAT_RECORD_MAXCOUNT = 20 ;
		public const int RES_CONSTANT_CHAT_PRIVATECHAT_MSG_PERROLE_MAXCOUNT = 21 ;
		public const int RES_CONSTANT_CHAT_COMMONMSG_MAXCOUNT = 22 ;
		/// <summary>
		/// The challenge tower ids run from 24 to 31, with the three star factors at 25, 26 and 27
		/// in star order.
		/// </summary>
		public const int RES_CONSTANT_DAILYDUNGEON_LEVEL_LIMIT = 23 ;
		public const int RES_CONSTANT_CHALLTOWER_UNLOCK_LV = 24 ;
		public const int RES_CONSTANT_CHALLTOWER_STAR1_FACTOR = 25 ;
		public const int RES_CONSTANT_CHALLTOWER_STAR2_FACTOR = 26 ;
		public const int RES_CONSTANT_CHALLTOWER_STAR3_FACTOR = 27 ;
		public const int RES_CONSTANT_CHALLTOWER_SWEEP_FACTOR = 28 ;
		public const int RES_CONSTANT_CHALLTOWER_SWEEP_FLOOR_MIN = 29 ;
		public const int RES_CONSTANT_CHALLTOWER_HIS_SCORE_FACTOR = 30 ;
		public const int RES_CONSTANT_CHALLTOWER_HEOR_MIN_LV = 31 ;
		public const int RES_CONSTANT_GAME_FRIEND_MAXCOUNT = 32 ;
		public const int RES_CONSTANT_SNSFRIEND_HEART_MAXCOUNT = 33 ;
		public const int RES_CONSTANT_GAMEFRIEND_HEART_MAXCOUNT = 34 ;
		public const int RES_CONSTANT_FRIEND_SENDHEART_COUNT = 35 ;
		public const int RES_CONSTANT_FRIEND_APPLY_INTERVAL = 36 ;
		/// <summary>
		/// The arena ids take 37 to 50 in one block. RES_CONSTANT_ARENA_HERO_HP_PROP (88) and the
		/// first-fight robot bounds (111, 112) come later and break the block.
		/// </summary>
		public const int RES_CONSTANT_ARENA_FREE_TIMES = 37 ;
		public const int RES_CONSTANT_ARENA_RESET_DIAMOND = 38 ;
		public const int RES_CONSTANT_ARENA_CHANGECON_TIME = 39 ;
		public const int RES_CONSTANT_ARENA_MANI_SHOW_TIME = 40 ;
		public const int RES_CONSTANT_ARENA_REC_NUM = 41 ;
		public const int RES_CONSTANT_ARENA_MANI_WORD_NUM = 42 ;
		public const int RES_CONSTANT_ARENA_ALWAYS_ADDSCORE_VIP = 43 ;
		public const int RES_CONSTANT_ARENA_CD_SEC = 44 ;
		public const int RES_CONSTANT_ARENA_WIN_SCORE = 45 ;
		public const int RES_CONSTANT_ARENA_LOSE_SCORE = 46 ;
		public const int RES_CONSTANT_ARENA_DAY_SCORE_LIMIT = 47 ;
		public const int RES_CONSTANT_ARENA_WORSHIP_NUM = 48 ;
		public const int RES_CONSTANT_ARENA_WORSHIP_ADD_MONEY = 49 ;
		public const int RES_CONSTANT_ARENA_BATTLE_ID = 50 ;
		/// <summary>
		/// The dianjin ids are 51 to 53, and RES_CONSTANT_DIANJIN_MAX_BUY_TIMES sits far off at
		/// 133.
		/// </summary>
		public const int RES_CONSTANT_DIANJIN_BASEMONEY = 51 ;
		public const int RES_CONSTANT_DIANJIN_STARTLEVEL = 52 ;
		public const int RES_CONSTANT_DIANJIN_LEVELRATE = 53 ;
		/// <summary>
		/// The high-end battle ids 54 to 56 (battle id, fight power, camp 2 anger) mirror the
		/// newbie guide battle ids further down. Those use 68 for the dungeon, 69 for fight power,
		/// 70 for the battle id and 71 for camp 2 anger.
		/// </summary>
		public const int RES_CONSTANT_HIGH_END_BATTLE_ID = 54 ;
		public const int RES_CONSTANT_HIGH_END_BATTLE_FIGHT_POWER = 55 ;
		public const int RES_CONSTANT_HIGH_END_BATTLE_CAMP2_INIT_ANGER = 56 ;
		public const int RES_CONSTANT_PLOT_DIALOG_CONTENT_INTERVAL_TIME = 57 ;
		public const int RES_CONSTANT_PLOT_DIALOG_MIN_SKIP_TIME = 58 ;
		public const int RES_CONSTANT_PLOT_DIALOG_AUTO_SKIP_TIME = 59 ;
		/// <summary>
		/// HERO_MAX_SKILL_LEVEL takes 60 in the middle of the plot dialog ids 57 to 62, because
		/// values follow declaration order, not topic.
		/// </summary>
		public const int RES_CONSTANT_HERO_MAX_SKILL_LEVEL = 60 ;
		public const int RES_CONSTANT_PLOT_DIALOG_ANIMATION_TIME = 61 ;
		public const int RES_CONSTANT_PLOT_DIALOG_IDLE_SCALE = 62 ;
		/// <summary>
		/// The run continues at 66 after 63. No member here has 64, 65, 72 or 90, so the next value
		/// is not always the previous one plus one.
		/// </summary>
		public const int RES_CONSTANT_NEWBIE_SKIP_HALL_CHAPID = 63 ;
		public const int RES_CONSTANT_PROP_USE_MAX_COUNT = 66 ;
		public const int RES_CONSTANT_PROP_BUY_MAX_COUNT = 67 ;
		public const int RES_CONSTANT_NEWBIE_GUIDE_DUNGEON_ID = 68 ;
		public const int RES_CONSTANT_NEWBIE_GUIDE_BATTLE_FIGHT_POWER = 69 ;
		public const int RES_CONSTANT_NEWBIE_GUIDE_BATTLE_SPECIAL_ANGER_BATTLE_ID = 70 ;
		public const int RES_CONSTANT_NEWBIE_GUIDE_BATTLE_CAMP2_INIT_ANGER = 71 ;
		public const int RES_CONSTANT_SKILL_LEVEL_COMBAT_PARAM = 73 ;
		public const int RES_CONSTANT_SKIP_NEWBIE_GUIDE_CLICK_TIMES = 74 ;
		public const int RES_CONSTANT_CHANGE_NAME_COST_DIAMOND = 75 ;
		public const int RES_CONSTANT_ARENA_CHALLENGE_REPLACE_ID = 76 ;
		public const int RES_CONSTANT_SWEEP_10_UNLOCK_PLAYER_LV = 77 ;
		public const int RES_CONSTANT_SWEEP_50_UNLOCK_PLAYER_LV = 78 ;
		public const int RES_CONSTANT_TALENT_RESET_DIAMOND_COST = 79 ;
		public const int RES_CONSTANT_TALENT_RESET_RETURN_GOLD_RATIO = 80 ;
		/// <summary>
		/// Star cloud n's unlock level id is 80 + n, giving 81, 82 and 83.
		/// </summary>
		public const int RES_CONSTANT_STARCLOUD1_UNLOCK_LV = 81 ;
		public const int RES_CONSTANT_STARCLOUD2_UNLOCK_LV = 82 ;
		public const int RES_CONSTANT_STARCLOUD3_UNLOCK_LV = 83 ;
		public const int RES_CONSTANT_BATTLE_DEPOIST = 84 ;
		public const int RES_CONSTANT_NEWBIE_GUIDE_CLICK_TIP_TIMES = 85 ;
		public const int RES_CONSTANT_OPEN_PLAYER_LEVEL = 86 ;
		public const int RES_CONSTANT_EXCHANGE_ACTIVITY_ID = 87 ;
		public const int RES_CONSTANT_ARENA_HERO_HP_PROP = 88 ;
		public const int RES_CONSTANT_EXCHANGE_ACTIVITY_SECTIONID = 89 ;
		public const int RES_CONSTANT_INIT_HEADICON = 91 ;
		/// <summary>
		/// RES_STOLE_TASK_DUNGEONID_START and END (92, 93) lack the CONSTANT word but continue this
		/// run, so the prefix alone does not show which run a member is in.
		/// </summary>
		public const int RES_STOLE_TASK_DUNGEONID_START = 92 ;
		public const int RES_STOLE_TASK_DUNGEONID_END = 93 ;
		public const int RES_CONSTANT_BATTLE_NO_VERIFY = 94 ;
		public const int RES_CONSTANT_TERRITORY_PATROL_TIMELIMIT = 95 ;
		public const int RES_CONSTANT_TERRITORY_PATROL_TIMEMAX = 96 ;
		public const int RES_CONSTANT_TERRITORY_PATROL_AWARD_INTERVAL = 97 ;
		public const int RES_CONSTANT_TERRITORY_PATROL_RANDOM_INTERVAL = 98 ;
		public const int RES_CONSTANT_TERRITORY_PATROL_EVENT_TRIGER_RATE = 99 ;
		public const int RES_CONSTANT_TERRITORY_PATROL_VISITFRIEND_TIME = 100 ;
		public const int RES_CONSTANT_ARENA_ROBOT_COMBATSTRENGTH_COE = 101 ;
		public const int RES_CONSTANT_CE_TEST_OPEN_FLAG = 102 ;
		public const int RES_CONSTANT_DAILYDUNGEON_RECOMMEND_HERO_PLUS_PROP = 103 ;
		public const int RES_CONSTANT_TERRITORY_PATROL_DROPAWARD_INTERVAL = 104 ;
		public const int RES_CONSTANT_DUNGEON_EXIST_TIME = 105 ;
		public const int RES_CONSTANT_STARGEM_MAX_OPEN_LEVEL = 106 ;
		public const int RES_CONSTANT_CHALLTOWER_FIRST_BUY_BOX_END = 107 ;
		public const int RES_CONSTANT_NEWBIE_STATE_POP_TO_NEW_CHAPID = 108 ;
		public const int RES_CONSTANT_CUTSCENE_DUNGEON_STREGTHEN_CHAPID = 109 ;
		public const int RES_CONSTANT_BATTLE_CRC_CHECK = 110 ;
		/// <summary>
		/// The first-fight robot start and end ids (111, 112) are adjacent slots naming a range.
		/// The range bounds are read from these two slots, not from the numbers 111 and 112.
		/// </summary>
		public const int RES_CONSTANT_ARENA_FIRST_FIGHT_ROBOT_START_ID = 111 ;
		public const int RES_CONSTANT_ARENA_FIRST_FIGHT_ROBOT_END_ID = 112 ;
		public const int RES_CONSTANT_NEWPLAYER_DIAMOND_AWARD = 113 ;
		public const int RES_CONSTANT_NEWPLAYER_MONEY_AWARD = 114 ;
		/// <summary>
		/// The anti-addiction ids 115 to 117 are consecutive slots.
		/// </summary>
		public const int RES_CONSTANT_ANTIADDICT_REPORT_TYPE_ONE_GAME_INTERVAL = 115 ;
		public const int RES_CONSTANT_ANTIADDICT_REPORT_TYPE_ACCUMULATE_INTERVAL = 116 ;
		public const int RES_CONSTANT_ANTIADDICT_ONE_GAME_DAYOFFSETSEC = 117 ;
		public const int RES_CONSTANT_PANDORA_SWITCH = 118 ;
		public const int RES_CONSTANT_MAX_OPEN_SSKHERO_REBIRTHRANK = 119 ;
		public const int RES_CONSTANT_SSKHERO_SKILL_LEVEL_UP_INSTEAD_HEROID = 120 ;
		public const int RES_CONSTANT_TEAMCREATE_LEVEL = 121 ;
		public const int RES_CONSTANT_LIBRA_MAXLEVEL = 122 ;
		public const int RES_CONSTANT_LIBRA_MAX_CHALLENGETIMES = 123 ;
		public const int RES_CONSTANT_LIBRA_AWARD_MAILID = 124 ;
		public const int RES_CONSTANT_LIBRA_ASSIST_AWARD_MAILID = 125 ;
		public const int RES_CONSTANT_LIBRA_ASSIST_AWARD_DROPID = 126 ;
		public const int RES_CONSTANT_FRIEND_PVP_OUT_TIME_SEC = 127 ;
		/// <summary>
		/// RES_CONSTANT_MAX_REBIRTH_LEVEL is 128 because it holds slot 128. The value equals
		/// RES_MAX_NICKNAME_LEN and other 128 limits above only by coincidence.
		/// </summary>
		public const int RES_CONSTANT_MAX_REBIRTH_LEVEL = 128 ;
		public const int RES_CONSTANT_MAX_DAILY_COMMENT_PRAISE = 129 ;
		public const int RES_CONSTANT_MAX_DAILY_COMMENT_PUBLISH = 130 ;
		public const int RES_CONSTANT_MAX_DAILY_COMMENT_ONE_SUBJECT = 131 ;
		public const int RES_CONSTANT_BATTLE_END_CHECK = 132 ;
		public const int RES_CONSTANT_DIANJIN_MAX_BUY_TIMES = 133 ;
		public const int RES_CONSTANT_MICROCOSM_OPEN_LEVEL = 134 ;
		public const int RES_CONSTANT_HEART_MAX_BUY_TIMES = 135 ;
		public const int RES_CONSTANT_HALL_SHOW_HERO_LEVEL = 136 ;
		public const int RES_CONSTANT_HALL_SHOW_HERO_REBIRTH_RANK = 137 ;
		public const int RES_CONSTANT_FRIEND_PVP_HP_RATIO = 138 ;
		public const int RES_CONSTANT_NORMAL_TREASURE_DAY_LIMIT = 139 ;
		public const int RES_CONSTANT_PRO_TREASURE_DAY_LIMIT = 140 ;
		public const int RES_CONSTANT_NORMAL_TREASURE_OPEN_MAX = 141 ;
		/// <summary>
		/// Afker task n's unlock level id is 141 + n (task 1 is 142, task 5 is 146), and its
		/// friend-count id is 146 + n (147 to 151).
		/// </summary>
		public const int RES_CONSTANT_AFKERTASK1_UNLOCK_LEVEL = 142 ;
		public const int RES_CONSTANT_AFKERTASK2_UNLOCK_LEVEL = 143 ;
		public const int RES_CONSTANT_AFKERTASK3_UNLOCK_LEVEL = 144 ;
		public const int RES_CONSTANT_AFKERTASK4_UNLOCK_LEVEL = 145 ;
		public const int RES_CONSTANT_AFKERTASK5_UNLOCK_LEVEL = 146 ;
		public const int RES_CONSTANT_AFKERTASK1_UNLOCK_FRIEND_NUM = 147 ;
		public const int RES_CONSTANT_AFKERTASK2_UNLOCK_FRIEND_NUM = 148 ;
		public const int RES_CONSTANT_AFKERTASK3_UNLOCK_FRIEND_NUM = 149 ;
		public const int RES_CONSTANT_AFKERTASK4_UNLOCK_FRIEND_NUM = 150 ;
		public const int RES_CONSTANT_AFKERTASK5_UNLOCK_FRIEND_NUM = 151 ;
		public const int RES_CONSTANT_AFKERTASK_TASK_REFRESH_TIME = 152 ;
		public const int RES_CONSTANT_AFKERTASK_TASK_NUM_PERDAY = 153 ;
		public const int RES_CONSTANT_AFKERTASK_FRIEND_ASSIST_TASK_NUM = 154 ;
		public const int RES_CONSTANT_AFKERTASK_FIVESTAR_TASK_NUM = 155 ;
		/// <summary>
		/// Battle speed has two slots, 156 here and RES_CONSTANT_BATTLE_SPEED_2 at 266.
		/// </summary>
		public const int RES_CONSTANT_BATTLE_SPEED = 156 ;
		public const int RES_CONSTANT_USE_CHINESE_VOICE_RATIO = 157 ;
		public const int RES_CONSTANT_AFKERTASK_FRIENDTASK_PERDAY = 158 ;
		public const int RES_CONSTANT_AFKERTASK_FRIENDASSIST_TASKPROB_ADDITION = 159 ;
		public const int RES_CONSTANT_NEWBIE_GUIDE_FAIL_DUNGEONID = 160 ;
		/// <summary>
		/// The union boss ids in this run are 161 to 167, 170, 171 and 177. More
		/// RES_CONSTANT_UNIONBOSS_ names with 217 to 221 sit in the union run further down and mean
		/// other slots.
		/// </summary>
		public const int RES_CONSTANT_UNIONBOSS_PLAYER_LV_LIMIT = 161 ;
		public const int RES_CONSTANT_UNIONBOSS_UNION_LV_LIMIT = 162 ;
		public const int RES_CONSTANT_UNIONBOSS_BOX_LIFETIME = 163 ;
		public const int RES_CONSTANT_UNIONBOSS_ACTIVITY_OPENTIME = 164 ;
		public const int RES_CONSTANT_UNIONBOSS_ACTIVITY_ENDTIME = 165 ;
		public const int RES_CONSTANT_UNIONBOSS_BATTLE_CD = 166 ;
		public const int RES_CONSTANT_UNIONBOSS_BATTLE_MAX_CNT = 167 ;
		/// <summary>
		/// The nickname ids are 168 (word count) and 169 here, and RES_CONSTANT_NICKNAME_BYTE_LIMIT
		/// is 344. They are separate slots.
		/// </summary>
		public const int RES_CONSTANT_NICKNAME_WORD_NUM = 168 ;
		public const int RES_CONSTANT_NICKNAME_CHN_ENG_SWITCH_PARAM = 169 ;
		public const int RES_CONSTANT_UNIONBOSS_BUFF_ID = 170 ;
		public const int RES_CONSTANT_UNIONBOSS_BUFF_MAX_CNT = 171 ;
		public const int RES_CONSTANT_FIRST_PLOT_ID = 172 ;
		public const int RES_CONSTANT_MICROCOSM_ASSISTATTR_PROP_ID = 173 ;
		public const int RES_CONSTANT_MICROCOSM_EXP_COIN_COST_RATE = 174 ;
		public const int RES_CONSTANT_HERO_DECOMPOSE_APPEND_COE = 175 ;
		public const int RES_CONSTANT_LOBBY_REGION_ID = 176 ;
		public const int RES_CONSTANT_UNIONBOSS_BOX_NPC_BORNID = 177 ;
		public const int RES_CONSTANT_NEWBIE_XUYUAN_ID = 178 ;
		public const int RES_CONSTANT_MICROCOSM_HERO_LEVEL_THRESHOLD = 179 ;
		public const int RES_CONSTANT_MICROCOSM_HERO_STAR_THRESHOLD = 180 ;
		public const int RES_CONSTANT_JUNIOR_QUEST_HERO_ID = 181 ;
		public const int RES_CONSTANT_JUNIOR_QUEST_SKIN_ID = 182 ;
		public const int RES_CONSTANT_JUNIOR_FINAL_QUEST_ID = 183 ;
		public const int RES_CONSTANT_OPEN_SKILL_SPECIAL_OPERATOR_MAX_LEVEL = 184 ;
		public const int RES_CONSTANT_TEAM_STARTBATTLE_TIMEOUT_SECOND = 185 ;
		public const int RES_CONSTANT_TEAM_APPLYCAPTAIN_TIMEOUT_SECOND = 186 ;
		public const int RES_CONSTANT_TEAM_APPLYCAPTAIN_CD_SECOND = 187 ;
		public const int RES_CONSTANT_TEAM_RECOMMEND_FRIEND_BATTLE_COUNT = 188 ;
		public const int RES_CONSTANT_TEAM_RECOMMEND_FRIEND_TEAM_TIME = 189 ;
		public const int RES_CONSTANT_ANALYSIS_LOG_MAX_LEVEL = 190 ;
		public const int RES_CONSTANT_MICROCOSM_REFINE_REDUCTION = 191 ;
		public const int RES_CONSTANT_MICROCOSM_REFINE_LOCK_MAX = 192 ;
		public const int RES_CONSTANT_HELP_POINT_COST = 193 ;
		public const int RES_CONSTANT_HELP_POINT_TIMES = 194 ;
		public const int RES_CONSTANT_HELP_POINT_ADD_LIMIT = 195 ;
		public const int RES_CONSTANT_POPE_TREASURE_NORMAL_OPEN_MAX_CNT = 196 ;
		public const int RES_CONSTANT_POPE_TREASURE_PRO_OPEN_MAX_CNT = 197 ;
		public const int RES_CONSTANT_DAILYDUNGEON_FDPOINT_MAX = 198 ;
		public const int RES_CONSTANT_STORY_AWARD_HERO_DROPID = 199 ;
		public const int RES_CONSTANT_POPE_TREASURE_TOP_N_HERO = 200 ;
		public const int RES_CONSTANT_MATERIAL_HIDDEN_SECTION_CD = 201 ;
		public const int RES_CONSTANT_TEAMHERO_LEVEL_AVG_NUM = 202 ;
		public const int RES_CONSTANT_POPE_TREASURE_PRO_HELP_MAX_CNT = 203 ;
		/// <summary>
		/// The material dungeon ratios lack CONSTANT but belong to this run. Team 3 uses A to C at
		/// 204 to 206 and team 2 uses A and B at 207 and 208. The team 1 ratio sits apart at 218.
		/// </summary>
		public const int RES_MATERIAL_DUNGEON_TEAM_3_RATIOA = 204 ;
		public const int RES_MATERIAL_DUNGEON_TEAM_3_RATIOB = 205 ;
		public const int RES_MATERIAL_DUNGEON_TEAM_3_RATIOC = 206 ;
		public const int RES_MATERIAL_DUNGEON_TEAM_2_RATIOA = 207 ;
		public const int RES_MATERIAL_DUNGEON_TEAM_2_RATIOB = 208 ;
		public const int RES_CONSTANT_CALENDAR_SYS_TIPS_INTERVAL = 209 ;
		public const int RES_CONSTANT_AUTO_EXIT_DUNGEON_TIME = 210 ;
		public const int RES_CONSTANT_IDIP_GIFT_BOX_EXPIRE_TIME = 211 ;
		public const int RES_CONSTANT_ASHRAM_AWARDBOX_CD = 212 ;
		public const int RES_CONSTANT_DOUBLEPOINT_MAX = 213 ;
		public const int RES_CONSTANT_OPEN_AUTO_GUIDE_MAX_LEVEL = 214 ;
		public const int RES_CONSTANT_MAX_HIDDEN_SECTION_COUNT = 215 ;
		public const int RES_CONSTANT_ASHRAM_DOUBLEPOINT_MIN_ACTIVE_POINT = 216 ;
		public const int RES_CONSTANT_INIT_HERO_REBIRTHRANK = 217 ;
		public const int RES_MATERIAL_DUNGEON_TEAM_1_RATIO = 218 ;
		/// <summary>
		/// From here, several members without CONSTANT continue the run: 219, 220 and 226 to 235.
		/// The same holds later for 237 to 240, 254 to 256 and 278.
		/// </summary>
		public const int RES_PLAYTNUMREACH_FDPOINT_DAILY = 219 ;
		public const int RES_PLAYER_FETTER_DATA_VERSION = 220 ;
		public const int RES_CONSTANT_MICROCOSM_EXP_COIN_RETURN_RATE = 221 ;
		public const int RES_CONSTANT_MICROCOSM_LEVELUP_MIN_MONEYNUM = 222 ;
		public const int RES_CONSTANT_UNION_DONATE_FEEDBACK_NUM = 223 ;
		public const int RES_CONSTANT_UNION_DONATE_FEEDBACK_GIFTID = 224 ;
		public const int RES_CONSTANT_INIT_PLAYER_LEVEL = 225 ;
		/// <summary>
		/// The phone and verify-code ids take 227 to 233 and 235, with
		/// RES_CONSTANT_DAILYPRACTICE_GUIGUI_RATE at 234 between them.
		/// </summary>
		public const int RES_LOGIN_GYROSCOPE_OPEN = 226 ;
		public const int RES_DAILY_MAX_PHONE_NUM_CHECK_ERR_TIMES = 227 ;
		public const int RES_PHONE_NUM_MODIFY_INTERVAL = 228 ;
		public const int RES_VERIFY_CODE_EXPIRE_TIME = 229 ;
		public const int RES_VERIFY_CODE_REQ_INTERVAL = 230 ;
		public const int RES_PHONE_NUM_BIND_AWARD_GIFT_ID = 231 ;
		public const int RES_PHONE_BIND_VERIFY_CODE_TEMPLATE_ID = 232 ;
		public const int RES_PHONE_MODIFY_VERIFY_CODE_TEMPLATE_ID = 233 ;
		public const int RES_CONSTANT_DAILYPRACTICE_GUIGUI_RATE = 234 ;
		public const int RES_VERIFY_CODE_DAILY_MAX_NUM = 235 ;
		public const int RES_CONSTANT_TEAM_PROPAGANDA_CD = 236 ;
		/// <summary>
		/// The microcosm refine coefficients A to D take 237 to 240 in letter order.
		/// </summary>
		public const int RES_MICROCOSM_REFINE_PROP_COE_A = 237 ;
		public const int RES_MICROCOSM_REFINE_PROP_COE_B = 238 ;
		public const int RES_MICROCOSM_REFINE_PROP_COE_C = 239 ;
		public const int RES_MICROCOSM_REFINE_PROP_COE_D = 240 ;
		public const int RES_CONSTANT_HEROFAVOR_DAILY_MAX_CNT = 241 ;
		/// <summary>
		/// The union boss not-open clock bounds are 242 and 243, and the duration is 244.
		/// </summary>
		public const int RES_CONSTANT_UNIONBOSS_NOTOPEN_START_CLOCK = 242 ;
		public const int RES_CONSTANT_UNIONBOSS_NOTOPEN_END_CLOCK = 243 ;
		public const int RES_CONSTANT_UNIONBOSS_DURATION = 244 ;
		public const int RES_CONSTANT_PVE_FAIL_GUIDE_MAX_LEVEL = 245 ;
		public const int RES_CONSTANT_HALL_HERO_MGR_TIPS_MAX_LEVE = 246 ;
		/// <summary>
		/// Union boss level constant letter k (A = 1) has id 246 + k, so A is 247 and G is 253.
		/// </summary>
		public const int RES_CONSTANT_UNION_BOSS_LEVEL_CONST_A = 247 ;
		public const int RES_CONSTANT_UNION_BOSS_LEVEL_CONST_B = 248 ;
		public const int RES_CONSTANT_UNION_BOSS_LEVEL_CONST_C = 249 ;
		public const int RES_CONSTANT_UNION_BOSS_LEVEL_CONST_D = 250 ;
		public const int RES_CONSTANT_UNION_BOSS_LEVEL_CONST_E = 251 ;
		public const int RES_CONSTANT_UNION_BOSS_LEVEL_CONST_F = 252 ;
		public const int RES_CONSTANT_UNION_BOSS_LEVEL_CONST_G = 253 ;
		public const int RES_SUPER_VIP_MONEY_PLUS_RATIO = 254 ;
		public const int RES_GAME_CENTER_START_EXP_PLUS_RATIO = 255 ;
		public const int RES_GAME_CENTER_START_GIFT_ID = 256 ;
		public const int RES_CONSTANT_AUTO_PLAY_MAX_CNT = 257 ;
		public const int RES_CONSTANT_AUTO_PLAY_MIN_CNT = 258 ;
		public const int RES_CONSTANT_ATHENA_GIFT_INTERVAL = 259 ;
		public const int RES_CONSTANT_ATHENA_GIFT_SELF_GIFT_DROP_ID = 260 ;
		public const int RES_CONSTANT_ATHENA_GIFT_FRIEND_GIFT_DROP_ID = 261 ;
		public const int RES_CONSTANT_RESOURCERECLAIM_FACTOR = 262 ;
		public const int RES_CONSTANT_RESOURCERECLAIM_MIN_THRESHOLD_FACTOR = 263 ;
		public const int RES_CONSTANT_RESOURCERECLAIM_MAX_THRESHOLD_FACTOR = 264 ;
		public const int RES_CONSTANT_HEROPALACE_PER_STAR_PLUS_RATIO = 265 ;
		public const int RES_CONSTANT_BATTLE_SPEED_2 = 266 ;
		public const int RES_CONSTANT_WEEKLY_SHARE_AWARD_DROP_ID = 267 ;
		public const int RES_CONSTANT_PVE_FORMATION_AUOTO_SET_POS_NUM = 268 ;
		public const int RES_CONSTANT_FRIEND_RECALL_DAIY_MAX_NUM = 269 ;
		public const int RES_CONSTANT_FRIEND_RECALL_AWARD_DROP_ID = 270 ;
		public const int RES_CONSTANT_PLAYER_LOSS_MIN_DAY = 271 ;
		public const int RES_CONSTANT_WORDCOLLECTION_MAX_RECEIVEGIFT_TIME = 272 ;
		public const int RES_CONSTANT_WORDCOLLECTION_MAX_SENDGIFT_TIME = 273 ;
		public const int RES_CONSTANT_RESOURCERECLAIM_CHEST_MIN_NUM = 274 ;
		/// <summary>
		/// The student card ids 275 to 277 have twins in the activity run further down.
		/// RES_ACTIVITY_CONST_VALUE_STUDENTCARD_BASEGRADE and the next two names carry the same
		/// labels with values 1 to 3. The two sets are different keys for the same labels.
		/// </summary>
		public const int RES_CONSTANT_ACTIVITY_STUDENTCARD_BASEGRADE = 275 ;
		public const int RES_CONSTANT_ACTIVITY_STUDENTCARD_HERONUM_FACTOR = 276 ;
		public const int RES_CONSTANT_ACTIVITY_STUDENTCARD_MAINDUNGEON_FACTOR = 277 ;
		public const int RES_TEN_LOTTERY_DIALOG_HERO_ID = 278 ;
		/// <summary>
		/// The invite ids 279 to 281 pair with RES_ACTIVITY_CONST_VALUE_INVITE_POINT,
		/// SUCCESS_INVITE_POINT and INVITENEWUSER_TASKID at 4 to 6 in the activity run.
		/// </summary>
		public const int RES_CONSTANT_ACTIVITY_INVITE_POINT = 279 ;
		public const int RES_CONSTANT_ACTIVITY_SUCCESS_INVITE_POINT = 280 ;
		public const int RES_CONSTANT_ACTIVITY_INVITENEWUSER_TASKID = 281 ;
		public const int RES_CONSTANT_ACTIVITY_TWINSPUZZLE_LANDDUNGEON = 282 ;
		public const int RES_CONSTANT_ACTIVITY_TWINSPUZZLE_SEADUNGEON = 283 ;
		public const int RES_CONSTANT_REBIRTH_SHOW_SKIP_LEVEL = 284 ;
		/// <summary>
		/// The player value parameters are grouped by letter: A takes 285 and 286, B takes 287 to
		/// 289, P takes 290 to 292, and Q takes 293 to 296. P's fourth parameter is not here but at
		/// 325.
		/// </summary>
		public const int RES_CONSTANT_PLAYER_A_VALUE_PARAM_ONE = 285 ;
		public const int RES_CONSTANT_PLAYER_A_VALUE_PARAM_TWO = 286 ;
		public const int RES_CONSTANT_PLAYER_B_VALUE_PARAM_ONE = 287 ;
		public const int RES_CONSTANT_PLAYER_B_VALUE_PARAM_TWO = 288 ;
		public const int RES_CONSTANT_PLAYER_B_VALUE_PARAM_THREE = 289 ;
		public const int RES_CONSTANT_PLAYER_P_VALUE_PARAM_ONE = 290 ;
		public const int RES_CONSTANT_PLAYER_P_VALUE_PARAM_TWO = 291 ;
		public const int RES_CONSTANT_PLAYER_P_VALUE_PARAM_THREE = 292 ;
		public const int RES_CONSTANT_PLAYER_Q_VALUE_PARAM_ONE = 293 ;
		public const int RES_CONSTANT_PLAYER_Q_VALUE_PARAM_TWO = 294 ;
		public const int RES_CONSTANT_PLAYER_Q_VALUE_PARAM_THREE = 295 ;
		public const int RES_CONSTANT_PLAYER_Q_VALUE_PARAM_FOUR = 296 ;
		/// <summary>
		/// For P interval k (1 to 4), the upper bound id is 296 + k and the trigger probability id
		/// is 300 + k. Each probability is therefore the bound id plus 4: interval two's bound is
		/// 298 and its probability is 302.
		/// </summary>
		public const int RES_CONSTANT_P_VALUE_INTERVAL_ONE_UPPER_BOUND = 297 ;
		public const int RES_CONSTANT_P_VALUE_INTERVAL_TWO_UPPER_BOUND = 298 ;
		public const int RES_CONSTANT_P_VALUE_INTERVAL_THREE_UPPER_BOUND = 299 ;
		public const int RES_CONSTANT_P_VALUE_INTERVAL_FOUR_UPPER_BOUND = 300 ;
		public const int RES_CONSTANT_P_INTERVAL_ONE_EVENT_TRIGGER_PROBABILITY = 301 ;
		public const int RES_CONSTANT_P_INTERVAL_TWO_EVENT_TRIGGER_PROBABILITY = 302 ;
		public const int RES_CONSTANT_P_INTERVAL_THREE_EVENT_TRIGGER_PROBABILITY = 303 ;
		public const int RES_CONSTANT_P_INTERVAL_FOUR_EVENT_TRIGGER_PROBABILITY = 304 ;
		/// <summary>
		/// The Q value intervals have five upper bounds, 305 to 309. Only four Q_INTERVAL buff ids
		/// exist, 311 to 314, so interval k's buff id is 310 + k for k up to 4, and 310 itself is
		/// COST_DOUBLE_HEART.
		/// </summary>
		public const int RES_CONSTANT_Q_VALUE_INTERVAL_ONE_UPPER_BOUND = 305 ;
		public const int RES_CONSTANT_Q_VALUE_INTERVAL_TWO_UPPER_BOUND = 306 ;
		public const int RES_CONSTANT_Q_VALUE_INTERVAL_THREE_UPPER_BOUND = 307 ;
		public const int RES_CONSTANT_Q_VALUE_INTERVAL_FOUR_UPPER_BOUND = 308 ;
		public const int RES_CONSTANT_Q_VALUE_INTERVAL_FIVE_UPPER_BOUND = 309 ;
		public const int RES_CONSTANT_COST_DOUBLE_HEART_BUFF_INSTANCE_ID = 310 ;
		public const int RES_CONSTANT_Q_INTERVAL_ONE_BUFF_INSTANCE_ID = 311 ;
		public const int RES_CONSTANT_Q_INTERVAL_TWO_BUFF_INSTANCE_ID = 312 ;
		public const int RES_CONSTANT_Q_INTERVAL_THREE_BUFF_INSTANCE_ID = 313 ;
		public const int RES_CONSTANT_Q_INTERVAL_FOUR_BUFF_INSTANCE_ID = 314 ;
		public const int RES_CONSTANT_UNION_AFKER_HEART_TASK_BUFF_INSTANCE_ID = 315 ;
		public const int RES_CONSTANT_DAILY_PRACTICE_BOSS_TASK_BUFF_INSTANCE_ID = 316 ;
		public const int RES_CONSTANT_DAILY_PRACTICE_POPE_TREASURE_EXCHANGE_TASK_BUFF_INSTANCE_ID = 317 ;
		public const int RES_CONSTANT_ASHRAM_DOUBLE_ITEM_BUFF_INSTANCE_ID = 318 ;
		public const int RES_CONSTANT_POPE_TREASURE_EXTRA_DROP_ONE_BUFF_INSTANCE_ID = 319 ;
		public const int RES_CONSTANT_POPE_TREASURE_EXTRA_DROP_TWO_BUFF_INSTANCE_ID = 320 ;
		public const int RES_CONSTANT_POPE_TREASURE_EXTRA_DROP_THREE_BUFF_INSTANCE_ID = 321 ;
		public const int RES_CONSTANT_DAILY_PRACTICE_BOSS_TASK_TYPE = 322 ;
		public const int RES_CONSTANT_DAILY_PRACTICE_POPE_TREASURE_EXCHANE_TASK_TYPE = 323 ;
		public const int RES_CONSTANT_TICKET_FOR_JULIAN_GOLD = 324 ;
		/// <summary>
		/// RES_CONSTANT_PLAYER_P_VALUE_PARAM_FOUR is 325, far from P's first three parameters at
		/// 290 to 292. Code that expects P's parameters to be consecutive would read 293, which is
		/// a Q parameter.
		/// </summary>
		public const int RES_CONSTANT_PLAYER_P_VALUE_PARAM_FOUR = 325 ;
		public const int RES_CONSTANT_PLAYER_LEVEL_OPEN_ONE_KEY_C_TYPE_HERO_MAX_LEVEL = 326 ;
		public const int RES_CONSTANT_MICROCOSM_REFINE_FORBID_ANIMATION_LEVEL = 327 ;
		public const int RES_CONSTANT_HERO_REBRITH_SKIP_ANIMATION_LEVEL = 328 ;
		public const int RES_CONSTANT_PROP_TREASURE_KICK_CD_LIMIT_COUNT = 329 ;
		/// <summary>
		/// Treasure kick cooldown k (0 to 3) has id 330 + k. It is bracketed by the limit count at
		/// 329 and the reset time at 334.
		/// </summary>
		public const int RES_CONSTANT_PROP_TREASURE_KICK_CD_0 = 330 ;
		public const int RES_CONSTANT_PROP_TREASURE_KICK_CD_1 = 331 ;
		public const int RES_CONSTANT_PROP_TREASURE_KICK_CD_2 = 332 ;
		public const int RES_CONSTANT_PROP_TREASURE_KICK_CD_3 = 333 ;
		public const int RES_CONSTANT_PROP_TREASURE_KICK_CD_RESET_TIME = 334 ;
		public const int RES_CONSTANT_ADVANCE_DUNGEON_TICKET = 335 ;
		public const int RES_CONSTANT_POPE_TREASURE_MULTIOPEN_ONCE_CNT = 336 ;
		public const int RES_CONSTANT_HERO_REHEARSAL_OPEN_TIME = 337 ;
		public const int RES_CONSTANT_QUADPOINT_MAX = 338 ;
		public const int RES_CONSTANT_ADVANCE_SKILL_LEVEL_UP_INSTEAD_HEROID = 339 ;
		public const int RES_CONSTANT_MICROCOSM_BREAKTHROUGH_NORMAL_PROP_ID = 340 ;
		public const int RES_CONSTANT_MICROCOSM_ATTR_CHANGE_PROP_ID = 341 ;
		public const int RES_CONSTANT_POPE_TREASURE_HELP_AWARD_MULTI_CNT = 342 ;
		public const int RES_CONSTANT_SHORTEN_NICKNAME_AWARD_DIAMOND_COUNT = 343 ;
		public const int RES_CONSTANT_NICKNAME_BYTE_LIMIT = 344 ;
		public const int RES_CONSTANT_MICROCOSM_ENGRAVE_ATTR_MAX_SCORE = 345 ;
		public const int RES_CONSTANT_DIAMOND_PURCHASE_EXTRA_AWARD = 346 ;
		public const int RES_CONSTANT_DIANQUAN_TO_DIAMOND_EXCHANGE_RATIO = 347 ;
		/// <summary>
		/// The four engrave colour switches take 348 to 351 in the order red, yellow, blue,
		/// special.
		/// </summary>
		public const int RES_CONSTANT_MICROCOSM_ENGRAVE_COLOR_RED_SWITCH = 348 ;
		public const int RES_CONSTANT_MICROCOSM_ENGRAVE_COLOR_YELLOW_SWITCH = 349 ;
		public const int RES_CONSTANT_MICROCOSM_ENGRAVE_COLOR_BLUE_SWITCH = 350 ;
		public const int RES_CONSTANT_MICROCOSM_ENGRAVE_COLOR_SPECIAL_SWITCH = 351 ;
		public const int RES_CONSTANT_YUANSUSHENDIAN_DUNGEON_TICKET = 352 ;
		public const int RES_CONSTANT_CHUANWANGJINKU_DUNGEON_TICKET = 353 ;
		public const int RES_CONSTANT_HERO_FAVOR_MONEY_COST = 354 ;
		public const int RES_CONSTANT_REHEARSAL_HA_DI_SI_OPEN_TIME = 355 ;
		public const int RES_CONSTANT_LEVEL_LIMIT_UNLOCK = 356 ;
		public const int RES_CONSTANT_OLD_OPEN_PLAYER_LEVEL = 357 ;
		/// <summary>
		/// The plot id maximums take 358 to 361. PLOT_Review_ID_MAX uses mixed case, which is part
		/// of its name.
		/// </summary>
		public const int RES_CONSTANT_PLOT_ID_MAX = 358 ;
		public const int RES_CONSTANT_PLOT_Review_ID_MAX = 359 ;
		public const int RES_CONSTANT_PLOT_MIDDLE_ID_MAX = 360 ;
		public const int RES_CONSTANT_PLOT_HIGH_ID_MAX = 361 ;
		public const int RES_CONSTANT_MICROCOSM_DEL_ATTR_COST = 362 ;
		public const int RES_CONSTANT_YZ_SMALL_PAY_DIANQUAN_NUM = 363 ;
		public const int RES_CONSTANT_YZ_MIDDLE_PAY_DIANQUAN_NUM = 364 ;
		/// <summary>
		/// 365 is the highest value in the RES_CONSTANT_ run. An id appended to this run would take
		/// 366, the first value above every member.
		/// </summary>
		public const int RES_CONSTANT_YZ_HIGH_PAY_DIANQUAN_NUM = 365 ;
		/// <summary>
		/// RES_CONSTANT_STRING_ is its own run, starting again at 1. It takes 1 to 9 and then jumps
		/// to 15 to 25; no member has 10 to 14. Its values overlap the numeric RES_CONSTANT_ slots
		/// above.
		/// </summary>
		public const int RES_CONSTANT_STRING_LOGIN_MUSIC = 1 ;
		public const int RES_CONSTANT_STRING_LOGIN_VOICE = 2 ;
		public const int RES_CONSTANT_STRING_HALL_MUSIC = 3 ;
		public const int RES_CONSTANT_STRING_PIGEON_TITLE = 4 ;
		public const int RES_CONSTANT_STRING_PIGEON_HEART = 5 ;
		public const int RES_CONSTANT_STRING_PIGEON_UNION_REDBAG = 6 ;
		public const int RES_CONSTANT_STRING_PIGEON_UNION_BOSS = 7 ;
		public const int RES_CONSTANT_STRING_CHAMPIONS_BEGIN = 8 ;
		public const int RES_CONSTANT_STRING_CHAMPIONS_END = 9 ;
		public const int RES_CONSTANT_STRING_PRODUCT_NAME = 15 ;
		public const int RES_CONSTANT_STRING_ACT_INVITENEWUSER_TITLE = 16 ;
		public const int RES_CONSTANT_STRING_ACT_INVITENEWUSER_DESC = 17 ;
		/// <summary>
		/// The invite and WX reflux string ids 16 to 22 have twins at 1 to 9 in the
		/// RES_ACTIVITY_CONST_STRING_VALUE_ run. Only the invite set here lacks a THUMBURL id.
		/// </summary>
		public const int RES_CONSTANT_STRING_ACT_INVITENEWUSER_JUMPURL = 18 ;
		public const int RES_CONSTANT_STRING_WX_REFLUX_TITLE = 19 ;
		public const int RES_CONSTANT_STRING_WX_REFLUX_DESC = 20 ;
		public const int RES_CONSTANT_STRING_WX_REFLUX_JUMPURL = 21 ;
		public const int RES_CONSTANT_STRING_WX_REFLUX_THUMBURL = 22 ;
		public const int RES_CONSTANT_STRING_GALAXYARENA_CHAMPION = 23 ;
		public const int RES_CONSTANT_STRING_GALAXYARENA_SECOND_PLACE = 24 ;
		public const int RES_CONSTANT_STRING_GALAXYARENA_THIRD_PLACE = 25 ;
		/// <summary>
		/// The NO_VERSION run restarts at 1 and runs to 9 without gaps.
		/// </summary>
		public const int RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_FIRST_COE = 1 ;
		public const int RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_OTHER_COE = 2 ;
		public const int RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_LIMIT_VALUE = 3 ;
		public const int RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_MIN_BET_RATE = 4 ;
		public const int RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_NORMAL_VALUE = 5 ;
		public const int RES_NO_VERSION_CONSTANT_OL_BATTLE_BET_ADVANCE_VALUE = 6 ;
		public const int RES_NO_VERSION_CONSTANT_OL_BATTLE_DATA_RANK_TYPE = 7 ;
		public const int RES_NO_VERSION_CONSTANT_WORLDBOSS_REF_COMBATSTRENGTH_RANK = 8 ;
		public const int RES_NO_VERSION_CONSTANT_WORLDBOSS_REF_COMBATSTRENGTH_DEF_VALUE = 9 ;
		/// <summary>
		/// ACTIVITYQUEST is the only run here that starts at 0, with 0 named INVALID. The default
		/// int value 0 therefore means invalid in this run, while in most other runs 0 matches no
		/// member.
		/// </summary>
		public const int RES_ACTIVITYQUEST_CONST_VALUE_INVALID = 0 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_INTERACTIVE_INTERVAL = 1 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_NORMALQUEST_MAXNUM = 2 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_SPECIFICQUEST_MAXNUM = 3 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_SHAREQUEST_MAXNUM = 4 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_CRIT_BASE_NUM = 5 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_CRIT_ATTR_ID = 6 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_CRIT_PROB = 7 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_MAX_REFRESHTIME = 8 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_ACT_ENDTIME = 9 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_MAX_ATTR_VALUE = 10 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_MAXQUEST_NUM = 11 ;
		public const int RES_ACTIVITYQUEST_CONST_VALUE_CRIT_FACTOR = 12 ;
		/// <summary>
		/// Mail ids are sparse: 1 to 10, then 16, and so on up to 201, with many numbers left out.
		/// Neighbouring names do not sit at neighbouring values.
		/// </summary>
		public const int RES_MAIL_ID_GALAXY_ARENA_WEEK_AWARD = 1 ;
		public const int RES_MAIL_ID_GALAXY_ARENA_SEASON_AWARD = 2 ;
		public const int RES_MAIL_ID_AWARD_TO_NEWPLAYER = 3 ;
		public const int RES_MAIL_ID_SYSTEM_COMMON_AWARD = 4 ;
		public const int RES_MAIL_ID_UNION_AUTO_TRANS_FAIL_TO_DIRECTOR = 5 ;
		public const int RES_MAIL_ID_UNION_TEMP_MEMBER_GRADUATE_AWARD = 6 ;
		public const int RES_MAIL_ID_UNION_AUTO_TRANS_SEND_GAY_AWARD = 7 ;
		public const int RES_MAIL_ID_UNION_AUTO_TRANS_FAIL_TO_SELF = 8 ;
		public const int RES_MAIL_ID_UNION_AUTO_TRANS_SUCC_TO_DIRECTOR = 9 ;
		public const int RES_MAIL_ID_SNS_MONEY = 10 ;
		public const int RES_MAIL_ID_LIVEROOM_AWARD = 16 ;
		public const int RES_MAIL_ID_LIVEROOM_DONATE_OTHER = 17 ;
		public const int RES_MAIL_ID_UNION_DUNGEON_DAMAGE_AWARD = 18 ;
		/// <summary>
		/// RES_MAIL_ID_UNION_DUNGEON_KILL_AWARD (19) and RES_MAIL_ID_UNIONDUNGEON_KILL_AWARD (33)
		/// differ only by an underscore but are different mail ids.
		/// </summary>
		public const int RES_MAIL_ID_UNION_DUNGEON_KILL_AWARD = 19 ;
		public const int RES_MAIL_ID_HOROSCOPE_INVITE = 20 ;
		public const int RES_MAIL_ID_TEAM_ARENA_WEEK_AWARD = 21 ;
		public const int RES_MAIL_ID_TEAM_ARENA_SEASON_AWARD = 22 ;
		public const int RES_MAIL_ID_AFKERTASK_FRIEND_UNLOCK_TASK = 23 ;
		public const int RES_MAIL_ID_FAIR_ARENA_LAST_WEEK_LEFF_AWARD = 25 ;
		public const int RES_MAIL_ID_FAIR_ARENA_WEEK_AWARD = 26 ;
		public const int RES_MAIL_ID_LOTTERY_WITNESS_AWARD = 27 ;
		public const int RES_MAIL_ID_UNION_STAFF = 28 ;
		public const int RES_MAIL_ID_UNIONBOSS_FIRSTKILL_AWARD = 29 ;
		public const int RES_MAIL_ID_UNIONBOSS_RANK_AWARD = 30 ;
		public const int RES_MAIL_ID_UNIONDUNGEON_KILL_AWARD = 33 ;
		public const int RES_MAIL_ID_GENERAL_HERO_AWARD = 34 ;
		public const int RES_MAIL_ID_UNIONQUEST_PERSONAL = 35 ;
		public const int RES_MAIL_ID_UNIONQUEST_CLAN = 36 ;
		public const int RES_MAIL_ID_RICHMAN_AWARD = 37 ;
		public const int RES_MAIL_ID_UNION_WAR_COLLECT_END_AWARD = 38 ;
		public const int RES_MAIL_ID_DIAMOND_LOST = 46 ;
		public const int RES_MAIL_ID_PRO_POPE_TREASURE_AWARD = 48 ;
		/// <summary>
		/// Some members of the mail run drop the ID_ part, such as RES_MAIL_WEEKBOSS_AWARD (49) and
		/// the two RES_MAIL_UNION_CONTEST_ entries (80, 81). Their values still come from the same
		/// mail numbering.
		/// </summary>
		public const int RES_MAIL_WEEKBOSS_AWARD = 49 ;
		public const int RES_MAIL_ID_GLADIATOR_DAILY_RANK_AWARD = 58 ;
		public const int RES_MAIL_ID_GLADIATOR_WEEK_AWARD = 61 ;
		public const int RES_MAIL_ID_UNION_WAR_JOIN_AWARD = 64 ;
		public const int RES_MAIL_ID_IDIP_BANCHAT = 65 ;
		public const int RES_MAIL_ID_BIOGRAPHY1_UNLOCK = 66 ;
		public const int RES_MAIL_ID_BIOGRAPHY2_UNLOCK = 67 ;
		public const int RES_MAIL_ID_BIOGRAPHY3_UNLOCK = 68 ;
		public const int RES_MAIL_ID_AFKERTASK_UNLOCK_AWARD = 73 ;
		public const int RES_MAIL_ID_UNIONSHOP_BUY = 74 ;
		public const int RES_MAIL_ID_GLADIATOR_MONTH_AWARD = 77 ;
		public const int RES_MAIL_ID_GAME_CENTER_AWARD = 79 ;
		public const int RES_MAIL_UNION_CONTEST_WIN_STAFF_AWARD = 80 ;
		public const int RES_MAIL_UNION_CONTEST_LOSE_STAFF_AWARD = 81 ;
		public const int RES_MAIL_ID_TREASURE_CARD_EXPIRE_NOTICE = 82 ;
		public const int RES_MAIL_ID_UNION_GVG_TEAM_LEADER_NTY = 95 ;
		public const int RES_MAIL_ID_UNION_GVG_TEAM_MEMBER_NTY = 96 ;
		public const int RES_MAIL_ID_UNION_GVG_REINFORCE_NTY = 97 ;
		public const int RES_MAIL_ID_UNION_GVG_END_AWARD = 98 ;
		public const int RES_MAIL_ID_UNION_GVG_REINFORCE_AWARD = 99 ;
		public const int RES_MAIL_ID_UNION_GVG_STANDBY_AWARD = 100 ;
		public const int RES_MAIL_ID_NIGHTMARE = 101 ;
		public const int RES_MAIL_ID_AWARDFAIL = 102 ;
		public const int RES_MAIL_ID_UNION_GVG_STANDBY_BASE_AWARD = 108 ;
		public const int RES_MAIL_ID_WORDCOLLECTION = 109 ;
		public const int RES_MAIL_ID_IDIP_PLAINTEXT = 110 ;
		public const int RES_MAIL_ID_UNIONBOSS_AWARD = 111 ;
		public const int RES_MAIL_ID_UNION_MEDAL_AWARD = 112 ;
		public const int RES_MAIL_ID_DAILYDUNGEON_AWARD = 113 ;
		public const int RES_MAIL_ID_UNIONCONTEST_BYE_AWARD = 114 ;
		public const int RES_MAIL_ID_UNIONCONTEST_SCORE_ACHIEVE_AWARD = 115 ;
		/// <summary>
		/// RES_MAIL_ID_UNIONBOSS_RANK_AWARD_NEW is 116, while RES_MAIL_ID_UNIONBOSS_RANK_AWARD is
		/// 30. Both names remain, with different values.
		/// </summary>
		public const int RES_MAIL_ID_UNIONBOSS_RANK_AWARD_NEW = 116 ;
		public const int RES_MAIL_ID_UNION_CONTRIBUTE_AWARD = 124 ;
		public const int RES_MAIL_ID_UNION_CONTRIBUTE_PUNISH = 125 ;
		public const int RES_MAIL_ID_SKIN_EXPIRE = 126 ;
		public const int RES_MAIL_ID_ACT_FRIEND_REGISTER_GAME = 127 ;
		public const int RES_MAIL_ID_ACT_CAMPBATTLE_DAILY_WIN_AWARD = 128 ;
		public const int RES_MAIL_ID_ACT_CAMPBATTLE_DAILY_LOSE_AWARD = 129 ;
		public const int RES_MAIL_ID_DAILYDUNGEON_HERO_NUM_AWARD = 131 ;
		public const int RES_MAIL_ID_UNION_MERGE_APPLY_REJECTED = 132 ;
		public const int RES_MAIL_ID_UNION_MERGE_CANCELED = 133 ;
		public const int RES_MAIL_ID_UNION_MERGE_FAILED_OUT_OF_MEMBER_COUNT_LIMIT = 134 ;
		public const int RES_MAIL_ID_JAMIR_SIGNUP_AWARD = 135 ;
		public const int RES_MAIL_ID_UNION_MERGE_AGREE_NOTIFY = 136 ;
		public const int RES_MAIL_ID_UNION_MERGE_TERMINATED_BY_SYSTEM = 144 ;
		public const int RES_MAIL_ID_ACTIVITY_CARNIVAL_CELEBRATION = 147 ;
		public const int RES_MAIL_ID_JAMIR_ELIMINATION_WORLD_AWARD = 153 ;
		public const int RES_MAIL_ID_JAMIR_PREELECT_DAY_FIGHT_AWARD = 164 ;
		public const int RES_MAIL_ID_JAMIR_PREELECT_FIRST_WIN_AWARD = 165 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_WINNER_RIGHT_SCORE_RIGHT_NTF = 166 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_WINNER_RIGHT_SCORE_WRONG_NTF = 167 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_WINNER_WRONG_SCORE_RIGHT_NTF = 168 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_WINNER_WRONG_SCORE_WRONG_NTF = 169 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_WINNER_RIGHT_NTF = 170 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_WINNER_WRONG_NTF = 171 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_SCORE_RIGHT_NTF = 172 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_SCORE_WRONG_NTF = 173 ;
		public const int RES_MAIL_ID_JAMIR_GUESSING_SAME_WORLD_POINT_AWARD_NTF = 174 ;
		public const int RES_MAIL_ID_JAMIR_FINAL_ZONE_AWARD = 179 ;
		public const int RES_MAIL_ID_MEDAL_LADDER_SEASON_AWARD = 181 ;
		public const int RES_MAIL_ID_PANDORACONTRACT_AWARD = 183 ;
		public const int RES_MAIL_ID_COLLECTCLOTH_AWARD = 192 ;
		public const int RES_MAIL_ID_SHORTEN_NICKNAME_AWARD = 193 ;
		public const int RES_MAIL_ID_FRIENDPRESENT_OTHER = 194 ;
		public const int RES_MAIL_ID_UNIONBOSS_NO_BATTLE_PAY_BACK = 195 ;
		public const int RES_MAIL_ID_UNIONNAME_MODIFIED = 201 ;
		/// <summary>
		/// The camera probability types run from 1 to 7 with no 0, so default(int) matches none of
		/// them. The top value equals MAX_SKILL_CAMERA_PROBABILITY_TYPE.
		/// </summary>
		public const int SKILL_CAMERA_PROBABILITY_TYPE_NORMAL = 1 ;
		public const int SKILL_CAMERA_PROBABILITY_TYPE_INITIATIVE_1 = 2 ;
		public const int SKILL_CAMERA_PROBABILITY_TYPE_INITIATIVE_2 = 3 ;
		public const int SKILL_CAMERA_PROBABILITY_TYPE_INITIATIVE_3 = 4 ;
		public const int SKILL_CAMERA_PROBABILITY_TYPE_HIDE = 5 ;
		public const int SKILL_CAMERA_PROBABILITY_TYPE_REPLACE_HIDE = 6 ;
		public const int SKILL_CAMERA_PROBABILITY_TYPE_PASSIVE = 7 ;
		/// <summary>
		/// The union run starts here at 1 and ends at 245, reusing numbers already taken by
		/// RES_CONSTANT_ slots.
		/// </summary>
		public const int RES_UNION_CONSTANT_CREATE_COST = 1 ;
		public const int RES_UNION_CONSTANT_CREATE_LEVEL_LIMIT = 2 ;
		/// <summary>
		/// The union run skips 3 here and later skips 53 (52 is followed by 54). Apart from those
		/// two, it rises by one.
		/// </summary>
		public const int RES_UNION_CONSTANT_SPEC_TEXT_STAGE_ID = 4 ;
		public const int RES_UNION_CONSTANT_MAX_MAIL_LENGTH = 5 ;
		public const int RES_UNION_CONSTANT_MAX_NOTICE_LENGTH = 6 ;
		public const int RES_UNION_CONSTANT_LEVEL_LIMIT_MIN = 7 ;
		public const int RES_UNION_CONSTANT_LEVEL_LIMIT_MAX = 8 ;
		public const int RES_UNION_CONSTANT_LEVEL_LIMIT_INV = 9 ;
		public const int RES_UNION_CONSTANT_BATTLE_LIMIT_MIN = 10 ;
		public const int RES_UNION_CONSTANT_BATTLE_LIMIT_MAX = 11 ;
		public const int RES_UNION_CONSTANT_BATTLE_LIMIT_INV = 12 ;
		public const int RES_UNION_CONSTANT_HALL_COLLIS_DISTANCE = 13 ;
		public const int RES_UNION_CONSTANT_HALL_MOVE_VELOCITY = 14 ;
		public const int RES_UNION_CONSTANT_Y_SPEED_FACTOR = 15 ;
		public const int RES_UNION_CONSTANT_HALL_MOVE_PREDICT_TIME = 16 ;
		public const int RES_UNION_CONSTANT_HALL_MOVE_INTERVAL = 17 ;
		public const int RES_UNION_CONSTANT_HALL_MAX_DELAY_TIME = 18 ;
		public const int RES_UNION_CONSTANT_DUNGEON_LEVEL_LIMIT = 19 ;
		public const int RES_UNION_CONSTANT_DUNGEON_OPEN_DAY = 20 ;
		public const int RES_UNION_CONSTANT_DUNGEON_OPEN_TIME = 21 ;
		public const int RES_UNION_CONSTANT_DUNGEON_BATTLE_COUNT = 22 ;
		public const int RES_UNION_CONSTANT_ROUND_LIMIT = 23 ;
		public const int RES_UNION_CONSTANT_SEND_REDBAG_TIMES = 24 ;
		public const int RES_UNION_CONSTANT_REDBAG_REFRESH_TIME = 25 ;
		public const int RES_UNION_CONSTANT_GODSOURCE_ITEMID = 26 ;
		public const int RES_UNION_CONSTANT_TEMP_UNION_LEVEL_MIN = 27 ;
		public const int RES_UNION_CONSTANT_TEMP_UNION_LEVEL_MAX = 28 ;
		public const int RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON1 = 29 ;
		public const int RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON2 = 30 ;
		public const int RES_UNION_CONSTANT_TEMP_UNION_GRADUATE_CON3 = 31 ;
		public const int RES_UNION_CONSTANT_TEMP_UNION_LIFE_DAY = 32 ;
		public const int RES_UNION_CONSTANT_TEMP_UNION_GAY_MAX = 33 ;
		public const int RES_UNION_CONSTANT_NORMAL_UNION_GAY_MAX = 34 ;
		public const int RES_UNION_CONSTANT_EX_HEART = 35 ;
		public const int RES_UNION_CONSTANT_GRADUATE_ITEM_ID = 36 ;
		public const int RES_UNION_CONSTANT_GRADUATE_PENCENT = 37 ;
		public const int RES_UNION_CONSTANT_GRADUATE_GAY_PERCENT = 38 ;
		public const int RES_UNION_CONSTANT_GRADUATE_UNION_BASE = 39 ;
		public const int RES_UNION_CONSTANT_GRADUATE_UNION_FACTOR = 40 ;
		public const int RES_UNION_CONSTANT_CREATE_UNION_HERO_ID = 41 ;
		public const int RES_UNION_CONSTANT_UNION_SPECIFY_STAGE_ID = 42 ;
		public const int RES_UNION_CONSTANT_TEMP_MEMBER_SPECIFY_STAGE_ID = 43 ;
		public const int RES_UNION_CONSTANT_JOIN_SAME_UNION_CD = 44 ;
		public const int RES_UNION_CONSTANT_JOIN_MAX_UNION_LIMIT = 45 ;
		public const int RES_UNION_CONSTANT_LEVEL_REDUCE_INIT_MONEY = 46 ;
		public const int RES_UNION_CONSTANT_LEVEL_REDUCE_INIT_VITALITY = 47 ;
		public const int RES_UNION_CONSTANT_SEAL_LEVEL = 48 ;
		public const int RES_UNION_CONSTANT_SEAL_LEVEL_COUNT = 49 ;
		public const int RES_UNION_CONSTANT_SEAL_MONEY_ADD_PERCENT = 50 ;
		public const int RES_UNION_CONSTANT_SEAL_MAINTAIN_REDUCE_PERCENT = 51 ;
		public const int RES_UNION_CONSTANT_SEAL_MONEYLIMIT_ADD_PERCENT = 52 ;
		public const int RES_UNION_CONSTANT_MAX_STAR_WISH_HELP_TIMES = 54 ;
		public const int RES_UNION_CONSTANT_MAX_CHEST_HELP_TIMES = 55 ;
		public const int RES_UNION_CONSTANT_MAX_CHEST_OPEN_TIMES = 56 ;
		/// <summary>
		/// The star wish quality drop ids go white, blue, purple, orange, special at 57 to 61. The
		/// counts follow in the same order at 62 to 66, so each count id is its drop id plus 5:
		/// blue 58 + 5 = 63. The chest quality drop ids reuse the colour order at 67 to 71.
		/// </summary>
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_WHITE_DROPID = 57 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_BLUE_DROPID = 58 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_PURPLE_DROPID = 59 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_ORANGE_DROPID = 60 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_SPECIAL_DROPID = 61 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_WHITE_COUNT = 62 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_BLUE_COUNT = 63 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_PURPLE_COUNT = 64 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_ORANGE_COUNT = 65 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_SPECIAL_COUNT = 66 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_QUALITY_WHITE_DROPID = 67 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_QUALITY_BLUE_DROPID = 68 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_QUALITY_PURPLE_DROPID = 69 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_QUALITY_ORANGE_DROPID = 70 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_QUALITY_SPECIAL_DROPID = 71 ;
		public const int RES_UNION_CONSTANT_CHEST_FIRST_DROPID = 72 ;
		public const int RES_UNION_CONSTANT_CHEST_EX_DROPID = 73 ;
		public const int RES_UNION_CONSTANT_CHEST_EX_AWARD_TIMES = 74 ;
		/// <summary>
		/// The reserve slots sit at 75, 76 and 79 with labels 4, 5 and 3, so their label numbers do
		/// not follow their values.
		/// </summary>
		public const int RES_UNION_RESERVE_4 = 75 ;
		public const int RES_UNION_RESERVE_5 = 76 ;
		public const int RES_UNION_WAR_DAILY_SPEED_UP_TIME = 77 ;
		public const int RES_UNION_WAR_DAILY_SPEED_UP_SPEED = 78 ;
		public const int RES_UNION_RESERVE_3 = 79 ;
		public const int RES_UNION_WAR_DAILY_SCENE_BATTLE_DAY = 80 ;
		public const int RES_UNION_WAR_DAILY_SCENE_BATTLE_OPEN_TIME = 81 ;
		public const int RES_UNION_WAR_DAILY_SCENE_OPEN_SERVER_TIME = 82 ;
		public const int RES_UNION_WAR_DAILY_SCENE_UNION_LEVEL = 83 ;
		public const int RES_UNION_WAR_DAILY_SCENE_PLAYER_LEVEL = 84 ;
		public const int RES_UNION_WAR_REVIVE_TIME = 85 ;
		public const int RES_UNION_WAR_WIN_CANT_ATTACK_TIME = 86 ;
		public const int RES_UNION_WAR_DAILY_BATTLE_WIN_AWARD = 87 ;
		public const int RES_UNION_WAR_DAILY_BATTLE_LOSE_AWARD = 88 ;
		public const int RES_UNION_WAR_BATTLE_MAX_DISTANCE = 89 ;
		public const int RES_UNION_WAR_BATTLE_FIGHT_ID = 90 ;
		public const int RES_UNION_WAR_SAFETY_ZONE_TIME = 91 ;
		public const int RES_UNION_WAR_DAILY_BATTLE_TIPS_TIME = 92 ;
		public const int RES_UNION_WAR_DAILY_MATCH_DAY = 93 ;
		public const int RES_UNION_WAR_COLLECT_RES_INIT_TIME = 94 ;
		public const int RES_UNION_WAR_COLLECT_RES_SHOW_TIPS_TIME = 95 ;
		/// <summary>
		/// The union war award show ids 1 to 3 take 96 to 98, and the matching odds ids take 111 to
		/// 113.
		/// </summary>
		public const int RES_UNION_WAR_AWARD_ID_SHOW_1 = 96 ;
		public const int RES_UNION_WAR_AWARD_ID_SHOW_2 = 97 ;
		public const int RES_UNION_WAR_AWARD_ID_SHOW_3 = 98 ;
		public const int RES_UNION_WAR_MULTI_KILL_START_BUFF_COUNT = 99 ;
		public const int RES_UNION_WAR_MULTI_KILL_BUFF_ID = 100 ;
		public const int RES_UNION_WAR_MAX_COLLECT_TIMES = 101 ;
		public const int RES_UNION_WAR_MAX_SCALE_MUL = 102 ;
		/// <summary>
		/// The four welcome messages are ids 103 to 106 in message order.
		/// </summary>
		public const int RES_UNION_CONSTANT_WELCOME_MSG_1 = 103 ;
		public const int RES_UNION_CONSTANT_WELCOME_MSG_2 = 104 ;
		public const int RES_UNION_CONSTANT_WELCOME_MSG_3 = 105 ;
		public const int RES_UNION_CONSTANT_WELCOME_MSG_4 = 106 ;
		public const int RES_UNION_WAR_DAILY_SCENE_REGION_ID = 107 ;
		public const int RES_UNION_WAR_BATTLE_SCENE_REGION_ID = 108 ;
		public const int RES_UNION_WAR_DAILY_SCENE_CREATE_TIME = 109 ;
		/// <summary>
		/// RES_UNION_MAX_NAME_LEN is 110 because it is slot 110 of the union run. It is an id,
		/// unlike the *_LEN length limits at the top of the class.
		/// </summary>
		public const int RES_UNION_MAX_NAME_LEN = 110 ;
		public const int RES_UNION_WAR_AWARD_ODDS_1 = 111 ;
		public const int RES_UNION_WAR_AWARD_ODDS_2 = 112 ;
		public const int RES_UNION_WAR_AWARD_ODDS_3 = 113 ;
		public const int RES_UNION_WAR_ENTER_SCENE_NTF_INFO = 114 ;
		public const int RES_UNION_WAR_ENTER_SCENE_NTF_CD = 115 ;
		/// <summary>
		/// The chest prop ids 1 to 4 are 116 to 119, and the count that goes with them is 120.
		/// </summary>
		public const int RES_UNION_CONSTANT_CHEST_PROP_ID_1 = 116 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_ID_2 = 117 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_ID_3 = 118 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_ID_4 = 119 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_COUNT = 120 ;
		/// <summary>
		/// The green quality entries come after the other colours and in the opposite order: the
		/// green count is 121 and the green star wish drop id is 122. The plus-5 pairing of drop
		/// ids and counts used for the other colours does not hold for green, and the green chest
		/// drop id is 123.
		/// </summary>
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_GREEN_COUNT = 121 ;
		public const int RES_UNION_CONSTANT_STAR_WISH_PROP_QUALITY_GREEN_DROPID = 122 ;
		public const int RES_UNION_CONSTANT_CHEST_PROP_QUALITY_GREEN_DROPID = 123 ;
		public const int RES_UNION_CONSTANT_UNION_WAR_COLLECT_END_AWARD_DROPID = 124 ;
		public const int RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_3_TIMES_AWARD = 125 ;
		public const int RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_SP_AWARD = 126 ;
		public const int RES_UNION_CONSTANT_UNION_WAR_SHARE_COLLECT_SUPREME_AWARD = 127 ;
		public const int RES_UNION_WAR_MULTI_KILL_TIPS_COUNT = 128 ;
		public const int RES_UNION_WAR_MULTI_KILL_END_TIPS_COUNT = 129 ;
		public const int RES_UNION_WAR_SP_AWARD_ODDS = 130 ;
		public const int RES_UNION_CONTEST_DESTROY_TIME = 131 ;
		public const int RES_UNION_CONTEST_HIGH_PLAYER_COUNT = 132 ;
		public const int RES_UNION_CONTEST_LOW_PLAYER_COUNT = 133 ;
		public const int RES_UNION_CONSTANT_JOIN_GROUP_AWARD = 134 ;
		public const int RES_UNION_CONTEST_MAJOR_SCENE_ID = 135 ;
		public const int RES_UNION_CONTEST_MINOR_SCENE_ID = 136 ;
		public const int RES_UNION_CONTEST_HIGH_LEVEL_SCENE_ID = 137 ;
		public const int RES_UNION_CONTEST_BONFIRE_FIRST_TIME = 138 ;
		public const int RES_UNION_CONTEST_BONFIRE_DROP_ID = 139 ;
		public const int RES_UNION_CONTEST_BONFIRE_DIS_SEC = 140 ;
		/// <summary>
		/// The contest reserve slots 3 and 4 sit at 141 and 143, with the season round count
		/// between them at 142.
		/// </summary>
		public const int RES_UNION_CONTEST_RESERVE3 = 141 ;
		public const int RES_UNION_CONTEST_SEASON_ROUND_NUM = 142 ;
		public const int RES_UNION_CONTEST_RESERVE4 = 143 ;
		public const int RES_UNION_CONTEST_UNION_WAR_CHOOSE_CARD_TIME = 144 ;
		public const int RES_UNION_CONTEST_UNION_LEVEL_NEED = 145 ;
		public const int RES_UNION_CONTEST_UNION_MEMBER_NUM_NEED = 146 ;
		public const int RES_UNION_CONTEST_UNION_ARNEA_NUM_TIME = 147 ;
		public const int RES_UNION_CONTEST_UNION_WAR_SHOW_CARD_TIME = 148 ;
		public const int RES_UNION_CONTEST_UNION_WAR_END_QUIT_TIME = 149 ;
		public const int RES_UNION_CONTEST_UNION_WAR_VICTORY_SCORE = 150 ;
		public const int RES_UNION_CONTEST_UNION_WAR_FAIL_SCORE = 151 ;
		public const int RES_UNION_CONTEST_UNION_WAR_SCORE_LIMIT = 152 ;
		public const int RES_UNION_CONTEST_UNION_WAR_TIME_LIMIT = 153 ;
		public const int RES_UNION_CONTEST_BONFIRE_SECOND_TIME = 154 ;
		public const int RES_UNION_CONTEST_SCENE_OPEN_DAY = 155 ;
		public const int RES_UNION_CONTEST_SCENE_OPEN_TIME = 156 ;
		public const int RES_UNION_CONTEST_PK_OPEN_TIME = 157 ;
		public const int RES_UNION_CONTEST_ARENA_OPEN_TIME = 158 ;
		public const int RES_UNION_CONTEST_ARENA_SESSION_COUNT = 159 ;
		public const int RES_UNION_CONTEST_ARENA_SESSION_INTERVAL = 160 ;
		/// <summary>
		/// For this stretch of seven entries, each contest id is the matching war id plus 76.
		/// Revive time is 85 for war and 161 for contest, and the battle tips time is 92 and 168.
		/// The pattern does not extend beyond this stretch: war multi-kill start is 99 but contest
		/// multi-kill start is 170.
		/// </summary>
		public const int RES_UNION_CONTEST_PK_REVIVE_TIME = 161 ;
		public const int RES_UNION_CONTEST_PK_WIN_CANT_ATTACK_TIME = 162 ;
		public const int RES_UNION_CONTEST_PK_WIN_AWARD = 163 ;
		public const int RES_UNION_CONTEST_PK_LOSE_AWARD = 164 ;
		public const int RES_UNION_CONTEST_PK_MAX_DISTANCE = 165 ;
		public const int RES_UNION_CONTEST_BATTLE_FIGHT_ID = 166 ;
		public const int RES_UNION_CONTEST_SAFETY_ZONE_TIME = 167 ;
		public const int RES_UNION_CONTEST_BATTLE_TIPS_TIME = 168 ;
		public const int RES_UNION_CONTEST_COLLECT_RES_INIT_TIME = 169 ;
		public const int RES_UNION_CONTEST_MULTI_KILL_START_BUFF_COUNT = 170 ;
		public const int RES_UNION_CONTEST_MULTI_KILL_BUFF_ID = 171 ;
		public const int RES_UNION_CONTEST_MAX_COLLECT_TIMES = 172 ;
		public const int RES_UNION_CONTEST_MAX_SCALE_MUL = 173 ;
		public const int RES_UNION_CONTEST_PROGRESS_NOTIFY_INTERVAL = 174 ;
		public const int RES_UNION_CONTEST_PROGRESS_POINT_DEGREE = 175 ;
		public const int RES_UNION_CONTEST_PK_SCORE_WITH_COLLECT = 176 ;
		public const int RES_UNION_CONTEST_PK_SCORE_WITHOUT_COLLECT = 177 ;
		public const int RES_UNION_CONTEST_WIN_AWARD = 178 ;
		public const int RES_UNION_CONTEST_LOSE_AWARD = 179 ;
		public const int RES_UNION_CONTEST_MATCH_OPEN_DAY = 180 ;
		public const int RES_UNION_CONTEST_MATCH_OPEN_TIME = 181 ;
		public const int RES_UNION_CONTEST_WIN_NOT_JOIN_AWARD = 182 ;
		public const int RES_UNION_CONTEST_LOSE_NOT_JOIN_AWARD = 183 ;
		public const int RES_UNION_CONTEST_RES_REFRESH_PRE_TIME = 184 ;
		public const int RES_UNION_CONTEST_WAR_AWARD_TIMES_1 = 185 ;
		public const int RES_UNION_CONTEST_WAR_AWARD_TIMES_2 = 186 ;
		public const int RES_UNION_CONTEST_WAR_AWARD_TIMES_3 = 187 ;
		public const int RES_UNION_CONTEST_WAR_BATTLE_AWARD_TIMES = 188 ;
		public const int RES_UNION_CONTEST_BATTLE_STATE_COLLECT_REFRESH_CD = 189 ;
		public const int RES_UNION_CONTEST_BATTLE_BUFFER_SWITCH = 190 ;
		/// <summary>
		/// The three mine areas each take an X, Z, RADIUS triple in that order: big is 191 to 193,
		/// small 1 is 194 to 196, and small 2 is 197 to 199.
		/// </summary>
		public const int RES_UNION_CONTEST_BIG_MINE_AREA_X = 191 ;
		public const int RES_UNION_CONTEST_BIG_MINE_AREA_Z = 192 ;
		public const int RES_UNION_CONTEST_BIG_MINE_AREA_RADIUS = 193 ;
		public const int RES_UNION_CONTEST_SMALL1_MINE_AREA_X = 194 ;
		public const int RES_UNION_CONTEST_SMALL1_MINE_AREA_Z = 195 ;
		public const int RES_UNION_CONTEST_SMALL1_MINE_AREA_RADIUS = 196 ;
		public const int RES_UNION_CONTEST_SMALL2_MINE_AREA_X = 197 ;
		public const int RES_UNION_CONTEST_SMALL2_MINE_AREA_Z = 198 ;
		public const int RES_UNION_CONTEST_SMALL2_MINE_AREA_RADIUS = 199 ;
		public const int RES_UNION_CONTEST_SPEED_UP_TIME = 200 ;
		public const int RES_UNION_CONTEST_SPEED_UP_SPEED = 201 ;
		public const int RES_UNION_CONTEST_SPEED_DOWN_SPEED = 202 ;
		public const int RES_UNION_CONTEST_SPEED_MISC_SPEED = 203 ;
		public const int RES_UNION_CONTEST_IMMUNITY_PK_TIME = 204 ;
		public const int RES_UNION_CONTEST_ACCELERATE_TIME = 205 ;
		public const int RES_UNION_CONTEST_ACCELERATE_RATE = 206 ;
		public const int RES_UNION_CONTEST_AWARD_SCORE = 207 ;
		public const int RES_UNION_CONTEST_AWARD_DROPID = 208 ;
		public const int RES_UNION_CONTEST_SCORE_ACCOMPLISH_1 = 209 ;
		public const int RES_UNION_CONTEST_SCORE_ACCOMPLISH_2 = 210 ;
		public const int RES_UNION_CONTEST_SCORE_ACCOMPLISH_3 = 211 ;
		/// <summary>
		/// The leader boss award id is 212, and its Sunday variant,
		/// RES_SUNDAY_UNION_LEADER_BOSS_AWARD_ID, sits at 231.
		/// </summary>
		public const int RES_UNION_LEADER_BOSS_AWARD_ID = 212 ;
		public const int RES_UNION_CONTEST_UNION_JOIN_CD_TIME = 213 ;
		public const int RES_UNION_CONSTANT_RECOMMEND_LEVEL = 214 ;
		public const int RES_UNION_CONSTANT_HELP_ID = 215 ;
		public const int RES_UNION_CONSTANT_BUILDING_HELP_ID = 216 ;
		/// <summary>
		/// These RES_CONSTANT_ names belong to the union run, not the main run, and 217 here is
		/// also the value of RES_CONSTANT_INIT_HERO_REBIRTHRANK in the main run. The same happens
		/// through 230: RES_CONSTANT_UNION_DIRECTOR_OFFLINE_TRANSFER and
		/// RES_CONSTANT_MICROCOSM_LEVELUP_MIN_MONEYNUM are both 222. The lookup that reads a value
		/// must know which run it was declared in.
		/// </summary>
		public const int RES_CONSTANT_UNIONBOSS_DEFAULT_STARTTIME = 217 ;
		public const int RES_CONSTANT_UNIONBOSS_DEFAULT_ENDIME = 218 ;
		public const int RES_CONSTANT_UNIONBOSS_OPEN_STARTTIME = 219 ;
		public const int RES_CONSTANT_UNIONBOSS_OPEN_ENDTIME = 220 ;
		public const int RES_CONSTANT_UNIONBOSS_OPEN_DURATION = 221 ;
		public const int RES_CONSTANT_UNION_DIRECTOR_OFFLINE_TRANSFER = 222 ;
		public const int RES_CONSTANT_UNION_MONEY_CONVERT_CONTRI_PARAM = 223 ;
		public const int RES_CONSTANT_UNION_CONTEST_INIT_WEEKDAY = 224 ;
		public const int RES_CONSTANT_UNION_CONTEST_INIT_DAYTIME = 225 ;
		public const int RES_CONSTANT_UNION_RECRUIT_CD_TIME = 226 ;
		public const int RES_CONSTANT_UNION_WINS_COE = 227 ;
		public const int RES_CONSTANT_UNION_UNION_BOSS_LEVEL_COE = 228 ;
		public const int RES_CONSTANT_UNION_UNION_BOSS_FIGHT_COE = 229 ;
		public const int RES_CONSTANT_UNION_BOSS_MAX_LEVEL = 230 ;
		public const int RES_SUNDAY_UNION_LEADER_BOSS_AWARD_ID = 231 ;
		/// <summary>
		/// Active point parameters A and B are 232 and 233. The low band takes a lower bound at 234
		/// and an upper bound at 235, and the mid band takes only an upper bound, at 236.
		/// </summary>
		public const int RES_UNION_ACTIVE_POINT_PARAM_A = 232 ;
		public const int RES_UNION_ACTIVE_POINT_PARAM_B = 233 ;
		public const int RES_UNION_LOW_ACTIVE_POINT_LOWER_BOUND = 234 ;
		public const int RES_UNION_LOW_ACTIVE_POINT_UPPER_BOUND = 235 ;
		public const int RES_UNION_MID_ACTIVE_POINT_UPPER_BOUND = 236 ;
		/// <summary>
		/// The merge timing ids take 237 to 240. PERPARE is part of the names.
		/// </summary>
		public const int RES_UNION_MERGE_PERPARE_DURATION = 237 ;
		public const int RES_UNION_MERGE_START_TIME = 238 ;
		public const int RES_UNION_MERGE_PERPARE_LOCKING_DURATION = 239 ;
		public const int RES_UNION_MERGE_PERPARE_LOCKING_SERVER_DURATION = 240 ;
		public const int RES_UNION_CONTEST_MATCH_IGNORE_MAX_ROUND = 241 ;
		public const int RES_UNION_CONTEST_KICKOFF_MEMBER_LIMIT_PERDAY = 242 ;
		/// <summary>
		/// Renaming uses three adjacent ids at the end of the union run: prop id 243, prop count
		/// 244 and cooldown days 245.
		/// </summary>
		public const int RES_UNION_RENAME_PROP_ID = 243 ;
		public const int RES_UNION_RENAME_PROP_NUM = 244 ;
		public const int RES_UNION_RENAME_COOLDOWN_DAY = 245 ;
		/// <summary>
		/// The activity run starts at 1 and runs through 28 without gaps. Its first three ids
		/// duplicate labels held at 275 to 277 in the RES_CONSTANT_ run.
		/// </summary>
		public const int RES_ACTIVITY_CONST_VALUE_STUDENTCARD_BASEGRADE = 1 ;
		public const int RES_ACTIVITY_CONST_VALUE_STUDENTCARD_HERONUM_FACTOR = 2 ;
		public const int RES_ACTIVITY_CONST_VALUE_STUDENTCARD_MAINDUNGEON_FACTOR = 3 ;
		public const int RES_ACTIVITY_CONST_VALUE_INVITE_POINT = 4 ;
		public const int RES_ACTIVITY_CONST_VALUE_SUCCESS_INVITE_POINT = 5 ;
		public const int RES_ACTIVITY_CONST_VALUE_INVITENEWUSER_TASKID = 6 ;
		public const int RES_ACTIVITY_CONST_VALUE_DAILY_NONDIRECTIONAL_INVITE_NUM = 7 ;
		public const int RES_ACTIVITY_CONST_VALUE_INVITENEWUSER_MAX_POINT = 8 ;
		/// <summary>
		/// The camp battle daily win and lose drop ids are 9 and 10 here. The mail ids with the
		/// same labels, RES_MAIL_ID_ACT_CAMPBATTLE_DAILY_WIN_AWARD and LOSE_AWARD, are 128 and 129.
		/// </summary>
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_DAILYWIN_DROPID = 9 ;
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_DAILYLOSE_DROPID = 10 ;
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_EQUAL_EFF_LIMIT = 11 ;
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_EFF_CATCHUP_FACTOR = 12 ;
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_DAILYSTARTTIME = 13 ;
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_DAILYENDTIME = 14 ;
		public const int RES_ACTIVITY_CONST_VALUE_MERMAID_NPC_DROPID = 15 ;
		public const int RES_ACTIVITY_CONST_VALUE_MERMAID_CHOICE_DROPID_1 = 16 ;
		public const int RES_ACTIVITY_CONST_VALUE_MERMAID_CHOICE_DROPID_2 = 17 ;
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_BATTLEDAYNUMS = 18 ;
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_EXTENSIONFACTOR = 19 ;
		public const int RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_EXTRABUFF = 20 ;
		/// <summary>
		/// The shorter RES_ACT_CONST_ prefix still continues the activity run, from 21 to 28.
		/// </summary>
		public const int RES_ACT_CONST_LUCKGATHER_PAT_DROP = 21 ;
		public const int RES_ACT_CONST_LUCKGATHER_MAX_HELP = 22 ;
		public const int RES_ACT_CONST_LUCKGATHER_HELP_DROP = 23 ;
		public const int RES_ACT_CONST_LUCKGATHER_MAX_GATHER = 24 ;
		public const int RES_ACT_CONST_RED_PACKET_ROLL_AVE_CNT = 25 ;
		public const int RES_ACT_CONST_RED_PACKET_ROLL_BASE_VALUE = 26 ;
		public const int RES_ACT_CONST_RED_PACKET_ADJUST_PARAM = 27 ;
		public const int RES_ACT_CONST_RED_PACKET_RERAND_RATE_DOWNLIMIT = 28 ;
		/// <summary>
		/// The activity string run restarts at 1 and runs to 13. The invite entries take 1 to 5,
		/// the WX reflux entries 6 to 9, and the WITHPARAM variants of those four 10 to 13, so each
		/// WITHPARAM id is its plain twin plus 4.
		/// </summary>
		public const int RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_TITLE = 1 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_DESC = 2 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_JUMPURL = 3 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_THUMBURL = 4 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_APPNAME = 5 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_TITLE = 6 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_DESC = 7 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_JUMPURL = 8 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_THUMBURL = 9 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_WITHPARAM_TITLE = 10 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_WITHPARAM_DESC = 11 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_WITHPARAM_JUMPURL = 12 ;
		public const int RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_WITHPARAM_THUMBURL = 13 ;
		/// <summary>
		/// The nav mesh indices are 0 and 3 to 10. No member has 1 or 2, and 0 is DEFAULT. Block
		/// road k has index 3 + k, so road 1 is 4 and road 6 is 9, and SAFE_AREA_2 follows at 10.
		/// The MVOE spelling is part of these names.
		/// </summary>
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_DEFAULT = 0 ;
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_SAFE_AREA = 3 ;
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD1 = 4 ;
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD2 = 5 ;
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD3 = 6 ;
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD4 = 7 ;
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD5 = 8 ;
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD6 = 9 ;
		public const int RES_MVOE_SYNC_NAV_MESH_INDEX_SAFE_AREA_2 = 10 ;
		/// <summary>
		/// TALDANEX hero skill slot types run 1 to 7, but the order is not by kind: MAINTHREE (6) comes
		/// after PASSIVE and HIDE.
		/// </summary>
		public const int RES_SSKHERO_SKILL_NORMAL = 1 ;
		public const int RES_SSKHERO_SKILL_MAINONE = 2 ;
		public const int RES_SSKHERO_SKILL_MAINTWO = 3 ;
		public const int RES_SSKHERO_SKILL_PASSIVE = 4 ;
		public const int RES_SSKHERO_SKILL_HIDE = 5 ;
		/// <summary>
		/// A range check for main slots written as 2 to 3 misses MAINTHREE at 6, so all three must
		/// be matched as 2, 3 and 6.
		/// </summary>
		public const int RES_SSKHERO_SKILL_MAINTHREE = 6 ;
		public const int RES_SSKHERO_SKILL_PASSIVE_HIDE = 7 ;
		/// <summary>
		/// The move-sync run restarts at 1 and takes 1 to 27 and then 31 to 37; no member has 28 to
		/// 30. The view count ids are split: HIGH is 3 while MIDDLE and LOW are 23 and 24.
		/// </summary>
		public const int RES_MOVE_SYNC_CONSTANT_TIME_LIMIT = 1 ;
		public const int RES_MOVE_SYNC_CONSTANT_DISTANCE_LIMIT = 2 ;
		public const int RES_MOVE_SYNC_CONSTANT_MAX_VIEW_HIGH_COUNT = 3 ;
		public const int RES_MOVE_SYNC_CONSTANT_MAX_DIRECTION_COUNT = 4 ;
		public const int RES_MOVE_SYNC_CONSTANT_REPORT_INTERVAL = 5 ;
		public const int RES_MOVE_SYNC_CONSTANT_PRELOAD_INTERVAL_TIME = 6 ;
		public const int RES_MOVE_SYNC_CONSTANT_INSTANTIATE_INTERVAL_TIME = 7 ;
		public const int RES_MOVE_SYNC_CONSTANT_FIGHT_DISTANCE = 8 ;
		public const int RES_MOVE_SYNC_CONSTANT_HEART_BEAT_INTERVAL_TIME = 9 ;
		public const int RES_MOVE_SYNC_CONSTANT_VIEW_SCALE = 10 ;
		public const int RES_MOVE_SYNC_CONSTANT_LUA_POSITION_UPDATE_INTERVAL_TIME = 11 ;
		public const int RES_MOVE_SYNC_CONSTANT_SPEED_UP_CD = 12 ;
		public const int RES_MOVE_SYNC_CONSTANT_SPEED_UP_SPEED = 13 ;
		public const int RES_MOVE_SYNC_CONSTANT_SPEED_UP_TIME = 14 ;
		public const int RES_MOVE_SYNC_CONSTANT_OCCUPY_SCORE = 15 ;
		public const int RES_MOVE_SYNC_CONSTANT_OCCUPY_MAX_SCORE = 16 ;
		public const int RES_MOVE_SYNC_CONSTANT_GET_ACTOR_POS_TIME = 17 ;
		public const int RES_MOVE_SYNC_CONSTANT_PVP_COMMAND_TIME = 18 ;
		public const int RES_MOVE_SYNC_CONSTANT_REFRESH_FIGHT_RANK_TIME = 19 ;
		public const int RES_MOVE_SYNC_CONSTANT_MULTI_KILL_SHOW_COUNT = 20 ;
		public const int RES_MOVE_SYNC_CONSTANT_VISUAL_OBJECT_COUNT = 21 ;
		public const int RES_MOVE_SYNC_CONSTANT_LOOKER_OBJECT_COUNT = 22 ;
		public const int RES_MOVE_SYNC_CONSTANT_MAX_VIEW_MIDDLE_COUNT = 23 ;
		public const int RES_MOVE_SYNC_CONSTANT_MAX_VIEW_LOW_COUNT = 24 ;
		public const int RES_MOVE_SYNC_CONSTANT_UPDATE_MOVE_TO_EVENT_PER_FRAME = 25 ;
		public const int RES_MOVE_SYNC_CONSTANT_MOVE_TO_EVENT_MAX_DELAY_FRAME = 26 ;
		public const int RES_MOVE_SYNC_CONSTANT_LUA_GC_INTERVAL = 27 ;
		/// <summary>
		/// After the jump to 31, the main dungeon daily challenge ids are 34 and 35 and the
		/// challenge dungeon one is 37, with SCENE_TEAM_POS_OFF at 36 between them.
		/// </summary>
		public const int RES_MOVE_SYNC_CONSTANT_AQUARIUS_FREZON = 31 ;
		public const int RES_MOVE_SYNC_CONSTANT_AQUARIUS_FIRE_ADD_CD_LIMIT = 32 ;
		public const int RES_MOVE_SYNC_CONSTANT_NPC_PATROL_INTERVAL = 33 ;
		public const int RES_MOVE_SYNC_CONSTANT_MAIN_DUNGEON_DAILY_CHALLENGE_TIMES = 34 ;
		public const int RES_MOVE_SYNC_CONSTANT_MAIN_DUNGEON_TEAM_ADDITION = 35 ;
		public const int RES_MOVE_SYNC_CONSTANT_SCENE_TEAM_POS_OFF = 36 ;
		public const int RES_MOVE_SYNC_CONSTANT_CHALLENGE_DUNGEON_DAILY_CHALLENGE_TIMES = 37 ;
		/// <summary>
		/// The battle run modes take 1 to 8 with no 0. Only MANUAL_SERVER_RUN_BATTLE (5) names the
		/// server; the other seven names name the client.
		/// </summary>
		public const int OFFLINE_MANUAL_CLIENT_RUN_BATTLE = 1 ;
		public const int ONLINE_MANUAL_CLIENT_RUN_BATTLE = 2 ;
		public const int REPLAY_AUTO_CLIENT_RUN_BATTLE = 3 ;
		public const int LIVE_AUTO_CLIENT_RUN_BATTLE = 4 ;
		public const int MANUAL_SERVER_RUN_BATTLE = 5 ;
		public const int STAND_ALONE_MANUAL_CLIENT_RUN_BATTLE = 6 ;
		public const int DEBUG_AUTO_CLIENT_RUN_BATTLE = 7 ;
		public const int REAL_WATCH_AUTO_CLIENT_RUN_BATTLE = 8 ;
		/// <summary>
		/// For the three trigger kinds (underworld, dimension phantom, chest), kind k has its
		/// cooldown id at k and its daily limit id at k + 3. Chest, for example, uses 3 and 6.
		/// </summary>
		public const int RANDOM_DUNGEON_CONSTANT_UNDERWORLD_TRIGGER_CD = 1 ;
		public const int RANDOM_DUNGEON_CONSTANT_DIMENSION_PHANTOM_TRIGGER_CD = 2 ;
		public const int RANDOM_DUNGEON_CONSTANT_CHEST_TRIGGER_CD = 3 ;
		public const int RANDOM_DUNGEON_CONSTANT_UNDERWORLD_DAILY_TRIGGER_LIMIT = 4 ;
		public const int RANDOM_DUNGEON_CONSTANT_DIMENSION_PHANTOM_DAILY_TRIGGER_LIMIT = 5 ;
		public const int RANDOM_DUNGEON_CONSTANT_CHEST_DAILY_TRIGGER_LIMIT = 6 ;
		public const int RANDOM_DUNGEON_CONSTANT_UNDERWORLD_JOIN_TEAM_CD = 7 ;
		public const int RANDOM_DUNGEON_CONSTANT_HP_ADDITION = 8 ;
		public const int RANDOM_DUNGEON_CONSTANT_ATTACK_ADDITION = 9 ;
		public const int RANDOM_DUNGEON_CONSTANT_TRIGGER_DAYS_INTERVAL = 10 ;
		public const int RANDOM_DUNGEON_CONSTANT_TRIGGER_DAYS_INTERVAL_LEVEL_LIMIT = 11 ;
		public const int RANDOM_DUNGEON_CONSTANT_UNDERWORLD_JOINTEAM_DAILY_LIMIT = 12 ;
		public const int RANDOM_DUNGEON_CONSTANT_UNDERWORLD_PLAYTIMES_DAILY_LIMIT = 13 ;
		public const int RANDOM_DUNGEON_CONSTANT_UNDERWORLD_EXTRA_AWARD_ROUND = 14 ;
		public const int RANDOM_DUNGEON_CONSTANT_DIMENSION_PHANTOM_STORY_ID = 15 ;
		public const int RANDOM_DUNGEON_CONSTANT_AVG_FIGHT_POWER_NUM = 16 ;
		public const int RANDOM_DUNGEON_CONSTANT_ROBOT_SWITCH = 17 ;
		public const int RANDOM_DUNGEON_CONSTANT_DIMENSION_PHANTOM_JOIN_TEAM_PLAY_LIMITS = 18 ;
		/// <summary>
		/// The rich man run takes 1 to 17 without gaps.
		/// </summary>
		public const int RICH_MAN_CONSTANT_THROW_TIMES = 1 ;
		public const int RICH_MAN_CONSTANT_THROW_COUNTDOWN = 2 ;
		public const int RICH_MAN_CONSTANT_ANSWER_COUNTDOWN = 3 ;
		public const int RICH_MAN_CONSTANT_UNLOCK_COUNTDOWN = 4 ;
		public const int RICH_MAN_CONSTANT_WRONG_ANSWER_GO_BACK = 5 ;
		public const int RICH_MAN_CONSTANT_WAIT_READY_COUNTDOWN = 6 ;
		public const int RICH_MAN_CONSTANT_PUZZLE_AWARD_ID = 7 ;
		public const int RICH_MAN_CONSTANT_ROLL_ALL_RANDOM_RATE = 8 ;
		/// <summary>
		/// The open-day ids go from Monday at 9 to Sunday at 15, so day k (Monday = 1) is 8 + k.
		/// The start and end offsets follow at 16 and 17.
		/// </summary>
		public const int RICH_MAN_CONSTANT_OPEN_ON_MON = 9 ;
		public const int RICH_MAN_CONSTANT_OPEN_ON_TUE = 10 ;
		public const int RICH_MAN_CONSTANT_OPEN_ON_WEN = 11 ;
		public const int RICH_MAN_CONSTANT_OPEN_ON_THU = 12 ;
		public const int RICH_MAN_CONSTANT_OPEN_ON_FRI = 13 ;
		public const int RICH_MAN_CONSTANT_OPEN_ON_SAT = 14 ;
		public const int RICH_MAN_CONSTANT_OPEN_ON_SUN = 15 ;
		public const int RICH_MAN_CONSTANT_START_OFFSET = 16 ;
		public const int RICH_MAN_CONSTANT_END_OFFSET = 17 ;
		/// <summary>
		/// The week boss run takes 1 to 6 without gaps.
		/// </summary>
		public const int RES_WEEKBOSS_CONSTANT_OPEN_WEEKDAY = 1 ;
		public const int RES_WEEKBOSS_CONSTANT_START_TIME = 2 ;
		public const int RES_WEEKBOSS_CONSTANT_END_TIME = 3 ;
		public const int RES_WEEKBOSS_CONSTANT_REF_RANK_NO_RATIO = 4 ;
		public const int RES_WEEKBOSS_CONSTANT_AVG_N_HERO = 5 ;
		public const int RES_WEEKBOSS_CONSTANT_REF_DEFAULT_FIGHTPOWER = 6 ;
		/// <summary>
		/// The fragment dungeon run takes 1 to 5. Only the first name carries CONSTANT, but all
		/// five share the numbering.
		/// </summary>
		public const int FRAGMENT_DUNGEON_CONSTANT_MAX_ACTIVE_TIMES = 1 ;
		public const int FRAGMENT_DUNGEON_ACTIVE_COST = 2 ;
		public const int FRAGMENT_DUNGEON_INCREASE_FAVOR_PROBALITY = 3 ;
		public const int FRAGMENT_DUNGEON_INCREASED_FAVOR_SINGLEBATTLE = 4 ;
		public const int FRAGMENT_DUNGEON_INCREASED_FAVOR_DAILYLIMIT = 5 ;
		/// <summary>
		/// This minigame run has a single member, 1. MINIGAME_INDENITFYSKILL is spelled as written.
		/// </summary>
		public const int MINIGAME_INDENITFYSKILL_MAX_ERROR_CNT = 1 ;
		/// <summary>
		/// The nightmare run takes 1 to 78 without gaps.
		/// </summary>
		public const int NIGHTMARE_CONSTANT_ATTACKED_SPEED_UP_RATE = 1 ;
		public const int NIGHTMARE_CONSTANT_ATTACKED_SPEED_UP_MSECOND = 2 ;
		public const int NIGHTMARE_CONSTANT_KILLER_SPEED_UP_RATE = 3 ;
		public const int NIGHTMARE_CONSTANT_ATTACK_STATE_MSECOND = 4 ;
		public const int NIGHTMARE_CONSTANT_CLOCK_FULL_PROGRESS = 5 ;
		public const int NIGHTMARE_CONSTANT_CLOCK_FIX_BASE_SPEED = 6 ;
		public const int NIGHTMARE_CONSTANT_CLOCK_ATTACK_VALUE = 7 ;
		public const int NIGHTMARE_CONSTANT_CLOCK_ALARM_CD = 8 ;
		public const int NIGHTMARE_CONSTANT_CLOCK_ALARM_DURATION = 9 ;
		public const int NIGHTMARE_CONSTANT_TWO_FIX_ADD_RATE = 10 ;
		public const int NIGHTMARE_CONSTANT_THREE_FIX_ADD_RATE = 11 ;
		public const int NIGHTMARE_CONSTANT_FOUR_FIX_ADD_RATE = 12 ;
		public const int NIGHTMARE_CONSTANT_ALRAM_PARAM_A = 13 ;
		public const int NIGHTMARE_CONSTANT_ALRAM_PARAM_B = 14 ;
		public const int NIGHTMARE_CONSTANT_FIRST_EXILE_TIME = 15 ;
		public const int NIGHTMARE_CONSTANT_SECOND_EXILE_TIME = 16 ;
		public const int NIGHTMARE_CONSTANT_CURE_BASE_SPEED = 17 ;
		public const int NIGHTMARE_CONSTANT_TWO_CURE_ADD_RATE = 18 ;
		public const int NIGHTMARE_CONSTANT_THREE_CURE_ADD_RATE = 19 ;
		public const int NIGHTMARE_CONSTANT_RESCUE_BASE_SPEED = 20 ;
		public const int NIGHTMARE_CONSTANT_TWO_RESCUE_ADD_RATE = 21 ;
		public const int NIGHTMARE_CONSTANT_THREE_RESCUE_ADD_RATE = 22 ;
		public const int NIGHTMARE_CONSTANT_KILLER_ATTACK_RANGE = 23 ;
		public const int NIGHTMARE_CONSTANT_SURVIVER_BEATTACK_RANGE = 24 ;
		public const int NIGHTMARE_CONSTANT_CLOCK_BEATTACK_RANGE = 25 ;
		public const int NIGHTMARE_CONSTANT_SURVIVER_RESCUE_MAXDIS = 26 ;
		public const int NIGHTMARE_CONSTANT_SURVIVER_CURE_MAXDIS = 27 ;
		public const int NIGHTMARE_CONSTANT_PLAYER_MAX_VIEW_DIS = 28 ;
		public const int NIGHTMARE_CONSTANT_PLAYER_ALPHA_FADRINOUT_SPEED = 29 ;
		public const int NIGHTMARE_CONSTANT_MAX_REMAIN_CLOCK_NUM = 30 ;
		public const int NIGHTMARE_CONSTANT_FIX_DOOR_SPEED = 31 ;
		public const int NIGHTMARE_CONSTANT_CLIMB_INTERACTIVE_RADIUS = 32 ;
		public const int NIGHTMARE_CONSTANT_CLIMB_STATE_MSECOND = 33 ;
		public const int NIGHTMARE_CONSTANT_CLIMB_OFFSET = 34 ;
		public const int NIGHTMARE_CONSTANT_KILLER_VIEW_OFFSET = 35 ;
		public const int NIGHTMARE_CONSTANT_TRAP_RADIUS = 36 ;
		public const int NIGHTMARE_CONSTANT_CLIMB_WALL_RADIUS = 37 ;
		public const int NIGHTMARE_CONSTANT_KILLER_TRAPPED_TIME = 38 ;
		public const int NIGHTMARE_CONSTANT_MAX_MATCH_TME = 39 ;
		/// <summary>
		/// The open-day ids go from Monday at 40 to Sunday at 46, so day k (Monday = 1) is 39 + k.
		/// NIGHTMARE_CONSTANT_OPEN_ON_STATURDAY is referenced only by that spelling.
		/// </summary>
		public const int NIGHTMARE_CONSTANT_OPEN_ON_MONDAY = 40 ;
		public const int NIGHTMARE_CONSTANT_OPEN_ON_TUESDAY = 41 ;
		public const int NIGHTMARE_CONSTANT_OPEN_ON_WEDNESDAY = 42 ;
		public const int NIGHTMARE_CONSTANT_OPEN_ON_THURSDAY = 43 ;
		public const int NIGHTMARE_CONSTANT_OPEN_ON_FRIDAY = 44 ;
		public const int NIGHTMARE_CONSTANT_OPEN_ON_STATURDAY = 45 ;
		public const int NIGHTMARE_CONSTANT_OPEN_ON_SUNDAY = 46 ;
		public const int NIGHTMARE_CONSTANT_OPEN_START_TIME = 47 ;
		public const int NIGHTMARE_CONSTANT_OPEN_END_TIME = 48 ;
		public const int NIGHTMARE_CONSTANT_TRANSFER_CD = 49 ;
		public const int NIGHTMARE_CONSTANT_FULL_REVIEW_DURATION = 50 ;
		public const int NIGHTMARE_CONSTANT_MAD_SPEED_UP_RATE = 51 ;
		public const int NIGHTMARE_CONSTANT_SURVIVER_CLOCK_VIEW_RANGE = 52 ;
		public const int NIGHTMARE_CONSTANT_SERVER_VERIFY_RANGE = 53 ;
		public const int NIGHTMARE_CONSTANT_GAME_DURATION_SECOND = 54 ;
		/// <summary>
		/// The drop ids take 55 to 60. The killer side has three outcomes (win, draw, lose at 55 to
		/// 57), while the surviver side has two (win 58, lose 59), and the extra drop is at 60.
		/// </summary>
		public const int NIGHTMARE_CONSTANT_KILLER_WIN_DROP_ID = 55 ;
		public const int NIGHTMARE_CONSTANT_KILLER_DRAW_DROP_ID = 56 ;
		public const int NIGHTMARE_CONSTANT_KILLER_LOSE_DROP_ID = 57 ;
		public const int NIGHTMARE_CONSTANT_SURVIVER_WIN_DROP_ID = 58 ;
		public const int NIGHTMARE_CONSTANT_SURVIVER_LOSE_DROP_ID = 59 ;
		public const int NIGHTMARE_CONSTANT_EXTRA_DROP_ID = 60 ;
		public const int NIGHTMARE_CONSTANT_EXTRA_PLAY_TIMES = 61 ;
		public const int NIGHTMARE_CONSTANT_ITEM_CURE_CD = 62 ;
		public const int NIGHTMARE_CONSTANT_ITEM_HIDDEN_CD = 63 ;
		public const int NIGHTMARE_CONSTANT_ITEM_TRAP_CD = 64 ;
		public const int NIGHTMARE_CONSTANT_ITEM_CURE_USE_TIME = 65 ;
		public const int NIGHTMARE_CONSTANT_ITEM_HIDDEN_USE_TIME = 66 ;
		public const int NIGHTMARE_CONSTANT_ITEM_TRAP_USE_TIME = 67 ;
		public const int NIGHTMARE_CONSTANT_CLIMB_CD = 68 ;
		public const int NIGHTMARE_CONSTANT_TRAP_DURATION = 69 ;
		public const int NIGHTMARE_CONSTANT_HIDDEN_DURATION = 70 ;
		public const int NIGHTMARE_CONSTANT_MATCH_SURVIOR_NUM = 71 ;
		public const int NIGHTMARE_CONSTANT_MATCH_KILLER_NUM = 72 ;
		public const int NIGHTMARE_CONSTANT_SEE_ALL_CD = 73 ;
		public const int NIGHTMARE_CONSTANT_SEE_ALL_DURATION = 74 ;
		public const int NIGHTMARE_CONSTANT_ATTACK_CD = 75 ;
		public const int NIGHTMARE_CONSTANT_CHOOSE_ROLE_TIME = 76 ;
		public const int NIGHTMARE_CONSTANT_REGION_ID = 77 ;
		public const int NIGHTMARE_CONSTANT_WAIT_BEGIN_DURATION = 78 ;
		/// <summary>
		/// The selector states run 1 to 3 with no 0, so an int left at its default matches none of
		/// them.
		/// </summary>
		public const int SELECTOR_NOT_START = 1 ;
		public const int SELECTOR_START = 2 ;
		public const int SELECTOR_END = 3 ;
		/// <summary>
		/// HERO and PLAYER (1 and 2) are short names at class scope, read as MACROS_CS_RES.HERO and
		/// MACROS_CS_RES.PLAYER. As with the selector values, 0 matches neither.
		/// </summary>
		public const int HERO = 1 ;
		public const int PLAYER = 2 ;
		/// <summary>
		/// The balance run takes 1 to 16 without gaps.
		/// </summary>
		public const int BALANCE_CONSTANT_BUY_ACTION_POWER_MAX_NUM = 1 ;
		public const int BALANCE_CONSTANT_GIVE_ACTION_POWER_MAX_NUM = 2 ;
		public const int BALANCE_CONSTANT_RECEIVE_ACTION_POWER_MAX_NUM = 3 ;
		public const int BALANCE_CONSTANT_COST_ACTION_POWER_PER_STEP = 4 ;
		public const int BALANCE_CONSTANT_ACTION_POWER_RECOVER_MAX_NUM = 5 ;
		public const int BALANCE_CONSTANT_ACTION_POWER_MAX_NUM = 6 ;
		public const int BALANCE_CONSTANT_CLEAR_OBSTACLE_NUM = 7 ;
		public const int BALANCE_CONSTANT_REF_FIGHT_POWER_RANKNO_RATIO = 8 ;
		public const int BALANCE_CONSTANT_DEF_REF_FIGHT_POWER = 9 ;
		public const int BALANCE_CONSTANT_PASS_LAST_DUNGEON_DIALOG = 10 ;
		public const int BALANCE_CONSTANT_FINAL_BOSS_NPC_DIALOG = 11 ;
		public const int BALANCE_CONSTANT_MAX_REF_FIGHT_POWER = 12 ;
		public const int BALANCE_CONSTANT_KEY_BOX_NUM = 13 ;
		public const int BALANCE_CONSTANT_CLEAR_FOG_RANGE = 14 ;
		public const int BALANCE_CONSTANT_DEFAULT_SWEEP_MIN_DUNGEON_INDEX = 15 ;
		public const int BALANCE_CONSTANT_LAST_PASS_DUNGEON_COUNT_COEF = 16 ;
		/// <summary>
		/// The funny arena run takes 1 to 30 without gaps. The open time pair is 1 and 2, and the
		/// play date pair is 14 and 15.
		/// </summary>
		public const int FUNNY_ARENA_CONSTANT_OPEN_TIME_START = 1 ;
		public const int FUNNY_ARENA_CONSTANT_OPEN_TIME_END = 2 ;
		public const int FUNNY_ARENA_CONSTANT_SUCCUESS_MAX_NUM = 3 ;
		public const int FUNNY_ARENA_CONSTANT_MAX_AWARD_ONE_DAY = 4 ;
		public const int FUNNY_ARENA_CONSTANT_MATCH_PARAM_A = 5 ;
		public const int FUNNY_ARENA_CONSTANT_MATCH_PARAM_B = 6 ;
		public const int FUNNY_ARENA_CONSTANT_MATCH_ROBOT_SEC = 7 ;
		public const int FUNNY_ARENA_CONSTANT_MATCH_TIMEOUT_SEC = 8 ;
		public const int FUNNY_ARENA_CONSTANT_MIN_SCORE_DIFF = 9 ;
		public const int FUNNY_ARENA_CONSTANT_SCORE_DIFF_DELTA = 10 ;
		public const int FUNNY_ARENA_CONSTANT_MAX_SCORE_DIFF = 11 ;
		public const int FUNNY_ARENA_CONSTANT_BATTLE_SCENE_ID = 12 ;
		public const int FUNNY_ARENA_CONSTANT_SER_LOSE_MATCH_ROBOT_NUM = 13 ;
		public const int FUNNY_ARENA_CONSTANT_PLAY_BEGIN_DATE = 14 ;
		public const int FUNNY_ARENA_CONSTANT_PLAY_END_DATE = 15 ;
		public const int FUNNY_ARENA_CONSTANT_MONSTER_ID = 16 ;
		public const int FUNNY_ARENA_CONSTANT_MONSTER_HP_ADDITION_RATE = 17 ;
		public const int FUNNY_ARENA_CONSTANT_MONSTER_LEVEL = 18 ;
		public const int FUNNY_ARENA_CONSTANT_BASE_HP_RATE = 19 ;
		public const int FUNNY_ARENA_CONSTANT_MATCH_PARAM_C = 20 ;
		public const int FUNNY_ARENA_CONSTANT_SKIN_INDEX = 21 ;
		public const int FUNNY_ARENA_CONSTANT_MAX_MATCH_ROBOT_TIMES_PER_DAY = 22 ;
		public const int FUNNY_ARENA_CONSTANT_IGNORE_ROBOT_WINCNT = 23 ;
		public const int FUNNY_ARENA_CONSTANT_FREE_ITEM_MAIL_ID = 24 ;
		public const int FUNNY_ARENA_CONSTANT_AWARD_MAIL_ID = 25 ;
		public const int FUNNY_ARENA_CONSTANT_FREE_ITEM_DROP_ID = 26 ;
		/// <summary>
		/// The last four funny arena names (27 to 30) drop CONSTANT_ but still continue this run.
		/// </summary>
		public const int FUNNY_ARENA_MODE_FIVE_MAX_HERO = 27 ;
		public const int FUNNY_ARENA_MAX_TICKET_PER_ROUND = 28 ;
		public const int FUNNY_ARENA_ERASE_ID = 29 ;
		public const int FUNNY_ARENA_ERASE_MAX_BUY_CNT = 30 ;
		/// <summary>
		/// The SFL run takes 1 to 5.
		/// </summary>
		public const int RES_SFL_CONSTANT_UNLOCK_LEVEL = 1 ;
		public const int RES_SFL_CONSTANT_OPEN_POINT_NUM = 2 ;
		public const int RES_SFL_CONSTANT_STUDY_POINT_PER_POINT = 3 ;
		public const int RES_SFL_CONSTANT_GUARD_SKILL_USE_COUNT = 4 ;
		public const int RES_SFL_CONSTANT_CHOSE_PROP_COST_DIAMOND = 5 ;
		/// <summary>
		/// The SL run takes 1 to 15. HERO_NUM_MAX (6) is declared before HERO_NUM_MIN (7), and the
		/// team and max volume ids close the run at 14 and 15.
		/// </summary>
		public const int RES_SL_CONSTANT_SHOW_DROP_ID = 1 ;
		public const int RES_SL_CONSTANT_BASE_HEART_COST = 2 ;
		public const int RES_SL_CONSTANT_TICKET_PROP_ID = 3 ;
		public const int RES_SL_CONSTANT_PASS_DUNGEON_TICKET_COST = 4 ;
		public const int RES_SL_CONSTANT_PASS_DUNGEON_HEART_COST = 5 ;
		public const int RES_SL_CONSTANT_HERO_NUM_MAX = 6 ;
		public const int RES_SL_CONSTANT_HERO_NUM_MIN = 7 ;
		public const int RES_SL_CONSTANT_COST_TICKET_LIMIT = 8 ;
		public const int RES_SL_CONSTANT_FAIL_COST_HP = 9 ;
		public const int RES_SL_CONSTANT_BACK_TICKET_LEAST = 10 ;
		public const int RES_SL_CONSTANT_BACK_TICKET_PARAM = 11 ;
		public const int RES_SL_CONSTANT_RECOVER_HP_BUFFID = 12 ;
		public const int RES_SL_CONSTANT_RECOVER_HP_RATE = 13 ;
		public const int RES_SL_CONSTANT_TEAM_VOLUME_ID = 14 ;
		public const int RES_SL_CONSTANT_MAX_VOLUME_ID = 15 ;
	}
}
