/*
 * Codes seven skill camera probability kinds as consecutive integers 1 to 7; the three INITIATIVE
 * members take 2, 3 and 4.
 */
namespace ResData {

    public enum SKILL_CAMERA_PROBABILITY_TYPE {
        SKILL_CAMERA_PROBABILITY_TYPE_NORMAL = 1,
        SKILL_CAMERA_PROBABILITY_TYPE_INITIATIVE_1 = 2,
        SKILL_CAMERA_PROBABILITY_TYPE_INITIATIVE_2 = 3,
        SKILL_CAMERA_PROBABILITY_TYPE_INITIATIVE_3 = 4,
        SKILL_CAMERA_PROBABILITY_TYPE_HIDE = 5,
        SKILL_CAMERA_PROBABILITY_TYPE_REPLACE_HIDE = 6,
        SKILL_CAMERA_PROBABILITY_TYPE_PASSIVE = 7,
    }
}
