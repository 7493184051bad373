/*
 * Callback kinds and the contract for in-game payment: init, pay and two info queries, each
 * returning bool, plus a log switch.
 */
namespace Assets.Plugins.PlatformService.PaySubService
{
    /// <summary>
    /// Values run 0 to 5; InitCallBack is 0, which is also the default.
    /// </summary>
    public enum BrivanixPayCallBackType
    {
        /// <summary>
        /// /SetRepayCallBack的调用方法
        /// </summary>
        InitCallBack = 0,
        /// <summary>
        /// DoPay的调用方法
        /// </summary>
        PayCallBack = 1,
        /// <summary>
        /// GetProductOption的调用方法
        /// </summary>
        GetProductCallBack = 2,
        /// <summary>
        /// GetBalance()的调用方法
        /// </summary>
        GetInfoCallBack = 3,
        /// <summary>
        /// 当登录态过期时，ADElf会回调通知Lua
        /// </summary>
        LoginExpiredCallBack = 4,
        /// <summary>
        /// 补发道具的流程
        /// </summary>
        ReprovideCallBack = 5,
    }

    public interface IPaySubService : IPlatformSubService
    {
        bool InitPay(PayInitParam initInfo);

        bool Pay(PayParam payInfo);

        /// <summary>
        /// Both info queries take their own parameter types and return bool rather than the data
        /// itself.
        /// </summary>
        bool GetInfo(PayGetInfoParam param);

        bool GetProductInfo(PayGetInfoProductParam param);

        void EnableLog(bool enable);
    }
}
