/*
 * Codes three union trumpet events as the integers 1 to 3.
 */
namespace ResData {

    public enum TRUMPET_TYPE {
        UNION_CHEST_OPEN = 1,
        UNION_TASK_COMPLETE = 2,
        UNION_CHEST_ENTRY_OPEN = 3,
    }
}
