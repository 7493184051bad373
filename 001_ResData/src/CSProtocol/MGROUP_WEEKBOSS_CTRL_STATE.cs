/*
 * Weekly boss control phases in order: init, waiting to fight, fighting, and balance.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_WEEKBOSS_CTRL_STATE
    {
        WEEKBOSS_CTRL_STATE_INIT = 0,

        WEEKBOSS_CTRL_STATE_WAIT_FIGHT = 1,
        WEEKBOSS_CTRL_STATE_FIGHTING = 2,
        WEEKBOSS_CTRL_STATE_BALANCE = 3
    }
}
