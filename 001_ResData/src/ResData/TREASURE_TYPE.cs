/*
 * Distinguishes normal (1) from pro (2) treasures; zero matches neither.
 */
namespace ResData {

    public enum TREASURE_TYPE {
        TREASURE_NORMAL = 1,
        TREASURE_PRO = 2,
    }
}
