/*
 * Codes world quiz question kinds as normal (1) or galaxy arena (2).
 */
namespace ResData {

    public enum RES_WORLD_QUIZ_QUESTION_TYPE {
        RES_WORLD_QUIZ_QUESTION_TYPE_NORMAL = 1,
        RES_WORLD_QUIZ_QUESTION_TYPE_GALAXYARENA = 2,
    }
}
