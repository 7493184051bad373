/*
 * Orders the selector states from 1 to 3: not started, started, ended.
 */
namespace ResData {

    public enum SELECTOR_STATUS {
        SELECTOR_NOT_START = 1,
        SELECTOR_START = 2,
        SELECTOR_END = 3,
    }
}
