using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Plugins.PlatformService;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService.LoginSubService;
using Assets.Plugins.PlatformService.PaySubService;
using Assets.Plugins.PlatformService.SnsSubService;
using System.Text;
using Assets.Plugins.PlatformService.CommonSubService;
using Assets.Plugins.PlatformService.CoreInitSubService;
using Assets.Plugins.PlatformService.CrashReportSubService;
using Assets.Plugins.PlatformService.NoticeSubService;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.GFX;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.Network;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.MsgBox;
using Assets.Scripts.Logic.Boot;
using Assets.Scripts.Logic.Declare;
using static Assets.Scripts.Logic.Declare.EventDeclare;
using PandoraLogger;
using UnityEngine;
using Log = Assets.Plugins.Common.Log;
using Object = UnityEngine.Object;
using PlatformService = Assets.Plugins.PlatformService;
using System.Security.Cryptography;
using System.IO;
using Midas.UnityPay;
using Midas.Comm;
using System.Runtime.InteropServices;
using Crocodile.Protocol;
using BrivaNix.MSDK;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// 平台管理
    /// </summary>
    public class ApolloService : Singleton<ApolloService>
    {
        #region member var

        #region init 
        
        /// <summary>
        /// 调试环境
        /// </summary>
        public static string PayEnv = "release";

        public static bool PayEnabled = true;
        public static byte PayEnableLog = 0;

        public string IdcInfoOverSea = "{\"test\":{\"hongkong\":{\"k_domain\":\"sandbox.api.unipay.qq.com\"}},\"release\":{\"hongkong\":{\"k_domain\":\"unipay.overseas.example\"}}}";
        public static string IdcOverSea = "hongkong";
        public static string EnvOverSea = "release";

        public static bool IsMsdkPublish; // MSDK接入开关
        public static bool IsMidasOverseaPublish = true;
                
        public string QuarenoMidasPf = "wechat_abroad_wx-2001-android-2011";
        public string QuarenoMidasZoneID = "1";
        public string QuarenoMidasGoodsZoneId = "1";

        public string OverSeaCurContry = "US";
        public string OverSeaCurCurrency = "USD";
        public string OverSeaPayChannel = "os_quareno";
        public string OverSeaGetProductInfoType = "mp";
        /// <summary>
        /// uin
        /// </summary>
        public static ulong Uin;

        /// <summary>
        /// isp类型
        /// </summary>
        public static int ISPType;

        /// <summary>
        /// 逻辑大区ID
        /// </summary>
        public int LogicWorldID;
        /// <summary>
        /// 伪造PF
        /// </summary>
        public string MockPf = null;
        /// <summary>
        /// 从平台客户端启动 星路使用
        /// </summary>
        public EnumPlayerExtraIdentStat StartPlatformClient = EnumPlayerExtraIdentStat.EnumPlayerExtraIdentStatNone;
        


        /// <summary>
        /// UI设置是否需要切换登录平台
        /// </summary>
        public bool isSwitchToLoginPlatform = false;
        
        /// <summary>
        /// 监听过登录事件
        /// </summary>
        public bool isLoginEventHandlerRegistered = false;

        /// <summary>
        /// 监听过登出事件
        /// </summary>
        public bool isLogOutEventHandlerRegistered = false;

        /// <summary>
        /// 支付是否已初始化
        /// </summary>
        public bool isPayInitilized = false;

        /// <summary>
        /// 临时修改，为适配原有逻辑，暂时不修改外部调用接口。当前平台的Login接口支持等待，已使用异步设定LoginPlatform。
        /// </summary>
        public Assets.Plugins.PlatformService.Platform curPlatform = Assets.Plugins.PlatformService.Platform.None;

        public PlatformWakeupInfo _apolloWakeupInfo;
        #endregion


        /// <summary>
        /// 平台登录服务
        /// 不定义类型 为未来可能的变化做准备
        /// </summary>
        public ILoginSubService LoginSubService;

        /// <summary>
        /// 是否初始化过社交服务
        /// </summary>
        public bool _isInitedSns = false;
        
        /// <summary>
        /// 我的社群关系链信息
        /// </summary>
        public PlatformPerson _mySnsInfo = null;

        #endregion //member var
        public static string Password = string.Empty;
        public static string CustomOpenId = string.Empty;

        #region Constants
        public static string QQAppID
        {
            get { return AppInfo.QQAppID; }
            set { AppInfo.QQAppID = value; }
        }

        public static string QQAppKey
        {
            get { return AppInfo.QQAppKey; }
            set { AppInfo.QQAppKey = value; }
        }

        public static string WXAppID
        {
            get { return AppInfo.WXAppID; }
            set { AppInfo.WXAppID = value; }
        }

        public static string WXAppKey
        {
            get { return AppInfo.WXAppKey; }
            set { AppInfo.WXAppKey = value; }
        }

        public static string GuestAppID
        {
            get { return AppInfo.GuestAppID; }
            set { AppInfo.GuestAppID = value; }
        }

        public static string MSDK_URL
        {
            get { return AppInfo.MSDK_URL; }
            set { AppInfo.MSDK_URL = value; }
        }

        public static string OfferID
        {
            get { return AppInfo.OfferID; }
            set { AppInfo.OfferID = value; }
        }

        public static string MsdkKey = "<MSDK_KEY>";
        public static string JoyClubKey = @"<SIGN_KEY>";
        public static int MaxMessageBufferSize
        {
            get
            {
                
                return AppInfo.MaxMessageBufferSize;
            }
            set
            {
                AppInfo.MaxMessageBufferSize = value;
            }
        }
        #endregion

        public static byte GetPlatID()
        {
            byte platId =0;
#if PLATFORM_MSDK
            platId = 1;
#endif
            return platId;
        }

        public string GetMsdkKey()
        {
            return MsdkKey ;
        }

        public string GetOfferID()
        {
            return OfferID;
        }

        public byte GetPlatIDForLua()
        {
            return GetPlatID();
        }

        public int GetZoneId()
        {
            return LogicWorldID;
        }

        public int GetChannelID()
        {
            var api = Singleton<PlatformService.PlatformService>.GetInstance().GetCommonSubService();
            if (api != null)
            {
                var regChannelId = api.GetChannelId();
                var result =0;
                var parseResult = int.TryParse(regChannelId , out result);
                if (parseResult) {
                    Log.LogD("RegChannelID|" + result);
                    return result;
                }
                else {
                    return 0;
                }
            }
            return 0;
        }

        public string GetAppId()
        {
            Platform platform = Singleton<ApolloService>.GetInstance().CurPlatform;
            if (platform == Platform.Wechat)
            {
                return AppInfo.WXAppID;
            }
            else if (platform == Platform.Guest)
            {
                return AppInfo.GuestAppID;
            }
            return AppInfo.QQAppID;
        }

        public string GetAppKey()
        {
            Platform platform = Singleton<ApolloService>.GetInstance().CurPlatform;
            return platform == Platform.Wechat ? AppInfo.WXAppKey : AppInfo.QQAppKey;
        }

        public int GetRegisterChannelId()
        {
            var api = Singleton<PlatformService.PlatformService>.GetInstance().GetCommonSubService();
            if (api != null)
            {
                var regChannelId = api.GetRegisterChannelId();
                var result = 0;
                var parseResult = int.TryParse(regChannelId, out result);
                if (parseResult)
                {
                    Log.LogD("GetRegisterChannelId|" + result);
                    return result;
                }
                else {
                    return 0;
                }
            }
            return 0;
        }


        #region Unity Lifecycle

        /// <summary>
        /// 初始化
        /// 
        /// </summary>
        /// 
        public override bool Initialize()
        {
            InitCallback();
            isSwitchToLoginPlatform = false;
            isLoginEventHandlerRegistered = false;
            isLogOutEventHandlerRegistered = false;
            curPlatform = Platform.Wechat;
            LoginSubService = Singleton<PlatformService.PlatformService>.GetInstance().GetLoginSubService();
            LoginSubService.RegisterLoginRefreshAccessToken(OnRefreshAccessTokenEvent);
            return true;
        }

        public void InitQuickLogin()
        {
            Log.LogD("InitQuickLogin");
            LoginSubService.SetQuickLoginNotify(QuickLoginDone);
        }
        /// <summary>
        /// 清理
        /// 
        /// </summary>
        public override void Uninitialize()
        {
            
        }
        #endregion


        #region login/logoff

        public Platform CurPlatform
        {
            get
            {
                return curPlatform;
            }

            set
            {
                curPlatform = value;
            }
        }

        public uint GetCurPlatformLua()
        {
            return (uint)curPlatform;
        }

        /// <summary>
        /// UI设置是否需要切换登录平台
        /// </summary>
        public bool IsSwitchToLoginPlatform
        {
            get
            {
                return isSwitchToLoginPlatform;
            }

            set
            {
                isSwitchToLoginPlatform = value;
            }
        }

        /// <summary>
        /// 是否登录
        /// </summary>
        /// <returns></returns>
        public bool IsLogin()
        {
            if (GetAccountInfo() == null)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// 自动登录
        /// </summary>
        public void AutoLogin()
        {
            if (LoginSubService != null)
            {
                LoginSubService.RegisterLoginLogin(_OnAutoLoginEvent);
                LoginSubService.Login(Platform.AutoLogin);
            }
        }

        /// <summary>
        /// 自动登录的回调 用于设置自动登录成功
        /// </summary>
        /// <param name="loginResult"></param>
        /// <param name="loginfo"></param>
        public void _OnAutoLoginEvent(PlatformResult loginResult, AccountInfo loginfo)
        {
            Log.LogD("_OnAutoLoginEvent called");

            PlatformAutoLoginResultEventArg arg;
            arg.LoginInfo = loginfo;
            if (loginfo != null && loginfo.VendorSDKName == "Quareno")
            {
                arg.isSuc = false;
                Log.LogD("_OnAutoLoginEvent called VendorSDKName {0}",loginfo.VendorSDKName);
            }
            else
            {
                if (loginResult == PlatformResult.Success && loginfo!=null)
                {
                    Token accessToken = loginfo.GetToken(TokenType.Access);
                    Token refreshToken = loginfo.GetToken(TokenType.Refresh);
                    Token payToken = loginfo.GetToken(TokenType.Pay);

                    arg.isSuc = false;
                    long curTimeUTC = DateTimeService.GetInstance().CurrentLocalUTCTime;
                    Log.LogD(@"access expire : {0}, refresh expire : {1}, pay expire : {2}"
                        , accessToken == null ? "null" : (accessToken.Expire - curTimeUTC).ToString()
                        , refreshToken == null ? "null" : (refreshToken.Expire - curTimeUTC).ToString()
                        , payToken == null ? "null" : (payToken.Expire - curTimeUTC).ToString());

                    switch (loginfo.Platform)
                    {
                        case Platform.Wechat:
                            // access 还有 5分钟过期, refresh 还有一天过期
                            if (accessToken != null
                                && refreshToken != null
                                && (accessToken.Expire - curTimeUTC) > 5 * 60L
                                && (refreshToken.Expire - curTimeUTC) > 24 * 60 * 60L)
                            {
                                arg.isSuc = true;
                            }
                            break;
                        case Platform.QQ:
                        case Platform.Guest:
                            // access 还有 5分钟过期, pay 还有一天过期
                            if (accessToken != null
                                && payToken != null
                                && (accessToken.Expire - curTimeUTC) > 5 * 60L
                                && (payToken.Expire - curTimeUTC) > 24 * 60 * 60L)
                            {
                                arg.isSuc = true;
                            }
                            break;
                    }
                    QueryMySnsInfo();
                    Log.LogD("_OnAutoLoginEvent Ret.{0}", arg.isSuc);
                }
                else
                {
                    arg.isSuc = false;
                    Log.LogD("_OnAutoLoginEvent Fail. Error code is {0}", loginResult);
                }

                if (!arg.isSuc)
                {
                    LoginSubService.LoginOut();
                }
            }

            if (LoginSubService != null)
            {
                LoginSubService.UnRegisterLoginLogin();
            }
            else
            {
                Log.LogD("accountService == null");
            }

            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformAutoLoginResult, arg);
        }

        /// <summary>
        /// IApolloServiceLogic.Login
        /// </summary>
        /// <param name="platform"></param>
        /// <param name="uin"></param>
        /// <param name="pwd"></param>
        public void Login(Platform platform, ulong uin = 0, string pwd = null)
        {
            switch (platform)
            {
                case Platform.PC_QQ:
                    {
                        Log.LogD("wtlogin not supported on mobile phone! current platform{0}", platform);
                        PlatformLoginFailedEventArg arg;
                        arg.result = PlatformResult.Empty;
                        Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginFailed, arg);
                        return;
                    }
                case Platform.None:
                {
                    if(CustomOpenId == null)
                        Log.LogD("Custom OpenId is Empty! current platform{0}", platform);
                    PlatformResult result = LoginSubService.NoneAccountInit(CustomOpenId);
                    if (result != PlatformResult.Success)
                    {
                        PlatformLoginFailedEventArg arg;
                        arg.result = result;
                        Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginFailed, arg);
                        return;
                    }
                    else
                    {
                        Log.LogD("Set login by none platform success", result, platform);
                    }
                }
                    break;
                default:
                    Log.LogD("Try to Login! current platform{0}", platform);
                    break;
            }

            Uin = uin;
            Password = pwd;

            // 临时逻辑
            curPlatform = platform;

            if (curPlatform == Platform.None)
            {
                PlatformLoginSuccessEventArg arg;
                arg.LoginInfo = GetAccountInfo();
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginSuccess, arg);
            }
            else
            {
                _OnLogin(platform);
            }
        }

        /// <summary>
        /// IApolloServiceLogic.Logout
        /// </summary>
        public bool Logout()
        {
            _apolloWakeupInfo = null;
            if (!isLogOutEventHandlerRegistered)
            {
                isLogOutEventHandlerRegistered = true;
                LoginSubService.RegisterLoginLogout(OnLoginLogoutHandler);
            }
           
            LoginSubService.LoginOut();

            if (GetAccountInfo(false, false) == null)
            {
                return true;
            }
            return false;
        }

        public void OnLoginLogoutHandler(PlatformResult result)
        {
            isLogOutEventHandlerRegistered = false;
            LoginSubService.UnRegisterLoginLogout();
            PlatformLoginOutResultEventArg arg;
            arg.result = result;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginOutResult,arg);
        }

        /// <summary>
        /// 检查平台是否已安装
        /// </summary>
        /// <param name="platform"></param>
        /// <returns></returns>
        public bool IsPlatformInstalled(Platform platform)
        {
            return LoginSubService.IsPlatformInstalled(platform);
        }

        public void _OnLogin(Platform platform)
        {
            if (isSwitchToLoginPlatform)
            {
                return;
            }
            isSwitchToLoginPlatform = true;

            Platform loginPlatform = platform;

            bool isInstalled = LoginSubService.IsPlatformInstalled(platform);
            if (!isInstalled)
            {
                if (curPlatform == Platform.Wechat)
                {
                    Log.LogD("platform{0} is not installed!", platform);
                    isSwitchToLoginPlatform = false;

                    Log.LogD("call apollo qr login");
                    loginPlatform = Platform.Wechat;
                }
                else if (curPlatform == Platform.QQ)
                {
                    Log.LogD("platform{0} is not installed! trying to load webview", platform);
                }
                else
                {
                    Log.LogD("platform{0} is not installed!", platform);
                    isSwitchToLoginPlatform = false;

                    PlatformNotInstalledEventArg arg;
                    arg.Platform = platform;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformNotInstalled, arg);
                    return;
                }
            }

            // 第一次调用 Login()
            if (!isLoginEventHandlerRegistered)
            {
                isLoginEventHandlerRegistered = true;
                LoginSubService.RegisterLoginLogin(_OnLoginEvent);
            }
            Log.LogD("call apollo login loginPlatform = {0}" , loginPlatform);
            LoginSubService.Login(loginPlatform);
        }

        /// <summary>
        /// 当平台调用会回应此事件
        /// </summary>
        /// <param name="loginResult"></param>
        /// <param name="loginfo"></param>
        public void _OnLoginEvent(PlatformResult loginResult, AccountInfo loginfo)
        {
            Log.LogD("OnLoginEvent called");
            isSwitchToLoginPlatform = false;
            if (LoginSubService != null)
            {
                if (loginResult != PlatformResult.MsdkErrorInProgress)
                {
                    LoginSubService.UnRegisterLoginLogin();
                    isLoginEventHandlerRegistered = false;
                }
                 
            }
            else
            {
                Log.LogD("accountService == null");
            }
            
            if (loginResult == PlatformResult.Success)
            {
                if(loginfo!=null){
                    PlatformLoginSuccessEventArg arg;
                    arg.LoginInfo = loginfo;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginSuccess,arg);
                    QueryMySnsInfo();
                }
                
            }
            else if (loginResult == PlatformResult.UserCancel)
            {
                Log.LogD("Login Fail. User cancel");
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginCanceled);
            }
            else
            {
                Log.LogD("Login Fail. Error code is {0}", loginResult);
                PlatformLoginFailedEventArg arg;
                arg.result = loginResult;
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginFailed, arg);
            }
        
        }

        public void RegisterQuickLoginHandler(LoginQuickLoginNotify callback)
        {
            LoginSubService.SetQuickLoginNotify(callback);
        }

        public bool IsBootFromCenter()
        {
            if (StartPlatformClient != EnumPlayerExtraIdentStat.EnumPlayerExtraIdentStatNone)
            {
                return true;
            }
            return false;
        }

        public PlatformWakeupInfo GetApolloWakeupInfo()
        {
            return _apolloWakeupInfo;
        }

        /// <summary>
        /// 拉起回调
        /// </summary>
        /// <param name="wakeupInfo"></param>
        public void QuickLoginDone(PlatformWakeupInfo wakeupInfo)
        {
            Log.LogD(string.Format("QuickLoginDone: state:{0},OpenId:{1},MediaTagName:{2}, Lang:{3}, Country:{4}, MessageExt:{5}",
                wakeupInfo.state, wakeupInfo.OpenId, wakeupInfo.MediaTagName, wakeupInfo.Lang, wakeupInfo.Country, wakeupInfo.MessageExt));
            bool QQGCPerson = false;
            if (wakeupInfo.ExtensionInfo != null)
            {
                for (int Index = 0; Index < wakeupInfo.ExtensionInfo.Count; Index++)
                {
                    Log.LogD(string.Format("QuickLoginDone Key:{0}, Value:{1}", wakeupInfo.ExtensionInfo[Index].Key, wakeupInfo.ExtensionInfo[Index].Value));
                    if (wakeupInfo.ExtensionInfo[Index].Key == "launchfrom" && wakeupInfo.ExtensionInfo[Index].Value == "sq_gamecenter")
                    {
                        QQGCPerson = true;
                    }
                }

            }
            if (QQGCPerson)
            {
                Log.LogD("quickLoginQQ tequan");
                StartPlatformClient = EnumPlayerExtraIdentStat.EnumPlayerExtraIdentStatMobileQQGC;
            }
            if (!string.IsNullOrEmpty(wakeupInfo.OpenId) && wakeupInfo.MessageExt.Equals("WX_GameCenter"))
            {
                Log.LogD("quickLoginweixin tequan");
                StartPlatformClient = EnumPlayerExtraIdentStat.EnumPlayerExtraIdentStatWeChatGC;
            }

            var accountInfo = new AccountInfo();
            LoginSubService.GetRecord(ref accountInfo);
            Log.LogD(string.Format("AccountOpenId = {0}, WakeupOpenId = {1}", accountInfo.OpenId, wakeupInfo.OpenId));
            if (CheckDifferentOpenIDLogin(wakeupInfo.OpenId, accountInfo.OpenId, wakeupInfo.Platform))
            {
                StartPlatformClient = EnumPlayerExtraIdentStat.EnumPlayerExtraIdentStatNone;
            }

            _apolloWakeupInfo = wakeupInfo;


            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_WakeupInfoNotify);
        }

        private bool CheckDifferentOpenIDLogin(string wakeupOpenID, string accountOpenID, Platform Platform)
        {
            if (!string.IsNullOrEmpty(wakeupOpenID) && !string.IsNullOrEmpty(accountOpenID) && !string.Equals(wakeupOpenID, accountOpenID))
            {
                Singleton<UICommonService>.GetInstance().ShowMsgBox(
                   string.Empty,
                   "此帐号与当前游戏登录帐号不一致，是否切换该帐号登录？",
                   UIMsgBoxStyle.ConformAndCancel,
                   DiffAccountDelegate,
                   null,
                   null,
                   Platform);
                return true;
            }
            return false;
        }

        public bool DiffAccountDelegate(uint msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData)
        {
            if (clickIndex == UIMsgBoxClickIndex.Confirm)
            {
                curPlatform = (Platform)usrData;
                //切换账号
                if (curPlatform == Platform.Wechat)
                {
                    Logout();
                }
                if (!SwitchUser(true))
                {
                    Log.LogD("DiffAccountDelegate SwitchUser true  failed!");
                }

                if (curPlatform == Platform.Wechat)
                {
                    Login(curPlatform, 0, null);
                }

                Boot.Logout = true;
            }
            else
            {
                if (!SwitchUser(false))
                {
                    Log.LogD("DiffAccountDelegate SwitchUser false  failed!");
                }
            }
            return true;
        }
        public bool SwitchUser(bool chg)
        {
            if (chg == true)
            {
                return LoginSubService.SwitchUser(true);
            }
            return LoginSubService.SwitchUser(false);
        }
		/// <summary>
        /// IApolloServiceLogic.GetRecord
        /// </summary>
        /// <returns></returns>
        public string GetRecordStr()
        {
            AccountInfo account = new AccountInfo();
			
            if (LoginSubService == null)
            {
                Log.LogD("accountService == null");
                return "accountService == null";
            }
            PlatformResult result = LoginSubService.GetRecord(ref account);
            if (result == PlatformResult.Success)
            {
                Log.LogD("GetRecord Success");
                return GetAccountInfoStr(ref account);
            }
			
            Log.LogD("GetRecord result is {0}", result);
			return string.Empty;
        }

        public string GetAccountInfoStr(ref AccountInfo info)
        {
            string sinfo = "===== Account Info =====\n";
            sinfo += string.Format("OpenId:{0}\n", info.OpenId);
            sinfo += string.Format("Pf:{0}\n", info.Pf);
            sinfo += string.Format("PfKey:{0}\n", info.PfKey);
            sinfo += string.Format("Platform:{0}\n", info.Platform);
            sinfo += "TokenList Begin:\n";
            for (int i = 0; i < info.TokenList.Count; ++i)
            {
                Token token = info.TokenList[i];
                sinfo += string.Format("{0}:{1}\n", token.Type, token.Value);
            }
            sinfo += "TokenList End:\n";
            sinfo += "===== Account Info =====";
            return sinfo;
        }

        public void SetCustomOpenId(string customOpenId)
        {
            CustomOpenId = customOpenId;
        }
        /// <summary>
        /// IApolloServiceLogic.GetRecord
        /// 
        /// 当refreshToken为无意义(false) 平台返回的登录态可能过期
        /// 当refreshToken真实有效, 平台返回的登录态一定是有效的
        /// </summary>
        /// <returns></returns>
        public AccountInfo GetAccountInfo(bool refreshToken = false, bool failPrintErr = true)
        {
            AccountInfo info = new AccountInfo();
            if(curPlatform == Platform.None)
            {
                info.OpenId = CustomOpenId;
                info.Platform = Platform.None;
                return info;
            }

            PlatformResult result = LoginSubService.GetRecord(ref info);
            if (result == PlatformResult.Success)
            {
                if (curPlatform != info.Platform)
                {
                    curPlatform = info.Platform;
                }

                return info;
            }

            // 请求的token不够新 , 需要刷新
            if (result == PlatformResult.TokenInvalid
                && info != null
                && info.Platform == Platform.Wechat
                && refreshToken)
            {
                Log.LogE("try to refresh token");

                LoginSubService.RefreshAccessToken();
                return null;
            }

            if (failPrintErr)
            {
                string msg = string.Format("GetRecord Fail result is {0} current platform is {1}", result, info == null ? Platform.None : info.Platform);
                ApolloReportor.AddCrashMessage(msg);
            }

            return null;
        }
        
        /// <summary>
        /// 刷新acccessToken
        /// </summary>
        public void RefreshAccessToken()
        {
            if (curPlatform == Platform.Wechat)
            {
                LoginSubService.RegisterLoginLogin(_OnRefreshAccessTokenForAndroidEvent);
                {
                    LoginSubService.RefreshAccessToken();
                }
            }
        }

        /// <summary>
        /// 刷新access登陆回应回调 安卓端走login接口  ios走单独回掉 _OnRefreshAccessTokenEvent
        /// </summary>
        /// <param name="result"></param>
        /// <param name="loginfo"></param>
        public void _OnRefreshAccessTokenForAndroidEvent(PlatformResult result, AccountInfo loginfo)
        {
               Log.LogD(string.Format("_OnRefreshAccessTokenForAndroidEvent ret : {0}",result));

            LoginSubService.UnRegisterLoginLogin();
            if (result == PlatformResult.Success)
            {
                AccountInfo info = GetAccountInfo();
                if (info != null)
                {
                    PlatformLoginSuccessEventArg arg = new PlatformLoginSuccessEventArg();
                    arg.LoginInfo = info;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginSuccess, arg);
                }
            }

        }

        /// <summary>
        /// 刷新access登陆回应回调 iOS平台独有
        /// </summary>
        /// <param name="result"></param>
        /// <param name="tokenList"></param>
        public void OnRefreshAccessTokenEvent(PlatformResult result,List<Token> tokenList)
        {
            Log.LogD("OnRefreshAccessTokenEvent called");
            Log.LogD("refresh token rs:{0}", result);

            if (result == PlatformResult.Success)
            {
                AccountInfo info = GetAccountInfo();
                if (info != null)
                {
                    PlatformLoginSuccessEventArg arg;
                    arg.LoginInfo = info;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.PlatformLoginSuccess,arg);
                }
            }
            else if (tokenList != null)
            {
                for (int i = 0; i < tokenList.Count; ++i)
                {
                    Log.LogD("token list {0}:{1}:{2}", tokenList[i].Type, tokenList[i].Value, tokenList[i].Expire);
                }
            }
            else
            {
                Log.LogD("refresh token list is null!");
            }
        }
        #endregion


        #region misc

      
        public void EnableBugly()
        {
            MSDKCrash.InitCrash();
            MSDKCrash.SetCrashCallback();
            MSDKCrash.CrashBaseRetEvent += OnCrashBaseRetEvent;
            BuglyAgent.ConfigCrashReporter(2, 4);
            BuglyAgent.EnableExceptionHandler();
            BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogException);
            BuglyAgent.SetLogCallbackExtrasHandler(ApolloReportor.OnCrashExtraMessageHandler);
        }

        public void ReportCatchExcption(Exception e)
        {
            BuglyAgent.ReportException(e,string.Empty);
        }

        public string OnCrashBaseRetEvent(MSDKBaseRet baseRet)
        {
            if (baseRet.MethodNameId == (int)EnumCrashBaseInfoInterface.EnumCrashGetLogInfoID)
            {
                return string.Empty;
            }

            if (baseRet.MethodNameId == (int)EnumCrashBaseInfoInterface.EnumCrashGetAllLogInfoID)
            {
                return MsdkLog.GetInstance().GetLog();
            }

            return string.Empty;
        }
      
        public void OpenUrl(string strUrl)
        {
            ICommonSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetCommonSubService();
            if (api != null)
            {
                api.OpenUrl(strUrl);
            }
        }

        public void OpenWebViewWithJson(string json)
        {
            ICommonSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetCommonSubService();
            if (api != null)
            {
                api.OpenWebViewWithJson(json);
            }
        }
        public void ReportPrajna(string serialNumber)
        {
            ICommonSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetCommonSubService();
            if (api != null)
            {
                api.ReportPrajna(serialNumber);
            }
        }

        public string GetEncodeUrl(string url)
        {
            ICommonSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetCommonSubService();
            if (api != null)
            {
                return api.GetEncodeUrl(url);
            }
            return string.Empty;
        }

        public void GetNoticeData(NoticeQueryParam param, HandleNoticeQueryResult callBack)
        {
            try
            {
                INoticeSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetNoticeSubService();
                if (api != null)
                {
                    api.GetNoticeData(param, callBack);
                }
            }
            catch (Exception e)
            {
                Log.LogE("Error In GetNoticeData, {0}", e.Message);
            }
        }
        #endregion

        #region pay
        public bool InitPay()
        {
            if (isPayInitilized)
                return true;
            if (!PayEnabled)
                return false;

            var acntInfo = GetAccountInfo();
            if (acntInfo == null)
                return false;

            Log.LogD("ApolloService InitPay");
            IPaySubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetPaySubService();
            if (api != null)
            {
                var ZoneId = GetZoneId();
                var goodzoneID = "1";
                PayInitParam initPara = new PayInitParam();
                initPara.InitReq.offerId = OfferID;
                initPara.InitReq.openId = acntInfo.OpenId;
                initPara.InitReq.zoneId = goodzoneID;
                initPara.InitReq.pf = QuarenoMidasPf;

                var logicworldId = -9999;
                var lua = MonoSingleton<LuaService>.GetInstance().LuaFramework;
                if (lua != null)
                    logicworldId = lua.QueryLogicWorldId();
                else
                    Log.LogE("InitPay No LuaFramework");
                
                initPara.InitReq.goodsZoneId = logicworldId.ToString();

                initPara.IDC = IdcOverSea;
                initPara.Env = EnvOverSea;
                initPara.IdcInfo = IdcInfoOverSea;
                initPara.CallBack = OnPaySvrCallBack;

                Log.LogD("ApolloService InitPay {0}, {1}, {2}, {3}, {4}, {5}, {6}"
                    , initPara.InitReq.offerId, initPara.InitReq.openId, initPara.InitReq.zoneId
                    , initPara.InitReq.pf, initPara.InitReq.goodsZoneId, initPara.IDC, initPara.Env);

                api.EnableLog(PayEnableLog == 1);
                if (api.InitPay(initPara))
                {
                    Log.LogD("Init Pay Success");
                    isPayInitilized = true;
                    return true;
                }
                else
                {
                    Log.LogE("Init Pay Failed");
                    return false;
                }
            }
            return false;
        }

        public void Pay(uint num, string pid, Dictionary<string, string> userInfo)
        {
            Log.LogD("ApolloService Quareno Pay");

            if (!InitPay())
            {
                EventDeclare.BoolEventArg arg = new EventDeclare.BoolEventArg();
                arg.ParamBool = false;
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayItemBack, arg);
                return;
            }
 
            IPaySubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetPaySubService();
            if (api != null)
            {
                var ZoneId = GetZoneId();
                var goodzoneID = ZoneId.ToString();
                PayParam para = new PayParam();
                
                var loginAccount = GetAccountInfo();
                if (loginAccount == null)
                {
                    return;
                }

                Midas.UnityPay.APMidasCartBuyRequest req = new Midas.UnityPay.APMidasCartBuyRequest();
                // base info
                req.openId = loginAccount.OpenId;
                req.offerId = OfferID;
                req.zoneId = goodzoneID;
                req.pf = QuarenoMidasPf;

                var logicworldId = -9999;
                var lua = MonoSingleton<LuaService>.GetInstance().LuaFramework;
                if (lua != null)
                    logicworldId = lua.QueryLogicWorldId();
                else
                    Log.LogE("Pay No LuaFramework");
                req.goodsZoneId = logicworldId.ToString();

                req.country = OverSeaCurContry;
                req.currencyType = OverSeaCurCurrency;
                req.payChannel = OverSeaPayChannel;

                req.appExtends = CommTools.Map2String(userInfo);
                Log.LogD("Pay appextends", req.appExtends);

                // pay info
                req.productId = pid;
                para.PayRequest = req;
                Log.LogD("ApolloService Quareno Pay {0} {1} {2} {3} {4} {5} {6} {7} {8} {9}"
                    , req.openId, req.offerId, req.zoneId, req.pf, req.goodsZoneId
                    , req.country, req.currencyType, req.payChannel, req.appExtends, req.productId);

                if (!api.Pay(para))
                {
                    Log.LogE("Pay Failed");
                    EventDeclare.BoolEventArg arg = new EventDeclare.BoolEventArg();
                    arg.ParamBool = false;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayItemBack, arg);
                }
            }
            else
            {
                EventDeclare.BoolEventArg arg = new EventDeclare.BoolEventArg();
                arg.ParamBool = false;
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayItemBack, arg);
                return;
            }
        }

		public void PayDirectly(string offerId,string payUrl, string productId,string payItem, string zoneId="1", Dictionary<string, string> userInfo = null)
        {
            Log.LogD("ApolloService Quareno PayDirectly");
			
            if (!InitPay())
            {
                EventDeclare.BoolEventArg arg = new EventDeclare.BoolEventArg();
                arg.ParamBool = false;
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayItemBack, arg);
                return;
            }
 
            IPaySubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetPaySubService();
            if (api != null)
            {
                PayParam para = new PayParam();
                
                var loginAccount = GetAccountInfo();
                if (loginAccount == null)
                {
                    EventDeclare.BoolEventArg failArg = new EventDeclare.BoolEventArg();
                    failArg.ParamBool = false;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayItemBack, failArg);
                    return;
                }
                Midas.UnityPay.APMidasCartBuyRequest req = new Midas.UnityPay.APMidasCartBuyRequest();
                // base info
                req.openId = loginAccount.OpenId;
                req.offerId = offerId;
                req.zoneId = zoneId;
                req.pf = QuarenoMidasPf;
                req.goodsZoneId = zoneId;

                req.country = OverSeaCurContry;
                req.currencyType = OverSeaCurCurrency;
                req.payChannel = OverSeaPayChannel;

                if (userInfo != null)
                {
                    req.appExtends = CommTools.Map2String(userInfo);
                }
                Log.LogD("Pay appextends", req.appExtends);
                // pay info
                req.productId = productId;
                para.PayRequest = req;
                Log.LogD("ApolloService Quareno PayDirectly {0} {1} {2} {3} {4} {5} {6} {7} {8} {9}"
                    , req.openId, req.offerId, req.zoneId, req.pf, req.goodsZoneId
                    , req.country, req.currencyType, req.payChannel, req.appExtends, req.productId);

                if (!api.Pay(para))
                {
                    Log.LogE("Pay Failed");
                    EventDeclare.BoolEventArg arg = new EventDeclare.BoolEventArg();
                    arg.ParamBool = false;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayItemBack, arg);
                }
            }
            else
            {
                EventDeclare.BoolEventArg arg = new EventDeclare.BoolEventArg();
                arg.ParamBool = false;
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayItemBack, arg);
                return;
            }
			
        }

        public void GetPayMarketInfo()
        {
            Log.LogD("ApolloService GetPayMarketInfo");
            if (!InitPay())
            {
                EventDeclare.ApolloPayMarketBackArg arg = new EventDeclare.ApolloPayMarketBackArg();
                arg.IsSuccess = false;
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayMarketBack, arg);
                return;
            }

            IPaySubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetPaySubService();
            if (api != null)
            {
                PayGetInfoParam param = new PayGetInfoParam();

                int worldId = GetZoneId();
                var zoneId = worldId.ToString();
                
                var loginAccount = GetAccountInfo();
                if (loginAccount == null)
                {
                    EventDeclare.ApolloPayMarketBackArg failArg = new EventDeclare.ApolloPayMarketBackArg();
                    failArg.IsSuccess = false;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayMarketBack, failArg);
                    return;
                }
                MidasUnityPay.APMidasGameRequest req = new MidasUnityPay.APMidasGameRequest();
                // base info
                req.openId = loginAccount.OpenId;
                req.offerId = OfferID;
                req.zoneId = zoneId;
                req.pf = QuarenoMidasPf;
                req.country = OverSeaCurContry;
                req.currencyType = OverSeaCurCurrency;
                req.payChannel = OverSeaPayChannel;

                param.PayRequest = req;
                param.Type = OverSeaGetProductInfoType;
                Log.LogD("ApolloService Quareno GetPayMarketInfo {0} {1} {2} {3} {4} {5} {6}"
                    , req.openId, req.offerId, req.zoneId, req.pf
                    , req.country, req.currencyType, req.payChannel);

                if (!api.GetInfo(param))
                {
                    Log.LogE("GetPayMarketInfo Failed");
                    EventDeclare.ApolloPayMarketBackArg arg = new EventDeclare.ApolloPayMarketBackArg();
                    arg.IsSuccess = false;
                    Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayMarketBack, arg);
                }
            }
            else
            {
                EventDeclare.ApolloPayMarketBackArg arg = new EventDeclare.ApolloPayMarketBackArg();
                arg.IsSuccess = false;
                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.ApolloPayMarketBack, arg);
                return;
            }

        }
        public void OnPaySvrCallBack(PayCallBackParam parma)
        {

            if (parma == null)
            {
                Log.LogD("OnPaySvrCallBack PayCallBackParam Null");
                return;
            }

            switch (parma.Type)
            {
                case BrivanixPayCallBackType.InitCallBack:
                    break;
                case BrivanixPayCallBackType.GetProductCallBack:
                    
                    break;
                case BrivanixPayCallBackType.PayCallBack:
                  
                    break;
                case BrivanixPayCallBackType.ReprovideCallBack:
                    // QQ支付和微信支付平台修复非会员和会员的支付顺序问题隔离开始
                    break;
                case BrivanixPayCallBackType.GetInfoCallBack:
                    // QQ支付和微信支付平台修复非会员和会员的支付顺序问题隔离开始
                    break;
                case BrivanixPayCallBackType.LoginExpiredCallBack:
                    // QQ支付和微信支付平台修复非会员和会员的支付顺序问题隔离结果反馈
                   break;
                default:
                    Log.LogE("OnPaySvrCallBack Unknow Type {0}", parma.Type);
                    break;
            }
            Log.LogD("OnPaySvrCallBack Type {0}", parma.Type);
            EventDeclare.BrivanixMidasCallBackArg arg = new EventDeclare.BrivanixMidasCallBackArg();
            arg.Type = parma.Type;
            arg.PayResponse = parma.PayResponse;
            if(parma.Result != null)
                arg.Init(parma.Result);

            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.BrivanixMidasCallBack, arg);
        }

        #endregion


        #region Sns

        /// <summary>
        /// 初始化回调
        /// </summary>
        public void InitCallback()
        {
            if (!_isInitedSns)
            {
                ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
                if (api == null)
                {
                    Log.LogE("GetSnsSubService (ApolloServiceType.Sns===null");
                    return;
                }
                api.RegisterSnsShareResponse(OnSnsShareResponse);
                api.RegisterQueryGroupResponse(OnQueryGroupInfoNotify);                     //第三方群信息
                api.RegisterCreateWXGroupNotifyHandle(OnCreateWXGroupNotify);
                api.RegisterJoinWXGroupNotifyHandle(OnJoinWXGroupNotify);
                api.RegisterCreateGroupCodeV2NotifyHandle(OnCreateGroupCodeV2Notify);      //创建第3方群回调
                api.RegisterGetGroupCodeV2NotifyHandle(OnGetGroupCodeV2Notify);
                api.RegisterQueryQQGroupInfoV2NotifyHandle(OnQueryQQGroupInfoV2Notify);
                api.RegisterJoinGroupCodeV2NotifyHandle(OnJoinGroupCodeV2Notify);

                ICommonSubService api2 = Singleton<PlatformService.PlatformService>.GetInstance().GetCommonSubService();
                if (api2 == null)
                {
                    return;                   
                }
                api2.RegisterPlatformWebviewNotifyHandle(OnWebviewNotify);
                


                _isInitedSns = true;
            }
        }

        public void OnWebviewNotify(int flag, string desc, PlatformWebviewNotifyUsrInfo usrInfo)
        {
            Log.LogD(string.Format("OnWebviewNotify flag = {0}, desc = {1}", flag, desc));
            EventDeclare.WebViewNtfArg arg = new EventDeclare.WebViewNtfArg();
            arg.flag = flag;
            arg.desc = desc;
            arg.usrInfo = usrInfo;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_WebView_Notify,arg);
        }

        /// <summary>
        /// 分享结果回调
        /// </summary>
        /// <param name="shareResponseInfo"></param>
        public void OnSnsShareResponse(PlatformShareResult shareResponseInfo)
        {
            EventDeclare.ShareResponseArg arg = new EventDeclare.ShareResponseArg();
            arg.shareResult = shareResponseInfo;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_ShareNotify, arg);
        }

        //从用户A发送到用户B请求，请求B安装并玩游戏,也就是以 好友A 的名字发送心跳给 B 好友
        public void ShareSendHeart(string openId, string title, string desc, string extInfo)
        {
            if (!IsPlatformInstalled(CurPlatform))
            {             
                Log.LogE("ShareSendHeart Error,PlatForm Is Not Install");
                return;
            }

  
            ISnsSubService snsApi = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (snsApi == null)
            {
                return;
            }
            
            if (curPlatform == Platform.QQ)
            {
                AccountInfo playInfo = GetAccountInfo();
                if (playInfo == null)
                {
                    return;
                }
                string targetUrl = string.Format("https://gamecenter.qq.com/gcjump?appid={0}&pf=invite&from=androidqq&plat=qq&originuin=",
                                                QQAppID) + playInfo.OpenId + "&ADTAG=gameobj.msg_heart";
                string imgUrl = string.Format("{0}?{1}",
                                               Localize.GetString("ApolloShare_PicUrl"),
                                               UnityEngine.Random.Range(int.MinValue, int.MaxValue));
                snsApi.SendToQQGameFriend(new SendQQGameFriendInfo()
                {
                    act = (int)PlatformShareScene.QZone,
                    fopenid = openId,
                    title = title,
                    summary = desc,
                    targetUrl = targetUrl,
                    imgUrl = imgUrl,
                    previewText = title,
                    gameTag = "MSG_HEART_SEND",
                    msdkExtInfo = extInfo
                });

            }
            else
            {
                snsApi.SendToWXGameFriend(new SendWXGameFriendInfo()
                {
                    fOpenId = openId,
                    title = title,
                    description = desc,
                    mediaId = string.Empty,
                    messageExt = "messageExt",
                    mediaTagName = "MSG_heart_send",
                    msdkExtInfo = extInfo
                });
            }
        }


        /// <summary>
        /// 请求得到反馈可以使用
        /// </summary>
        public void ShareToSpecificFriend(string openId, string title, string desc, string mediaTagName, string extInfo, string pic_url)
        {
            if (!IsPlatformInstalled(CurPlatform))
            {
                Log.LogE("ShareSendHeart Error,PlatForm Is Not Install");
                return;
            }
            if (string.IsNullOrEmpty(openId))
            {
                return;
            }
            Log.LogD(string.Format("ShareToFriend1-->openid:{0}-->", openId));
            ISnsSubService snsApi = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (snsApi == null)
            {
                Log.LogE("IApollo.Instance.GetService(ApolloServiceType.Sns) == null");
                return;
            }

            if (curPlatform == Platform.QQ)
            {

                AccountInfo playInfo = GetAccountInfo();
                if (playInfo == null)
                {
                    return;
                }
                string targetUrl = string.Format("https://gamecenter.qq.com/gcjump?appid={0}&pf=invite&from=androidqq&plat=qq&originuin=",
                                           QQAppID) + playInfo.OpenId + "&ADTAG=gameobj.msg_invite&gamedata=" + extInfo;

                if(string.IsNullOrEmpty(pic_url))
                    pic_url = string.Format("{0}?{1}",
                                               Localize.GetString("ApolloShare_PicUrl"),
                                               UnityEngine.Random.Range(int.MinValue, int.MaxValue));
                else
                    pic_url = string.Format("{0}?{1}",
                                               pic_url,
                                               UnityEngine.Random.Range(int.MinValue, int.MaxValue));

                snsApi.SendToQQGameFriend(new SendQQGameFriendInfo()
                {
                    act = (int)PlatformShareScene.QZone,
                    fopenid = openId,
                    title = title,
                    summary = desc,
                    targetUrl = targetUrl,
                    imgUrl = pic_url,
                    previewText = title,
                    gameTag = mediaTagName,
                    msdkExtInfo = extInfo
                });

            }
            else
            {
                snsApi.SendToWXGameFriend(new SendWXGameFriendInfo()
                {
                    fOpenId = openId,
                    title = title,
                    description = desc,
                    mediaId = string.Empty,
                    messageExt = "messageExt",
                    mediaTagName = mediaTagName,
                    msdkExtInfo = extInfo
                });
            }
        }

        /// <summary>
        /// 分享邀请
        /// </summary>
        /// <param name="title"></param>
        /// <param name="desc"></param>
        /// <param name="extInfo"></param>
        public void ShareToInviteFriend(string title, string desc, string extInfo, string thumbPath)
        {
            if (!IsPlatformInstalled(CurPlatform))
            {
                Log.LogE("ShareToInviteFriend Error,PlatForm Is Not Install");
                return;
            }
            ISnsSubService snsApi = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (snsApi == null)
            {
                Log.LogE("ApolloServiceType.Sns is null");
                return;
            }

            if (curPlatform == Platform.QQ)
            {
				AccountInfo playInfo = GetAccountInfo();
				if(playInfo == null){
				   return;
				}
                string targetUrl = string.Format("https://gamecenter.qq.com/gcjump?appid={0}&pf=invite&from=androidqq&plat=qq&originuin=",
                                            QQAppID) + playInfo.OpenId + "&ADTAG=gameobj.msg_invite&gamedata=" + extInfo;
                string imgUrl = string.Format("{0}?{1}",
                                           Localize.GetString("ApolloShare_InvitePicUrl"),
                                           UnityEngine.Random.Range(int.MinValue, int.MaxValue));

                snsApi.SendToQQ(new SendQQInfoAndroid()
                {
                    scene = PlatformShareScene.QSession,
                    title = title,
                    desc = desc,
                    url = targetUrl,
                    thumbImageUrl = imgUrl
                });
            }
            else
            {
                byte[] thumbImgData = LoadThumbImgData(thumbPath);
                if (thumbImgData == null)
                {
                    return;
                }
                int thumbDataLen = thumbImgData.Length;
                snsApi.SendToWeixin(new SendWXInfo
                {
                    title = title,
                    desc = desc,
                    mediaTagName = "MSG_INVITE",
                    thumbImgData = thumbImgData,
                    thumbDataLen = thumbDataLen,
                    extInfo = extInfo
                });
            }
        }

        public void ShareToWithUrl(string title, string desc, string url, string thumbPath)
        {
            if (!IsPlatformInstalled(CurPlatform))
            {
                Log.LogE("ShareToInviteFriend Error,PlatForm Is Not Install");
                return;
            }
            ISnsSubService snsApi = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (snsApi == null)
            {
                Log.LogE("ApolloServiceType.Sns is null");
                return;
            }

            if (curPlatform == Platform.QQ)
            {
                string imgUrl = string.Format("{0}?{1}",
                                           Localize.GetString("ApolloShare_InvitePicUrl"),
                                           UnityEngine.Random.Range(int.MinValue, int.MaxValue));

                snsApi.SendToQQ(new SendQQInfoAndroid()
                {
                    scene = PlatformShareScene.QSession,
                    title = title,
                    desc = desc,
                    url = url,
                    thumbImageUrl = imgUrl
                });
            }
            else
            {
                byte[] thumbImgData = LoadThumbImgData(thumbPath);
                if (thumbImgData == null)
                {
                    return;
                }
                int thumbDataLen = thumbImgData.Length;
                snsApi.SendToWeixinWithUrl(new SendWXInfoWithUrl
                {
                    aScene = PlatformShareScene.QSession,
                    title = title,
                    desc = desc,
                    url = url,
                    mediaTagName = "MSG_INVITE",
                    imageData = thumbImgData,
                    imageDataLen = thumbDataLen,
                    messageExt = string.Empty
                });
            }
        }


        /// <summary>
        /// 加载分享用的缩略图数据
        /// </summary>
        /// <param name="thumbPath"></param>
        /// <returns></returns>
        public byte[] LoadThumbImgData(string thumbPath)
        {
            if (string.IsNullOrEmpty(thumbPath))
            {
                thumbPath = "Apollo/AppIconPngData.bytes";
            }

            BaseAsset asset = Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(thumbPath, (int)ResType.BIN);
            if (asset == null || asset.Resource == null || asset.Resource.Content == null)
            {
                Log.LogE("Load share icon failed.");
                return null;
            }
            var bin = asset.Resource.Content as BinaryObject;

            if (bin == null)
            {
                Log.LogE("LoadThumbImgData Error,AppIconPngData Is Null");
                return null;
            }
            
            byte[] datas = bin.m_data;
            
            if (datas == null)
            {
                Log.LogE("LoadThumbImgData Error,AppIconPngData Is Null2");
                return null;
            }
            Singleton<AssetService.AssetService>.GetInstance().Unload(asset);
            return datas;
        }

        /// <summary>
        /// 分享给其他人
        /// </summary>
        /// <param name="texture"></param>
        /// <param name="isFriendCircle"></param>
        public bool ShareImgToFriend(Texture texture, bool isFriendCircle, string messageExt = "", string messageAction = "")
        {
            if (null == texture)
            {
                return false;
            }

            Texture2D tex2d = texture as Texture2D;
            if (null == tex2d)
            {
                Log.LogE("Failed to cast texture to texture2D.");
                return false;
            }

            byte[] imgData = tex2d.EncodeToPNG();

            if (imgData == null)
            {
                return false;
            }

            return ShareImgToFriend(imgData, imgData.Length, isFriendCircle, messageExt, messageAction);
        }

        public bool ShareImgToFriend(byte[] imgData, int imgLength, bool bIsShareToFriendCircle = true, string messageExt = "", string messageAction = "")
        {
            if (!IsPlatformInstalled(CurPlatform))
            {
                Log.LogE("ShareToFriend Error,PlatForm Is Not Install");
                return false;
            }

            Log.LogD("ShareImgToFriend");
            ISnsSubService snsApi = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (snsApi == null)
            {
                Log.LogE("ApolloServiceType.Sns is null");
                return false;
            }

            if (curPlatform == Platform.QQ)
            {
                PlatformShareScene scene;
                if (bIsShareToFriendCircle)
                    scene = PlatformShareScene.QZone;
                else
                    scene = PlatformShareScene.QSession;

                string imgFilePath = string.Format("{0}/ScreenShoot_{1:yyyyMMddHHmmss}.png",
                                                  Application.temporaryCachePath,
                                                  DateTime.Now);
                File.WriteAllBytes(imgFilePath, imgData);
                snsApi.SendToQQWithPhoto(new SendQQInfoWithPhotoAndroid()
                {
                    scene = scene,
                    imgFilePath = imgFilePath
                });
                return true;
            }
            else
            {
                PlatformShareScene scene;
                if (bIsShareToFriendCircle)
                    scene = PlatformShareScene.TimeLine;
                else
                    scene = PlatformShareScene.Session;

                snsApi.SendToWeixinWithPhoto(new SendWXInfoWithPhoto()
                {
                    aScene = scene,
                    mediaTagName = "MSG_SHARE_KURUSO_VALUE",
                    imageData = imgData,
                    imageDataLen = imgLength,
                    messageExt = messageExt,
                    messageAction = messageAction,
                });
                return true;
            }
        }

        /// <summary>
        /// 将Texture保存到手机相册
        /// </summary>
        /// <param name="texture"></param>
        public void SaveImgToLocalPhotosAlbum(Texture texture)
        {
            if (null == texture)
            {
                Log.LogE("texture is null.");
                return;
            }

            Texture2D tex2d = texture as Texture2D;
            if (null == tex2d)
            {
                Log.LogE("Failed to cast texture to texture2D.");
                return;
            }

            byte[] imgData = tex2d.EncodeToPNG();
            if (imgData == null)
            {
                Log.LogE("Encode png failed.");
                return;
            }

            Log.LogE("Not implements for android.");
        }

        public string GetMD5WithString(string sDataIn)
        {
            Assets.Plugins.Common.MD5 md5 = new Assets.Plugins.Common.MD5();
            byte[] hash = md5.Hash(sDataIn);
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 查询我的关系链信息
        /// </summary>
        public void QueryMySnsInfo()
        {
            _mySnsInfo = null;
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api != null)
            {
                api.QueryMyInfo(CurPlatform, OnRelationEvent);
            }
        }

        public void OnRelationEvent(PlatformRelation relation)
        {
            if (relation.Result == PlatformResult.Success && relation.Persons != null && relation.Persons.Count > 0)
            {
                _mySnsInfo = relation.Persons[0];

                Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.QueryMySnsInfoSucceed);
            }
        }

        /// <summary>
        /// 获取我的关系链信息
        /// </summary>
        public PlatformPerson GetMySnsInfo()
        {
            return _mySnsInfo;
        }
        /// <summary>
        /// 获取sns Service
        /// </summary>
        public ISnsSubService GetSnsService()
        {
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api == null)
            {
                Log.LogE("QueryQQGroupInfo Sns is null");
                return null;
            }
            return api;
        }

        /// <summary>
        /// 获取common Service
        /// </summary>
        public ICommonSubService GetCommonService()
        {
            ICommonSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetCommonSubService();
            if (api == null)
            {
                Log.LogE("GetCommonService is null");
                return null;
            }
            return api;
        }

        /// <summary>
        /// 第三方群信息响应
        /// </summary>
        /// <param name="groupRet"></param>
        public void OnQueryGroupInfoNotify(PlatformGroupResult groupRet)
        {
            PlatformArg arg = new PlatformArg();//消息吧参数
            arg.groupRet = groupRet;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_QueryGroupInfoNotify, arg);

        }

        public void OnCreateWXGroupNotify(PlatformGroupResult groupRet)
        {
            PlatformArg arg = new PlatformArg();//消息吧参数
            arg.groupRet = groupRet;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_CreateWXGroupNotify, arg);
        }

        public void OnJoinWXGroupNotify(PlatformGroupResult groupRet)
        {
            PlatformArg arg = new PlatformArg();//消息吧参数
            arg.groupRet = groupRet;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_JoinWXGroupNotify, arg);
        }

        /// <summary>
        /// 使用OpenSDK创建QQ群
        /// </summary>
        /// <param name="aGuildId">帮会唯一ID,要求string类型长度要小于20</param>
        /// <param name="aGuildName">帮会名称</param>
        /// <param name="aZoneId">大区Id</param>
        /// <param name="aRoleId">玩家角色ID</param>
        /// <param name="aNickName">玩家角色昵称</param>
        /// <param name="aPartition">第三方游戏的类型分区，如果没有可传0</param>
        /// <param name="aUserZoneId">玩家大区ID,如果大区和服务器是区分的，无法从aZoneId中获取玩家大区ID</param>
        /// <param name="aType">角色类型，0-国内，1-国外IOS，2-国外Android</param>
        /// <param name="aAreaId">战区</param>
        public void CreateQQGroupV2(string guildId, string guildName, string zoneId, string roleId, string nickName = "", string partition = "0",
            string userZoneId = "", string type = "0", string areaId = "0")
        {
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api == null)
            {
                return;
            }

            PlatformGameGuild guild = new PlatformGameGuild();
            guild.guildId = guildId;
            guild.guildName = guildName;
            guild.zoneId = zoneId;
            guild.roleId = roleId;
            guild.partition = partition;
            guild.userZoneId = userZoneId;
            guild.nickName = nickName;
            guild.type = type;
            guild.areaId = areaId;
            api.CreateQQGroupV2(guild);
        }

        public void OnCreateGroupCodeV2Notify(PlatformGroupResult groupRet)
        {
            PlatformArg arg = new PlatformArg();
            arg.groupRet = groupRet;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_CreateGroupV2Notify, arg);
        }

        /// <summary>
        /// 使用OpenSDK加入QQ群
        /// </summary>
        /// <param name="qqGroupId">QQ群ID</param>
        /// <param name="aGuildId">帮会唯一ID,要求string类型长度要小于20</param>
        /// <param name="aZoneId">大区Id</param>
        /// <param name="aRoleId">玩家角色ID</param>
        /// <param name="aNickName">玩家角色昵称</param>
        /// <param name="aPartition">第三方游戏的类型分区，如果没有可传0</param>
        /// <param name="aUserZoneId">玩家大区ID,如果大区和服务器是区分的，无法从aZoneId中获取玩家大区ID</param>
        /// <param name="aType">角色类型，0-国内，1-国外IOS，2-国外Android</param>
        /// <param name="aAreaId">战区</param>
        public void JoinQQGroupV2(string groupId, string guildId, string zoneId, string roleId, string nickName = "",
            string partition = "", string userZoneId = "", string type = "", string areaId = "")
        {
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api == null)
            {
                return;
            }

            PlatformGameGuild guild = new PlatformGameGuild();
            guild.guildId = guildId;
            guild.roleId = roleId;
            guild.zoneId = zoneId;
            guild.partition = partition;
            guild.userZoneId = userZoneId;
            guild.type = type;
            guild.areaId = areaId;
            api.JoinQQGroupV2(guild, groupId);
        }

        public void OnJoinGroupCodeV2Notify(PlatformGroupResult groupRet)
        {
            PlatformArg arg = new PlatformArg();
            arg.groupRet = groupRet;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_JoinGroupV2Notify, arg);
        }

        /// <summary>
        /// 使用OpenSDK针对QQ群进行查询
        /// </summary>
        /// <param name="qqGroupId">QQ群ID</param>
        public void QueryQQGroupInfoV2(string groupId)
        {
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api == null)
            {
                return;
            }
            api.QueryQQGroupInfoV2(groupId);
        }

        /// <summary>
        /// 查询群的群头像和群名称
        /// </summary>
        public void OnQueryQQGroupInfoV2Notify(PlatformGroupResult groupRet)
        {
            PlatformArg arg = new PlatformArg();
            arg.groupRet = groupRet;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_QueryGroupInfoNotify, arg);
        }

        /// <summary>
        /// 使用OpenSDK解除已有帮会绑定关系
        /// </summary>
        /// <param name="groupId">QQ群ID</param>
        /// <param name="guildName">帮会名称</param>
        /// <param name="aGuildId">帮会唯一ID,要求string类型长度要小于20</param>
        /// <param name="zoneId">大区ID，必填</param>
        /// <param name="aUserZoneId">玩家大区ID,如果大区和服务器是区分的，无法从zoneId中获取玩家大区ID</param>
        public void UnbindQQGroupV2(string guildId, string guildName, string zoneId, string userZoneId = "0")
        {
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api == null)
            {
                return;
            }
            PlatformGameGuild guild = new PlatformGameGuild();
            guild.guildId = guildId;
            guild.guildName = guildName;
            guild.zoneId = zoneId;
            guild.userZoneId = userZoneId;
            api.UnbindQQGroupV2(guild);
        }

        /// <summary>
        /// 使用OpenSDK创建QQ群
        /// </summary>
        /// <param name="groupId">QQ群ID</param>
        /// <param name="aGuildId">帮会唯一ID,要求string类型长度要小于20</param>
        /// <param name="zoneId">大区ID，必填</param>
        /// <param name="aRoleId">玩家角色ID，必填</param>
        /// <param name="aUserZoneId">玩家大区ID,如果大区和服务器是区分的，无法从zoneId中获取玩家大区ID</param>
        public void BindExistQQGroupV2(string groupId, string groupName, string guildId, string zoneId, string roleId, string userZoneId = "0")
        {
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api == null)
            {
                return;
            }
            PlatformGameGuild guild = new PlatformGameGuild();
            guild.guildId = guildId;
            guild.roleId = roleId;
            guild.zoneId = zoneId;
            guild.userZoneId = userZoneId;
            api.BindExistQQGroupV2(guild, groupId, groupName);
        }

        /// <summary>
        /// 使用OpenSDK重新生成帮会邀请码, 功能暂不提供，不用调用
        /// </summary>
        /// <param name="aGuildId">帮会唯一ID,要求string类型长度要小于20</param>
        /// <param name="aZoneId">大区Id</param>
        /// <param name="aType">角色类型，0-国内，1-国外IOS，2-国外Android</param>
        public void GetQQGroupCodeV2(string guildId, string zoneId, string type = "0")
        {
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api == null)
            {
                return;
            }
            PlatformGameGuild guild = new PlatformGameGuild();
            guild.guildId = guildId;
            guild.zoneId = zoneId;
            guild.type = type;
            api.GetQQGroupCodeV2(guild);
        }

        public void OnGetGroupCodeV2Notify(PlatformGroupResult groupRet)
        {
            PlatformArg arg = new PlatformArg();
            arg.groupRet = groupRet;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.SNS_GetGroupCodeV2Notify, arg);
        }

        /// <summary>
        /// 查询群关联的帮会
        /// </summary>
        /// <param name="groupId">QQ群ID</param>
        /// <param name="type">要查询的帮会类型，0-当前帮会类型，1-相反的帮会类型</param>
        public void QueryBindGuildV2(string groupId, int type = 0)
        {
            ISnsSubService api = Singleton<PlatformService.PlatformService>.GetInstance().GetSnsSubService();
            if (api == null)
            {
                return;
            }
            api.QueryBindGuildV2(groupId, type);
        }
        #endregion

        #region misc
        /// <summary>
        /// 获取截屏底图
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="camera"></param>
        /// <param name="depth"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public Texture2D GetCutSceneTexture(float scale = 1.0f, Camera camera = null, int depth= 0, int format= (int)RenderTextureFormat.Default)
        {
            RenderTexture render = GfxService.GetInstance().CaptureSynchronous(scale, camera, depth, format);

            if (null == render)
            {
                return null;
            }

            RenderTexture temp = RenderTexture.active;
            RenderTexture.active = render;

            //创建Texture对象, 参数 mipmaps指定这张图上 是否生成mipmap层。
            Texture2D texture = new Texture2D(render.width, render.height, TextureFormat.ARGB32, false);
            texture.ReadPixels(new Rect(0, 0, render.width, render.height), 0, 0);
            //提交Texture修改，存储至显存中
            texture.Apply();

            RenderTexture.active = temp;
            GfxService.GetInstance().ReleaseRenderTexture(render);

            return texture;
        }

        /// <summary>
        /// md5 signature
        /// </summary>
        /// <param name="orgsignature"></param>
        /// <returns></returns>
        public string CalcMd5(string orgsignature)
        {
            System.Security.Cryptography.MD5 md5Hash = new MD5CryptoServiceProvider();
            byte[] dataToHash = System.Text.Encoding.UTF8.GetBytes(orgsignature);
            byte[] dataHashed = md5Hash.ComputeHash(dataToHash);
            string sMd5Str = string.Empty;
            for (int i = 0; i < dataHashed.Length; i++)
            {
                sMd5Str += dataHashed[i].ToString("x2");
            }
            md5Hash.Clear();
            return sMd5Str;
        }

        public string ConvertToBase64String(string str)
        {
            var bytes_Str = System.Text.Encoding.UTF8.GetBytes(str);
            var result = System.Convert.ToBase64String(bytes_Str);
            
            return result;
        }

        /// <summary>
        /// 创建游戏IAP协议授权签名信息
        /// </summary>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public string CalcJoyClubCode(string jsonString)
        {
            try
            {
                var orgsign = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(jsonString));
                orgsign = orgsign.Replace("+", "-").Replace("/", "_").Replace("=", "");
                
                var newsignature = CalcMd5(orgsign + JoyClubKey);
                newsignature = newsignature.Replace("-", "").Substring(8, 16).ToLower();

                return orgsign + newsignature;
            }
            catch (Exception)
            {
                return string.Empty;
            }
            
        }

        public Texture2D CaptureCamera(Camera camera, Rect rect, Camera mainCamera)
        {
            //  参数分别为，宽度，高度，纵深精度[0, 32], rendertexture的编码.
            RenderTexture screenTexture = RenderTexture.GetTemporary(Screen.width, Screen.height, 24, RenderTextureFormat.ARGB32);
            if (mainCamera != null)
            {
                mainCamera.targetTexture = screenTexture;
                mainCamera.Render();
            }

            camera.targetTexture = screenTexture;
            camera.Render();


            RenderTexture.active = screenTexture;
            //  创建Texture对象，参数mipmaps指针这张图上是否生成 twe mipmap层.
            Texture2D screenShot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);

            screenShot.ReadPixels(rect, 0, 0);

            screenShot.Apply();

            if (mainCamera != null)
                mainCamera.targetTexture = null;
            camera.targetTexture = null;
            RenderTexture.active = null;
            RenderTexture.ReleaseTemporary(screenTexture);

            return screenShot;
        }

        public Texture2D Texture2DRotate90Degree(Texture2D sourceTexture)
        {
            if (sourceTexture == null)
                return null;

            int width = sourceTexture.width;
            int height = sourceTexture.height;

            Texture2D newTexture = new Texture2D(height, width, TextureFormat.RGB24, false);
            Color[] pixels = sourceTexture.GetPixels(0, 0, sourceTexture.width, sourceTexture.height);
            for (int i = 0; i < height; ++i)
            {
                for (int j = 0; j < width; ++j)
                {
                    var color = pixels[i * width + j];
                    newTexture.SetPixel(i, width - j - 1, color);
                }
            }
            newTexture.Apply();
            return newTexture;
        }

        #endregion

        #region www

        public void SendWWWRequest(string url, string postData, int callbackId, WWWForm form = null)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            MonoSingleton<CoroutinesService.CoroutinesService>.GetInstance().StartCoroutine(InternalSendWWWRequest(url, postData, callbackId, form));
        }

        public IEnumerator InternalSendWWWRequest(string url, string postValue, int callbackId, WWWForm form = null)
        {
            WWW www;
            if (form != null)
            {
                www = new WWW(url, form);
            }
            else
            {
                byte[] postBytes = null;
                if (!string.IsNullOrEmpty(postValue))
                {
                    postBytes = Encoding.UTF8.GetBytes(postValue.ToCharArray());
                }
                www = postBytes != null ? new WWW(url, postBytes) : new WWW(url);
            }
            yield return www;

            EventDeclare.WWWResponseArg arg = new EventDeclare.WWWResponseArg();
            arg.callbackId = callbackId;
            arg.error = www.error;
            arg.responsData = www.text;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.WWWResponse, arg);
            www.Dispose();
        }

        public void SendWWWRequestEx(string url, string postData, int callbackId, long callbackSubId, WWWForm form = null)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            MonoSingleton<CoroutinesService.CoroutinesService>.GetInstance().StartCoroutine(InternalSendWWWRequestEx(url, postData, callbackId, callbackSubId, form));
        }

        public IEnumerator InternalSendWWWRequestEx(string url, string postValue, int callbackId, long callbackSubId, WWWForm form = null)
        {
            WWW www;
            if (form != null)
            {
                www = new WWW(url, form);
            }
            else
            {
                byte[] postBytes = null;
                if (!string.IsNullOrEmpty(postValue))
                {
                    postBytes = Encoding.UTF8.GetBytes(postValue.ToCharArray());
                }
                www = postBytes != null ? new WWW(url, postBytes) : new WWW(url);
            }
            yield return www;

            EventDeclare.WWWResponseArgEx arg = new EventDeclare.WWWResponseArgEx();
            arg.callbackId = callbackId;
            arg.error = www.error;
            arg.responsData = www.text;
            arg.callbackSubId = callbackSubId;
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.WWWResponseEx, arg);
            www.Dispose();
        }

        #endregion
    }
}
