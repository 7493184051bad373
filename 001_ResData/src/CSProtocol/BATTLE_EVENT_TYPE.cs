/*
 * Numbers battle event kinds from 0 through 8, with NULL at 0 and each later kind one higher.
 */
namespace CSProtocol
{
    /// <summary>
    /// 战斗
    /// </summary>
    public enum BATTLE_EVENT_TYPE
    {
        /// <summary>
        /// Because this member is 0, an uninitialized BATTLE_EVENT_TYPE field holds it.
        /// </summary>
        BATTLE_EVENT_TYPE_NULL              = 0,
        BATTLE_EVENT_TYPE_INIT              = 1,
        BATTLE_EVENT_TYPE_START             = 2,
        BATTLE_EVENT_TYPE_COMMAND           = 3,
        BATTLE_EVENT_TYPE_NORMAL            = 4,
        BATTLE_EVENT_TYPE_RESULT            = 5,
        BATTLE_EVENT_TYPE_IS_AUTO_CHANGE    = 6,
        BATTLE_EVENT_TYPE_ONLINE_STATE_CHANGE = 7,
        BATTLE_EVENT_TYPE_CHOOSE_TARGET     = 8,
    }
}
