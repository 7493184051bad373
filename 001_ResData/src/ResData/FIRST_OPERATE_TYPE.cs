/*
 * Defines FIRST_OPERATE_TYPE, one code per screen or feature named in its trailing comment. The
 * codes run from 1 to 33 with no gaps. The values are explicit, so moving a member in the list
 * keeps its number, but changing a number changes which member any existing integer maps to.
 */
namespace ResData
{
    public enum FIRST_OPERATE_TYPE
    {
        /// <summary>
        /// No member has the value 0, so default(FIRST_OPERATE_TYPE), or an unset field, holds a
        /// value with no name.
        /// </summary>
        FIRSTOPTTYPE_MICROCOSM = 1,  // 显主界面，继承界面
        FIRSTOPTTYPE_HOROSCOPE = 2,  // 命格界面
        FIRSTOPTTYPE_UNION = 3,  // 公会界面
        FIRSTOPTTYPE_AWAKEN = 4,  // 迷星界面，总动员
        FIRSTOPTTYPE_STUFFAWAKEN = 5,  // 继承界面，总动员
        FIRSTOPTTYPE_STUFFMICROCOSM = 6,  // 显主界面，总动员
        FIRSTOPTTYPE_GALAXARENA = 7,  // 星际议会界面
        FIRSTOPTTYPE_OFFLINEARENA = 8,  // 星际争霸界面
        FIRSTOPTTYPE_ACTIVEQUEST = 9,  // 成长任务界面
        FIRSTOPTTYPE_FAIRARENA = 10, // 公平竞技场
        FIRSTOPTTYPE_SANCPATROL = 11, // 圣域巡逻队
        FIRSTOPTTYPE_UNIONAFKER = 12, // 公会挂机
        FIRSTOPTTYPE_UNIONBOSS = 13, // 公会Boss
        FIRSTOPTTYPE_UNIONDUNGEON = 14, // 公会副本
        FIRSTOPTTYPE_ILLUSTRATION = 15,                         // 洞悉界面
        FIRSTOPTTYPE_TEAMARENA = 16,                            // 战队竞技场
        FIRSTOPTTYPE_SECRETTREASURE = 17,                       // 秘宝商店
        FIRSTOPTTYPE_DAILYDUNGEON = 18,                       // 星愿之路
        FIRSTOPTTYPE_CLIMB_TOWER = 19,                       // 至高神殿
        FIRSTOPTTYPE_UNION_FAM = 20,                       // 公会头像
        FIRSTOPTTYPE_RICHMAN = 21,                       // 财宝梦境
        FIRSTOPTTYPE_MICROCOSMREFINE = 22,                       // 显主精炼界面
        FIRSTOPTTYPE_WEEKBOSS = 23,                       // 周计划boss
        FIRSTOPTTYPE_ASHRAM = 24,                       // 炼丹炉
        FIRSTOPTTYPE_GLADIATOR = 25,                       // 角斗士
        FIRSTOPTTYPE_HEROPALACE = 26,                       // 英雄殿堂
        FIRSTOPTTYPE_SETGRAPHICSQUALITYSMOOTH = 27,                       // 图像质量之流畅
        FIRSTOPTTYPE_HEROLEGEND = 28,                       // 英雄传说
        FIRSTOPTTYPE_FLAPPYSEYA = 29,                       // 天冥战神
        FIRSTOPTTYPE_STUFFTICKET = 30, // 道具引导
        FIRSTOPTTYPE_MERMAID_UNLOCK2 = 31, // 解锁另外两个娜迦
        FIRSTOPTTYPE_MERMAID_UNLOCK3 = 32, // 解锁另外两个娜迦
        /// <summary>
        /// 33 is the highest value, so a member added as 34 leaves every existing number unchanged.
        /// </summary>
        FIRSTOPTTYPE_STUFFGOLD = 33, // 金币道具引导
    }
}
