/*
 * Implements ILoginSubService over SuperSDK. Login and logout requests go out through
 * SuperSDK.Invoke. The results come back through the SuperSDK_CallBack hooks that Initialize sets
 * to AccountLoginHandle and AccountLoginOutHandle. One AccountInfo, created in Initialize, is
 * shared by every callback, LoginEvent and GetRecord, so Initialize must run before any other
 * call. A successful login decodes the base64 ticket and fills Account.QuarenoSDKAcc. A failure
 * stores a reason in Account.UsrInfo, and LoginEvent is raised either way. Uninitialize removes
 * the hooks and every handler.
 */
using System;
using Assets.Plugins.Common;

using System.Text;


namespace Assets.Plugins.PlatformService.LoginSubService
{
    public class QuarenoLoginSubService : ILoginSubService
    {
        #region 登录相关事件

        public LoginInitializeHandle InitializeEvent;

        public LoginLoginHandle LoginEvent;

        public LoginLogoutHandle LogoutEvent;

        public LoginResetHandle ResetEvent;

        public LoginRefreshAccessTokenHandler RefreshAtkEvent;

        public LoginRealNameAuthHandler RealNameAutEvent;

        public LoginQuickLoginNotify QuickLoginNotify;

        /// <summary>
        /// The same object goes to every LoginEvent and to GetRecord, so callers that keep it see
        /// later changes.
        /// </summary>
        public AccountInfo Account;

        #endregion 登录相关事件

        public void Initialize()
        {
            Account = new AccountInfo();
            Account.Reset();
            Account.VendorSDKName = "Quareno";
            // Reset does not touch QuarenoSDKAcc, so it is cleared here.
            Account.QuarenoSDKAcc = null;
            Account.Platform = Platform.QuarenoSDK;

            // These are plain assignments, so they replace whatever handler SuperSDK_CallBack held
            // before. Only the most recently initialized service receives the callbacks.
            SuperSDK_CallBack.OnLoginCall = AccountLoginHandle;
            SuperSDK_CallBack.OnLoginOutCall = AccountLoginOutHandle;

            // Two empty tokens with Expire 0 are added. GetTokenLeftSeconds then reports a
            // negative count for both, meaning already expired, and nothing in this class updates
            // them.
            Token access = new Token();
            access.Type = TokenType.Access;
            access.Value = string.Empty;
            access.Expire = 0;
            Account.TokenList.Add(access);

            Token pay = new Token();
            pay.Type = TokenType.Pay;
            pay.Value = string.Empty;
            pay.Expire = 0;
            Account.TokenList.Add(pay);
        }

        public void Uninitialize()
        {
            // The hooks are cleared but Account is kept, so a later GetRecord still returns the
            // last account.
            SuperSDK_CallBack.OnLoginCall = null;
            SuperSDK_CallBack.OnLoginOutCall = null;

            InitializeEvent = null;
            LoginEvent = null;
            LogoutEvent = null;
            ResetEvent = null;
            RefreshAtkEvent = null;
            RealNameAutEvent = null;
            QuickLoginNotify = null;
        }

