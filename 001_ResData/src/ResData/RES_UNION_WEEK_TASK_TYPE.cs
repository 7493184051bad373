/*
 * Distinguishes personal from union week tasks with the codes 1 and 2.
 */
namespace ResData {

    public enum RES_UNION_WEEK_TASK_TYPE {
        RES_UNION_WEEK_TASK_TYPE_PERSONAL = 1,
        RES_UNION_WEEK_TASK_TYPE_UNION = 2,
    }
}
