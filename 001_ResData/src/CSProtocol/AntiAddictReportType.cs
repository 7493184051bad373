/*
 * Anti-addiction report kinds are numbered 1 and 2 in hex, so no member has the value 0.
 */
namespace CSProtocol
{
    public enum AntiAddictReportType
    {
        ANTIADDICT_REPORT_TYPE_ONE_GAME = 0x01,
        ANTIADDICT_REPORT_TYPE_ACCUMULATE = 0x02
    }
}
