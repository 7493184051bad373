/*
 * Defines FLUSH_TYPE periods, where NONE is 0 and so is also default(FLUSH_TYPE).
 */
namespace ResData
{

    public enum FLUSH_TYPE
    {
        FLUSH_TYPE_NONE = 0,
        FLUSH_TYPE_DAY = 1,
        FLUSH_TYPE_WEEK = 2,
        FLUSH_TYPE_MONTH = 3,
    }

}
