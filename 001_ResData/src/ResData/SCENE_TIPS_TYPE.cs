/*
 * Codes scene tip kinds 1 to 3, with INVALID as 0.
 */
namespace ResData {

    public enum SCENE_TIPS_TYPE {
        SCENE_TIPS_TYPE_INVALID = 0,
        SCENE_TIPS_TYPE_SELF = 1,
        SCENE_TIPS_TYPE_SCENE = 2,
        SCENE_TIPS_TYPE_REGION = 3,
    }
}
