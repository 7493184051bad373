/*
 * OL battle control phases, and bet types. BET_TYPE_COUNT gets 2 implicitly, one past the advance
 * bet.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum OL_BATTLE_CTRL_STATE_GROUP
    {
        OL_BATTLE_CTRL_STATE_WAIT            = 0,
        OL_BATTLE_CTRL_STATE_FIGHT_WAIT      = 1,
        OL_BATTLE_CTRL_STATE_FIGHT_PK        = 2
    }

    public enum OL_BATTLE_BET_TYPE_GROUP
    {
        OL_BATTLE_NORMAL_BET     = 0,
        OL_BATTLE_ADVANCE_BET    = 1,
        OL_BATTLE_BET_TYPE_COUNT
    }
}
