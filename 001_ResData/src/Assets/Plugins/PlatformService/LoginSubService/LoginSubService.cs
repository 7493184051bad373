/*
 * Types and the contract for platform login: ID document kinds, result callbacks, wake-up states
 * and token kinds. Each result callback has its own Register and UnRegister pair. Login,
 * RefreshAccessToken and RealNameAuth return void, so their outcomes can reach the caller only
 * through the registered callbacks or later getters such as GetRecord.
 */
using System;
using System.Collections.Generic;

namespace Assets.Plugins.PlatformService.LoginSubService
{
    /// <summary>
    /// IDCards is 0, the default of any unassigned field; the others follow as 1 to 4.
    /// </summary>
    public enum PlatformIDType
    {
        IDCards = 0,   // 身份证
        HKMacaoPass,  // 港澳通行证
        HKMacaoTaiwanID, // 港澳台居住证
        PassPort, //护照
        PoliceCertificate, //港澳居民往来内地通行证
    }

    public delegate void LoginInitializeHandle(PlatformResult result);
    public delegate void LoginLoginHandle(PlatformResult result, AccountInfo accountInfo);
    public delegate void LoginLogoutHandle(PlatformResult result);
    public delegate void LoginResetHandle(PlatformResult result);
    public delegate void LoginQuickLoginNotify(PlatformWakeupInfo wakeupInfo);
    public delegate void LoginRefreshAccessTokenHandler(PlatformResult result, List<Token> tokenList);
    public delegate void LoginRealNameAuthHandler(RealNameAuthResult result);
    /// <summary>
    /// Success is 0, so a default value reads as Success.
    /// </summary>
    public enum PlatformWakeState
    {
        Success = 0,            // 唤醒成功
        NeedLogin,              // 需要退出当前账号，重新登录
        NeedSelectAccount,      // 已经切换另一个账号，并需要登录这个账号（由于外部账号最近登录在IOS上无法区分是否是同一个，需要IOS去处理，进入游戏后切换也走这个流程）
    }

    public interface ILoginSubService : IPlatformSubService
	{
        void RegisterLoginInitialize(LoginInitializeHandle handle);
        void RegisterLoginLogin(LoginLoginHandle handle);
        void RegisterLoginLogout(LoginLogoutHandle handle);
        void RegisterLoginReset(LoginResetHandle handle);
        void RegisterLoginRefreshAccessToken(LoginRefreshAccessTokenHandler handle);
        void RegisterLoginRealNameAuth(LoginRealNameAuthHandler handle);

        void UnRegisterLoginInitialize();
        void UnRegisterLoginLogin();
        void UnRegisterLoginLogout();
        void UnRegisterLoginReset();
        void UnRegisterLoginRefreshAccessToken();
        void UnRegisterLoginRealNameAuth();

        void Login(Platform platform);
        void LoginOut();
        void SetAccount(UInt64 uin, string password, string qqAppId = "");
        void SetOpenID(string openID);

        /// <summary>
        /// Both values come back through ref parameters, so the caller must assign them before the
        /// call.
        /// </summary>
        void GetLoginError(ref int errCode, ref string errMsg);
        /// <summary>
        /// Returns a PlatformResult and also fills accountInfo through ref.
        /// </summary>
        PlatformResult GetRecord(ref AccountInfo accountInfo);

        string GetAppId(Platform platform);
		void RefreshAccessToken();

        bool IsPlatformInstalled(Platform platform);

        bool IsPlatformSupportApi(Platform platform);         

        void Reset();

        void RealNameAuth(PlatformRealNameAuthInfo info);

        bool SwitchUser(bool useExternalAccount);
        void SetQuickLoginNotify(LoginQuickLoginNotify callback);

        PlatformResult NoneAccountInit(string OpenID);
    }

    /// <summary>
    /// None is 0 and the rest follow as 1 to 4, ending with STSignature.
    /// </summary>
    public enum TokenType
    {
        None = 0,
        Access,
        Refresh,
        Pay,
        STSignature,
    }
}
