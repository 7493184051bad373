/*
 * Codes system lock states as NONE 0 (the default), LOCK 1 and CLOSE 2.
 */
namespace ResData {

    public enum SYSTEMLOCK_STATUS {
        SYSTEMLOCK_STATUS_NONE = 0,
        SYSTEMLOCK_STATUS_LOCK = 1,
        SYSTEMLOCK_STATUS_CLOSE = 2,
    }
}
