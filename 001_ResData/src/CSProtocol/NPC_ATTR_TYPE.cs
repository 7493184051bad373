/*
 * Indexes of NPC attributes, numbered 0 to 7 with no gaps.
 */
using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// NPC属性列表
    /// </summary>
    public enum NPC_ATTR_TYPE
    {
        NPC_ATTR_ID = 0,
        NPC_ATTR_MODE_ID = 1,
        NPC_ATTR_STATE = 2,
        NPC_ATTR_AI_STATE = 3,
        NPC_ATTR_VISIBLE_TYPE = 4,
        NPC_ATTR_NPC_BORN_ID = 5,
        NPC_ATTR_NPC_LOGIC_TYPE = 6,
        NPC_ATTR_NPC_GROUPID = 7,
        /// <summary>
        /// COUNT has no explicit value, so it takes 8, one past the last attribute and equal to the
        /// number of attributes.
        /// </summary>
        NPC_ATTR_COUNT,
    }
}
