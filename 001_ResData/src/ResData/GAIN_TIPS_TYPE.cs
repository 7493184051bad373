/*
 * Tab codes for the gain tips, 1 and 2. No member has the value 0.
 */
namespace ResData
{
    public enum GAIN_TIPS_TYPE
    {
        GAIN_TIPS_TYPE_EXPCOIN = 1, // 经验页签
        GAIN_TIPS_TYPE_CULTIVATIONCOIN = 2, // 培养金幣页签
    }
}
