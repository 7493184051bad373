/*
 * Identifiers for player base attributes, mostly currencies and point balances. Values run from
 * BEGIN at 0 to END at 51, with no member at 14 or 18. Some members share a comment label yet hold
 * distinct numbers, such as 4, 28 and 29, or 5 and 30, so code must match on the value rather than
 * the label.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum PLAYER_BASE_ATTR_TYPE
    {
        /// <summary>
        /// BEGIN takes 0, and every named attribute after it starts at 1.
        /// </summary>
        PLAYER_BASE_ATTR_BEGIN = 0,
        PLAYER_BASE_ATTR_DIAMOND = 1,
        PLAYER_BASE_ATTR_LEVEL = 2,
        PLAYER_BASE_ATTR_EXP = 3,
        PLAYER_BASE_ATTR_TRAILCOIN = 4, // 演武币
        PLAYER_BASE_ATTR_UNIONCONTR = 5, // 战队贡献度
        PLAYER_BASE_ATTR_HONORCOIN = 6,  // 荣耀币
        PLAYER_BASE_ATTR_HEAD_ICON = 7,  // 头像
        PLAYER_BASE_ATTR_LEVELUP_REASON = 8, // 升级原因
        PLAYER_BASE_ATTR_PICTUREFRAME = 9, // 头像框
        PLAYER_BASE_ATTR_STARCHIP = 10, // 星尘
        PLAYER_BASE_ATTR_TALENTCOIN = 11,
        PLAYER_BASE_ATTR_UNKNOWFLAG = 12, //客户端角色favflag通知的范围
        PLAYER_BASE_ATTR_MONEY = 13,
        /// <summary>
        /// The value jumps from 13 to 15, so no member has 14.
        /// </summary>
        PLAYER_BASE_ATTR_TOTAL_UPPER_HAND = 15, // 总上手度
        PLAYER_BASE_ATTR_P_VALUE = 16, // P值
        PLAYER_BASE_ATTR_Q_VALUE = 17, // Q值
        /// <summary>
        /// 18 is skipped as well, and the numbering resumes at 19.
        /// </summary>
        PLAYER_BASE_ATTR_UNIONTRIALCOIN = 19, // 战队试炼货币
        PLAYER_BASE_ATTR_AWAKEN_PIECES = 20, // 机神碎片
        PLAYER_BASE_ATTR_GALAXY_ARENA_COIN = 21, // 银河战场货币
        PLAYER_BASE_ATTR_NORMAL_STARSTONE = 22, // 普通母钻
        PLAYER_BASE_ATTR_ADVANCE_STARSTONE = 23, // 高级母钻
        PLAYER_BASE_ATTR_LIVELOTTERY = 24, // 活动抽奖券
        PLAYER_BASE_ATTR_CULTIVATION_COIN = 25, // 修炼积分
        /// <summary>
        /// Carries the same comment label as AWAKEN_PIECES at 20, but it is a separate value, 26.
        /// </summary>
        PLAYER_BASE_ATTR_AWAKEN_COIN = 26, // 机神碎片
        PLAYER_BASE_ATTR_FDPOINT = 27, // 敢死队积分
        PLAYER_BASE_ATTR_OFFLINE_ARENA_COIN = 28, // 演武币
        PLAYER_BASE_ATTR_OFFLINE_ARENA_TICKET = 29, //演武币
        /// <summary>
        /// Separate from UNIONCONTR at 5 even though both have the same comment label, so the two
        /// values are not interchangeable.
        /// </summary>
        PLAYER_BASE_ATTR_UNION_CONTR   = 30, // 战队贡献度
        PLAYER_BASE_ATTR_SKIN_COIN     = 31, //机甲仓储
        PLAYER_BASE_ATTR_TEAM_ARENA_COIN = 32, //组队竞技场货币(演武币)
        PLAYER_BASE_ATTR_HERO_EXP_COIN = 33, //机甲经验货币
        PLAYER_BASE_ATTR_FLOWER = 34, //鲜花
		PLAYER_BASE_ATTR_NORMAL_STARDUST_COIN = 35, //普通母钻尘
        PLAYER_BASE_ATTR_ADVANCE_STARDUST_COIN = 36, //高级母钻尘
        PLAYER_BASE_ATTR_SANCTUARY_COIN = 37,//圣域币
        PLAYER_BASE_ATTR_HELP_POINT = 38,   // 战队求助点数
        PLAYER_BASE_ATTR_FDPOINT_BY_PLAYNUMREACH = 39,  // 通过次数累积达标获得的敢死队积分
        PLAYER_BASE_ATTR_AUTO_PLAY_CNT            = 40, //自动演奏植物的数量上限
        PLAYER_BASE_ATTR_AR_STARSTONE     = 41,//返还母钻
        PLAYER_BASE_ATTR_INVITEFRIEND_POINT = 42,   // 邀请好友积分
        PLAYER_BASE_ATTR_ACTION_POWER     = 43,//行动力
        PLAYER_BASE_ATTR_MICROCOSM_EXP     = 44,//微缩兵投送经验货币
        PLAYER_BASE_ATTR_JAMIRGUESSING_POINT = 45,//天竞猜胜点
        PLAYER_BASE_ATTR_MAX_STUDY_POINT  = 46,//学识点
        PLAYER_BASE_ATTR_EIGHT_SENSES     = 47,//八识点
        PLAYER_BASE_ATTR_WORLDBOSS_EXPLOITS     = 48,//世界boss积分
        PLAYER_BASE_ATTR_LOTTERYPOINT     = 49,//寻宝活动代币
        PLAYER_BASE_ATTR_DIANQUAN         = 50, //点券
        /// <summary>
        /// END is 51, one past the highest attribute, DIANQUAN at 50.
        /// </summary>
        PLAYER_BASE_ATTR_END = 51
    }
}
