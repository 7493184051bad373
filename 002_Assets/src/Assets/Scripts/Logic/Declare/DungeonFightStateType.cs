/*
 * Dungeon difficulty choice codes 0 to 3; none is 0 and is therefore the default value.
 */
using Common;
using ProtoTable;

namespace Assets.Scripts.Logic.Declare
{
    //打开副本界面时，直接进入普通难度，困难难度，还是自动判断
    public enum DungeonFightStateType
    {
        none = 0,
        EasyFight = 1,
        NormalFight = 2,
        HardFight = 3,
    }
}
