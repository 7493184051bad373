/*
 * Nightmare scene attribute slots 0 to 7, plus the scene's phases from choosing roles to the end.
 */
using Google.Protobuf;
namespace CSProtocol
{
    // 场景属性
    public enum NIGHTMARE_SCENE_ATTR_TYPE
    {
        NIGHTMARE_SCENE_ATTR_STATE                = 0,
        NIGHTMARE_SCENE_ATTR_UNFIXED_CLOCK_NUM    = 1,
        NIGHTMARE_SCENE_AREA_MASK                 = 2,
        NIGHTMARE_SCENE_FULL_VIEW_EXPIRE          = 3,
        NIGHTMARE_SCENE_MAD_MODE                  = 4,
        NIGHTMARE_SCENE_END_TIME                  = 5,
        NIGHTMARE_SCENE_ATTR_CLOCK_NEED_TO_FIX    = 6,
        NIGHTMARE_SCENE_ATTR_CLOCK_FIXED          = 7,
        /// <summary>
        /// COUNT is set to 8 explicitly, equal to the number of slots before it.
        /// </summary>
        NIGHTMARE_SCENE_ATTR_COUNT                = 8,
    }

    // 场景状态
    public enum NIGHTMARE_SCENE_STATE_ENUM
    {
        /// <summary>
        /// Scene phases start at 1, so a default 0 is not a named phase.
        /// </summary>
        NIGHTMARE_SCENE_STATUS_CHOOSE_ROLE    = 1,
        NIGHTMARE_SCENE_STATUS_NTF_SCENE_INFO = 2,
        NIGHTMARE_SCENE_STATUS_WAIT_BEGIN     = 3,
        NIGHTMARE_SCENE_STATUS_BEGIN          = 4,
        NIGHTMARE_SCENE_STATUS_END            = 5,
    }
}
