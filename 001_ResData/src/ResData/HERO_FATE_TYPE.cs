/*
 * Tells which kind of ID a fate link refers to, numbered 1 to 3 with no 0 member.
 */
namespace ResData
{
    public enum HERO_FATE_TYPE
    {
        HERO_FATE_TYPE_GET_HERO = 1,        // 宿命牵系的id类型，表示是与英雄的宿命牵系
        HERO_FATE_TYPE_EQUIP_AWAKE = 2,     // 宿命牵系的id类型，表示是与圣物的宿命牵系
        HERO_FATE_TYPE_ASTROLOGY_AWAKE = 3, // 宿命牵系的id类型，表示是与寰星仪的宿命牵系
    }
    
}
