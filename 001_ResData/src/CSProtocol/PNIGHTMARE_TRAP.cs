/*
 * Nightmare trap enums: whether a trap is active, and the trap's attribute slots 0 to 6.
 */
using Google.Protobuf;
namespace CSProtocol
{
    // 地雷状态
    public enum NIGHTMARE_TRAP_ATTR_STATE_ENUM
    {
        /// <summary>
        /// Active is 0, so a state left at its default value reads as active.
        /// </summary>
        NIGHTMARE_TRAP_ATTR_STATE_ACTIVE    = 0,
        NIGHTMARE_TRAP_ATTR_STATE_IN_ACTIVE = 1,
    }

    // 地雷属性
    public enum NIGHTMARE_TRAP_ATTR_TYPE
    {
        NIGHTMARE_TRAP_ATTR_ID             = 0,
        NIGHTMARE_TRAP_ATTR_MODE_ID        = 1,
        NIGHTMARE_TRAP_ATTR_STATE          = 2,
        NIGHTMARE_TRAP_ATTR_AI_STATE       = 3,
        NIGHTMARE_TRAP_ATTR_VISIBLE_TYPE   = 4,
        NIGHTMARE_TRAP_ATTR_NPC_BORN_ID    = 5,
        NIGHTMARE_TRAP_ATTR_NPC_LOGIC_TYPE = 6,
        /// <summary>
        /// COUNT is 7, the number of trap attribute slots above it.
        /// </summary>
        NIGHTMARE_TRAP_ATTR_COUNT          = 7,
    }
}
