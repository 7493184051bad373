/*
 * Declares battle and actor enums covering attribute categories, attribute value types, actor
 * attribute slots, enter types, move and status states, PvP scene states and battle input kinds.
 * Two of these enums end in a COUNT member equal to the number of members declared before it.
 */
using UnityEngine;

namespace CSProtocol
{
    public enum ATTR_TYPE
    {
        ATTR_TYPE_PLAYER_BASE = 0,
        ATTR_TYPE_PLAYER_HERO = 1,	//玩家英雄属性
        /// <summary>
        /// ATTR_TYPE_COUNT is 2, which equals the number of entries above it, so it can bound loops
        /// or size arrays over attribute types.
        /// </summary>
        ATTR_TYPE_COUNT		  = 2,
    }

    public enum ATTR_VALUE_TYPE
    {
        /// <summary>
        /// Numbered from 1 to 6, so a value of 0 matches no member.
        /// </summary>
        ATTR_VALUE_BYTE			= 1,
        ATTR_VALUE_WORD			= 2,
        ATTR_VALUE_INT  		= 3,
        ATTR_VALUE_UINT			= 4,
        ATTR_VALUE_INT64 		= 5,
        ATTR_VALUE_UINT64		= 6,
    }

    public enum ACTOR_ATTR_TYPE
    {
        ACTOR_ATTR_STATE        = 0,
        ACTOR_ATTR_MODE_ID      = 1,
        ACTOR_ATTR_HALLSKIN_ID  = 2,
        ACTOR_ATTR_TEAM_ID      = 3,
        ACTOR_ATTR_IS_AUTOPLAY  = 4,
        ACTOR_ATTR_STATUS       = 5,
        /// <summary>
        /// ACTOR_ATTR_COUNT is 6, one past ACTOR_ATTR_STATUS at 5; adding a slot means raising this
        /// value as well.
        /// </summary>
        ACTOR_ATTR_COUNT        = 6,
    }

    public enum ACTOR_ENTER_TYPE
    {
        ACTOR_ENTER_TYPE_NONE       = 0,
        ACTOR_ENTER_TYPE_ENTER      = 1,
        ACTOR_ENTER_TYPE_SWITCH     = 2,
    }

    /// <summary>
    /// 位置状态
    /// </summary>
    public enum ACTOR_MOVE_STATE
    {
        ACTOR_MOVE_STATE_STOP = 0,	// 停止
        ACTOR_MOVE_STATE_WALK = 1,		// 走
    }

    /// <summary>
    /// 玩家状态/属性
    /// </summary>
    public enum ATTR_STATUS_TYPE
    {
        ATTR_STATUS_NONE = 0,                   //无状态
        ATTR_STATUS_PATROL = 1,					//巡逻状态
        ATTR_STATUS_BATTLE = 2,					//战斗状态: 指跟怪物玩家等战斗,除此之外均表示为空闲状态
        ATTR_STATUS_OPENCHEST = 3,              //正在开宝箱
        ATTR_LOBBY_STATUS_FINDING_POPETREASURE=4,   //奇遇宝箱
    }

    public enum BATTLE_SCENE_PLAYER_STATE
    {
        PVP_SCENE_STATE_NORMAL = 1,      //正常状态
        PVP_SCENE_STATE_FROZEN = 2,      //冰冻状态
        PVP_SCENE_STATE_GET_FIRE = 3,    //被点燃状态
    }


    public enum BATTLE_INPUT_TYPE
    {
        BATTLE_INPUT_TYPE_NULL = 0,
        BATTLE_INPUT_TYPE_COMMAND = 1,  // 命令输入
        BATTLE_INPUT_TYPE_INIT = 2,     // 初始化
        BATTLE_INPUT_TYPE_IS_ONLINE = 3,// 是否为玩法杀戮战的托管
        BATTLE_INPUT_TYPE_CHOOSE_TARGET = 4, // 点击
        /// <summary>
        /// This member has no explicit value, so it continues from CHOOSE_TARGET at 4 and becomes
        /// 5, and SKIP_ALL_FIGHT becomes 6.
        /// </summary>
        BATTLE_INPUT_TYPE_ROUND_COMPLETE,   //一个回合完成
        BATTLE_INPUT_TYPE_SKIP_ALL_FIGHT,   //跳过战斗(新手引导中使用)
    }
}