        // Quareno SDK 回掉
        public void AccountLoginHandle(int resultCode, LitJson.JsonData resultData)
        {
            Log.LogD("AccountLoginHandle {0}", resultCode);

            Log.LogD("1");
            // The result starts as LoginFailed. Only a resultCode of 1 that reaches the user id
            // can turn it into Success.
            PlatformResult platformResult = PlatformResult.LoginFailed ;

            if (resultCode == 1)
            {
                Log.LogD("2");
                LitJson.JsonData dataJosn = resultData["data"];
                if (dataJosn != null)
                {
                    Log.LogD("3");
                    // The "data" node is turned back into JSON text and parsed again. The text is
                    // kept later as DataJsonMsg.
                    string dataJsonEncoded = LitJson.JsonMapper.ToJson(dataJosn);
                    LitJson.JsonData jsonDecodedData = LitJson.JsonMapper.ToObject(dataJsonEncoded);

                    if (jsonDecodedData != null)
                    {
                        Log.LogD("4");
                        if (jsonDecodedData["osdk_ticket"] != null)
                        {
                            Log.LogD("5");
                            string osdk_ticket = jsonDecodedData["osdk_ticket"].ToString();

                            Log.LogD("6");
                            // The ticket is base64 text holding UTF-8 JSON.
                            // Convert.FromBase64String throws on invalid base64, and with no catch
                            // here such a ticket ends the handler before LoginEvent is raised.
                            byte[] encodedBytes = Convert.FromBase64String(osdk_ticket);

                            Log.LogD("7");
                            string decodedString = Encoding.UTF8.GetString(encodedBytes);

                            Log.LogD("8");

                            LitJson.JsonData jsonDecodedTicket = LitJson.JsonMapper.ToObject(decodedString);

                            if (jsonDecodedTicket != null)
                            {
                                Log.LogD("9");
                                LitJson.JsonData osdk_user_id_json = jsonDecodedTicket["osdk_user_id"];
                                if (osdk_user_id_json != null)
                                {
                                    Log.LogD("10");
                                    string osdk_user_id = osdk_user_id_json.ToString();

                                    // QuarenoSDKAcc is replaced only on a full success. A failed
                                    // attempt leaves any earlier account as it was.
                                    Account.QuarenoSDKAcc = new QuarenoSDKAccout();

                                    Account.QuarenoSDKAcc.Osdk_ticket = osdk_ticket;

                                    Log.LogD("12");

                                    Account.QuarenoSDKAcc.TicketJson = jsonDecodedTicket;
                                    Log.LogD("13");

                                    Account.QuarenoSDKAcc.UserId = osdk_user_id;

                                    // The whole callback payload is kept alongside the decoded
                                    // ticket.
                                    Account.QuarenoSDKAcc.LoginResultJson = resultData;

                                    Account.QuarenoSDKAcc.DataJsonMsg = dataJsonEncoded;

                                    Log.LogD("AccountLoginHandle Suc {0}", osdk_user_id);

                                    // IsFb becomes true only when "thridPlatformLogin" has a
                                    // "data" node. Each Facebook field is copied only if present
                                    // and stays null otherwise.
                                    Account.QuarenoSDKAcc.IsFb = false;
                                    LitJson.JsonData thridPlatformLogin = jsonDecodedData["thridPlatformLogin"];
                                    if (thridPlatformLogin != null)
                                    {
                                        LitJson.JsonData thridUsrData = thridPlatformLogin["data"];
                                        if (thridUsrData != null)
                                        {
                                            Account.QuarenoSDKAcc.IsFb = true;
                                            if (thridUsrData["birthday"] != null)
                                            {
                                                Account.QuarenoSDKAcc.FBBirthday = thridUsrData["birthday"].ToString();
                                            }
                                            if (thridUsrData["fb"] != null)
                                            {
                                                Account.QuarenoSDKAcc.FBid = thridUsrData["fb"].ToString();
                                            }
                                            if (thridUsrData["gender"] != null)
                                            {
                                                Account.QuarenoSDKAcc.FBGender = thridUsrData["gender"].ToString();
                                            }
                                            if (thridUsrData["headURLStr"] != null)
                                            {
                                                Account.QuarenoSDKAcc.FBHeadUrl = thridUsrData["headURLStr"].ToString();
                                            }
                                            if (thridUsrData["name"] != null)
                                            {
                                                Account.QuarenoSDKAcc.FBName = thridUsrData["name"].ToString();
                                            }

                                            Log.LogD("AccountLoginHandle Is Fb {0} {1} {2} {3} {4}", 
                                                Account.QuarenoSDKAcc.FBBirthday,
                                                Account.QuarenoSDKAcc.FBid,
                                                Account.QuarenoSDKAcc.FBGender,
                                                Account.QuarenoSDKAcc.FBHeadUrl,
                                                Account.QuarenoSDKAcc.FBName);
                                            
                                        }
                                    }

                                    platformResult = PlatformResult.Success;
                                }
                                else
                                {
                                    Log.LogD("11");
                                    Log.LogE("AccountLoginHandle jsonDecodedData no osdk_user_id");
                                    // On each failure branch UsrInfo holds the reason. It is never
                                    // cleared on success, so it can still show an earlier failure.
                                    Account.UsrInfo = "AccountLoginHandle jsonDecodedData no osdk_user_id";
                                }
                            }
                            else
                            {
                                Log.LogD("14");
                                Log.LogE("AccountLoginHandle decodedString to json fail");
                                Account.UsrInfo = "AccountLoginHandle decodedString to json fail";
                            }
                        }
                        else
                        {
                            Log.LogD("15");
                            Log.LogE("AccountLoginHandle No osdk_ticket {0}",
                                jsonDecodedData.ToString());
                            Account.UsrInfo = "AccountLoginHandle No osdk_ticket";
                        }
                    }
                    else
                    {
                        Log.LogD("16");
                        Log.LogE("AccountLoginHandle Parse Data Failed");
                        Account.UsrInfo = "AccountLoginHandle Parse Data Failed";
                    }
                }
                else
                {
                    Log.LogD("17");
                    Log.LogE("AccountLoginHandle Result No Data");
                    Account.UsrInfo = "AccountLoginHandle Result No Data";
                }
            }
            else
            {
                Log.LogD("18");
                // The raw code is kept as text. -10105 and -1 count as a user cancel, and any
                // other code, such as 0, stays LoginFailed.
                Account.UsrInfo = resultCode.ToString();

                if (resultCode == -10105 || resultCode == -1)
                {
                    platformResult = PlatformResult.UserCancel;
                }
            }

            if (LoginEvent != null)
            {
                // The shared Account is passed on every outcome. On failure its QuarenoSDKAcc may
                // still hold an earlier successful login.
                LoginEvent(platformResult, Account);
            }
            else
            {
                Log.LogE("LoginEvent is null in quareno");
            }
        }

