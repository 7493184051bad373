/*
 * Advertising events for a first payment, for payments in three amount tiers, and for logging in
 * on day 2 and day 7.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_YZ_ADVERTISING_EVENT
    {
        YZ_ADVERTISING_EVENT_FIRST_PAY = 0,    //首充
        YZ_ADVERTISING_EVENT_SMALL_PAY = 1,    //小额充值
        YZ_ADVERTISING_EVENT_MIDDLE_PAY = 2,   //中额充值
        YZ_ADVERTISING_EVENT_HIGH_PAY = 3,     //大额充值
        YZ_ADVERTISING_EVENT_TWO_DAY_LOGINED = 4,      //登陆第2天
        YZ_ADVERTISING_EVENT_SEVEN_DAY_LOGINED = 5,    //登陆第7天
        /// <summary>
        /// COUNT is 6, the number of events above it, which are valued 0 to 5.
        /// </summary>
        YZ_ADVERTISING_EVENT_COUNT = 6,   
    }
}
