/*
 * Distinguishes normal (1) from pro (2) treasure tasks; zero matches neither.
 */
namespace ResData {

    public enum TREASURE_TASK_TYPE {
        TREASURE_TASK_NORMAL = 1,
        TREASURE_TASK_PRO = 2,
    }
}