        public void AccountLoginOutHandle(int resultCode, LitJson.JsonData resultData)
        {
            Log.LogD("AccountLoginOutHandle {0} {1}", resultCode, resultData.ToJson());

            // Only code 1 drops the SDK account, after which HasQuarenoSDKAcc and GetRecord report
            // no account. Other Account fields are kept.
            if (resultCode == 1)
            {
                Account.QuarenoSDKAcc = null;
            }
            if (LogoutEvent != null)
            {
                // Any code other than 1 is reported as Error.
                PlatformResult res = PlatformResult.Error;

                if (resultCode == 1)
                {
                    res = PlatformResult.Success;
                }

                LogoutEvent(res);
            }
        }

        #region 设置登录不同发包和回包的事件接口

        public void RegisterLoginInitialize(LoginInitializeHandle handle)
        {
            InitializeEvent = handle;
        }

        public void RegisterLoginLogin(LoginLoginHandle handle)
        {
            // The log shows whether a handler or null is being set, and on which instance.
            Log.LogD("RegisterLoginLogin {0} {1}", handle == null ? "Clear Func" : "Set Func", this);
            LoginEvent = handle;
        }

        public void RegisterLoginLogout(LoginLogoutHandle handle)
        {
            LogoutEvent = handle;
        }

        public void RegisterLoginReset(LoginResetHandle handle)
        {
            ResetEvent = handle;
        }

        public void RegisterLoginRefreshAccessToken(LoginRefreshAccessTokenHandler handle)
        {
            RefreshAtkEvent = handle;
        }

        public void RegisterLoginRealNameAuth(LoginRealNameAuthHandler handle)
        {
            RealNameAutEvent = handle;
        }

        public void UnRegisterLoginInitialize()
        {
            InitializeEvent = null;
        }

        public void UnRegisterLoginLogin()
        {
            Log.LogD("UnRegisterLoginLogin {0}", this);
            LoginEvent = null;
        }

        public void UnRegisterLoginLogout()
        {
            LogoutEvent = null;
        }

        public void UnRegisterLoginReset()
        {
            ResetEvent = null;
        }

        public void UnRegisterLoginRefreshAccessToken()
        {
            RefreshAtkEvent = null;
        }

        public void UnRegisterLoginRealNameAuth()
        {
            RealNameAutEvent = null;
        }

        #endregion 设置登录不同发包和回包的事件接口

        public void SetOpenID(string openID)
        {
            // Before Initialize there is no Account, so the ID is silently ignored.
            if (Account != null)
            {
                Account.OpenId = openID;
            }
        }

        public void Login(Platform platform)
        {
            // Auto-login is not offered. NotSupport is reported at once through LoginEvent, and
            // nothing happens if no handler is registered.
            if (platform == Platform.AutoLogin)
            {
                Log.LogD("Quareno SDK No AutoLogin");
                if (LoginEvent != null)
                {
                    Log.LogD("AccountLoginHandle Call LoginEvent {0}", this);
                    Account.Platform = Platform.QuarenoSDK;
                    LoginEvent(PlatformResult.NotSupport, Account);
                }
                return;
            }
            // Only the request is sent here. The result arrives later through AccountLoginHandle.
            SuperSDKV4.SuperSDK.getInstance().Invoke("platform", "login");
        }

        public void LoginOut()
        {
            SuperSDKV4.SuperSDK.getInstance().Invoke("platform", "logout");
        }

        public bool HasLoginOut()
        {
            bool res = SuperSDKV4.SuperSDK.getInstance().InvokeBool("platform", "hasLogout");
            return res;
        }

        public void SetAccount(UInt64 uin, string password, string qqAppId = "")
        {
            Log.LogE("Quareno SDK No SetAccount");
        }

        public void GetLoginError(ref int errCode, ref string errMsg)
        {
        }

        public bool HasQuarenoSDKAcc()
        {
            return Account != null && Account.QuarenoSDKAcc != null;
        }

        /// <summary>
        /// accountInfo always receives the shared Account, even when LoginFailed is returned. This
        /// relies on Initialize having created it.
        /// </summary>
        public PlatformResult GetRecord(ref AccountInfo accountInfo)
        {
            accountInfo = Account;
            //没有这个账户
            if (Account.QuarenoSDKAcc == null)
            {
                return PlatformResult.LoginFailed;
            }
            else
            {
                return PlatformResult.Success;
            }
        }

        public string GetAppId(Platform platform)
        {
            return string.Empty;
        }

        public void RefreshAccessToken()
        {
            Log.LogE("Quareno Not Support");
        }

        //不对外部接口，仅限内部调用
        public bool IsPlatformInstalled(Platform platform)
        {
            // Only QuarenoSDK counts as installed for this service.
            return platform == Platform.QuarenoSDK;
        }

        public bool IsPlatformSupportApi(Platform platform)
        {
            return false;
        }

        public void Reset()
        {
            //暂时无使用
        }

        // 没有实名认证服务
        public void RealNameAuth(PlatformRealNameAuthInfo info)
        {
            
        }

        /// <summary>
        /// User switching is not offered and always reports false.
        /// </summary>
        public bool SwitchUser(bool useExternalAccount)
        {
            return false;
        }

        public void SetQuickLoginNotify(LoginQuickLoginNotify callback)
        {
            
        }

        // Quareno only
        public PlatformResult NoneAccountInit(string OpenID)
        {
            return PlatformResult.Empty;
        }
    }
}
