/*
 * Numbers the sources of hero fragments from 1 to 11 with no 0 member, so
 * default(HERO_CHIP_GET_PATH_TYPE) is unnamed. The five shop sources sit together at 4 to 8.
 */
namespace ResData
{
    // 英雄碎片获取途径
    public enum HERO_CHIP_GET_PATH_TYPE
    {
        GET_PATH_TYPE_LUCKY_DRAW = 1,               // 在魂石抽抽乐中获得
        GET_PATH_TYPE_UNION_AFKER_TASK = 2,         // 在公会挂机任务中获得
        GET_PATH_TYPE_HERO_INTERACT = 3,            // 在英雄之魂中获得
        GET_PATH_TYPE_GOODS_SHOP = 4,               // 在商店中获得
        GET_PATH_TYPE_UNION_SHOP = 5,               // 在公会商店中获得
        GET_PATH_TYPE_FRIEND_SHOP = 6,              // 在友谊之证商店中获得
        GET_PATH_TYPE_HONOR_SHOP = 7,               // 在名誉之证商店中获得
        GET_PATH_TYPE_HELL_ATTACK_SHOP = 8,         // 在赏金之证商店中获得
        GET_PATH_TYPE_TIME_LIMIT_ACTIVITY = 9,      // 在限时活动中获得
        GET_PATH_TYPE_NIGHT_MARE = 10,              // 在尘世英雄召唤中获得
        GET_PATH_TYPE_TIME_NOT_OPEN = 11,           // 未实现逻辑的英雄神秘之触
    }
}
