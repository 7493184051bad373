/*
 * Declares the dungeon classification codes. DUNGEON_SYSTEM_TYPE is the dungeon's system type from
 * 1 to 5, and DUNGEON_SECTION_NONBATTLE_TYPE is the scene kind entered for a section, with 0 for
 * battle. GAMEPLAY_TYPE lists screens and modes from 0 to 44 without gaps, closed by a COUNT of
 * 45.
 */
namespace ResData
{

    /// <summary>
    /// No member is 0, so default(DUNGEON_SYSTEM_TYPE) is unnamed.
    /// </summary>
    public enum DUNGEON_SYSTEM_TYPE
    {
        DUNGEON_SYSTEM_TYPE_SINGLE = 1,                     //单人副本
        DUNGEON_SYSTEM_TYPE_TEAM = 2,                       //多人副本
        DUNGEON_SYSTEM_TYPE_MIXED = 3,                      //混合副本
        DUNGEON_SYSTEM_TYPE_SPECIAL_TEAM = 4,               //队伍副本，以队伍战斗胜利为结算，区别于多人副本的统计战斗次数结算
        DUNGEON_SYSTEM_TYPE_ONLY_JOIN_TEAM = 5,             //仅限参与，区别于多人副本的CD机制, 每个玩家每天有一定次数的免费参与付费参与机会
    }

    //真实进入的场景类型
    public enum DUNGEON_SECTION_NONBATTLE_TYPE
    {
        /// <summary>
        /// BATTLE is 0, so an unset value reads as a battle section.
        /// </summary>
        DUNGEON_SECTION_NONBATTLE_BATTLE = 0,                       //非问题
        DUNGEON_SECTION_NONBATTLE_DIRECTGETAWARD = 1,               //直接奖励
        DUNGEON_SECTION_NONBATTLE_MINIGAME = 2,                     //问答游戏
    }

    /// <summary>
    /// GAMEPLAY_TYPE numbers differ from GAMEPLAY_UNLOCK_TYPE. MICROCOSM is 1 in both, but HERO is
    /// 0 here and 14 there, so a cast between the two picks a different member.
    /// </summary>
    public enum GAMEPLAY_TYPE
    {
        GAMEPLAY_TYPE_HERO = 0,             //强化界面
        GAMEPLAY_TYPE_MICROCOSM = 1,        //显主界面
        GAMEPLAY_TYPE_HALL = 2,             //游戏大厅
        GAMEPLAY_TYPE_ACTIVITY = 3,         //活动列表界面
        GAMEPLAY_TYPE_LOBBY = 4,            //主城
        GAMEPLAY_TYPE_FRAGMENT = 5,         //扫荡界面
        GAMEPLAY_TYPE_CIYUANKONGJIAN = 6,    //慈元空间界面
        GAMEPLAY_TYPE_TAITANSHENDIAN = 7,    //泰坦神殿界面
        GAMEPLAY_TYPE_YUANSUSHENDIAN = 8,    //元素神殿界面
        GAMEPLAY_TYPE_YUANGUYIJI = 9,        //远古遗迹界面
        GAMEPLAY_TYPE_CHUANWANGJINKU = 10,   //传王金库界面
        GAMEPLAY_TYPE_XINGMINGKONGJIAN = 11, //星命空间界面
        GAMEPLAY_TYPE_MINGJIERUQIN = 12,     //命界入侵界面
        GAMEPLAY_TYPE_HUANYINGLAIXI = 13,    //幻影来袭界面
        GAMEPLAY_TYPE_GALAXY_ARENA = 14,    //宇宙竞技场

        GAMEPLAY_TYPE_GLADIATOR = 15,    //角斗士

        GAMEPLAY_TYPE_OFFLINE_ARENA = 16,   //离线竞技场
        GAMEPLAY_TYPE_FAIR_ARENA = 17,      //公平竞技场

        GAMEPLAY_TYPE_RUISHOUDAZUOZHAN = 18,    //远古巨兽
        GAMEPLAY_TYPE_JAMIR_CHAMPION = 19,    //杰米尔杯

        /// <summary>
        /// The union screens sit together as one block from 20 to 27.
        /// </summary>
        GAMEPLAY_TYPE_UNION_HALL = 20,      //公会大厅
        GAMEPLAY_TYPE_UNION_QUEST = 21,     //公会探索
        GAMEPLAY_TYPE_UNION_HELP = 22,      //公会求救
        GAMEPLAY_TYPE_UNION_TROPHY = 23,    //公会战利品
        GAMEPLAY_TYPE_UNION_DUNGEON = 24,    //公会副本
        GAMEPLAY_TYPE_UNION_WAR  = 25,     //公会战
        GAMEPLAY_TYPE_UNION_BOSS = 26,   //公会BOSS
        GAMEPLAY_TYPE_UNION_GVG = 27,   //公会GVG

        /// <summary>
        /// OTHER sits at 28, in the middle of the list; the end marker is COUNT.
        /// </summary>
        GAMEPLAY_TYPE_OTHER = 28,           //其他
        GAMEPLAY_TYPE_STORY_MAIN = 29,         //主线剧情
        GAMEPLAY_TYPE_STORY_EXTRA = 30,        //外传剧情
        GAMEPLAY_TYPE_HARD_STORY = 31,  //困难剧情
        GAMEPLAY_TYPE_HERO_LEGEND = 32,  //英雄传说

        GAMEPLAY_TYPE_ASHRAM = 33,  //神殿

        GAMEPLAY_TYPE_POPES_TREASURE = 34,        //重生教皇

        GAMEPLAY_TYPE_TRIAL_TOWER = 35,  //试练之塔

        GAMEPLAY_TYPE_MINER = 36,  //采矿游戏

        GAMEPLAY_TYPE_BALANCE = 37,    //庚金擂台

        GAMEPLAY_TYPE_WORLD_BOSS = 38, //全球BOSS

        GAMEPLAY_TYPE_DAILY_DUNGEON = 39, //逐日战场

        GAMEPLAY_TYPE_WEEK_BOSS = 40, //虚影召唤

        GAMEPLAY_TYPE_WORLD_QUIZ = 41, //知识竞赛

        GAMEPLAY_TYPE_SHAKA_QUIZ = 42, //十二宫答题

        GAMEPLAY_TYPE_DAMAOXIAN = 43,    //大冒险

        GAMEPLAY_TYPE_NIGHTMARE = 44, //噩梦囚笼

        /// <summary>
        /// COUNT is 45, one past NIGHTMARE at 44. With values gap-free from 0 it equals the number
        /// of members before it, so a new mode takes 45 and COUNT moves to 46.
        /// </summary>
        GAMEPLAY_TYPE_COUNT = 45,
    }
}
