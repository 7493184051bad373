/*
 * Connects the MSDK login API to ILoginSubService. Initialize subscribes to MSDKLogin's result
 * events and Uninitialize removes them, so results arrive only in between. Each result is routed
 * by MethodNameId. Login and auto-login results become an AccountInfo passed to LoginEvent, and
 * logout results go to LogoutEvent. After that, every result is also passed to the static Lua
 * handlers. Requests go straight to MSDKLogin, and the current record can be read back with
 * GetRecord.
 */
using System;
using Assets.Plugins.Common;

using BrivaNix;
using BrivaNix.MSDK;


namespace Assets.Plugins.PlatformService.LoginSubService
{
	public class BrivaNixITopLoginSubService : ILoginSubService
	{
        public delegate void LuaLoginRetEventHandler(MSDKLoginRet ret);

        public delegate void LuaLoginBaseRetEventHandler(MSDKBaseRet ret);

        /// <summary>
        /// These IDs are compared with MethodNameId to tell which request an MSDK callback answers.
        /// </summary>
        private const int LoginMethodId = 111;

        private const int AutoLoginMethodId = 112;

        private const int LogoutMethodId = 117;

        private const int DiffAccountMethodId = 119;

		#region 登录相关事件

		public LoginInitializeHandle InitializeEvent;

		public LoginLoginHandle LoginEvent;

		public LoginLogoutHandle LogoutEvent;

		public LoginResetHandle ResetEvent;

		public LoginRefreshAccessTokenHandler RefreshAtkEvent;

		public LoginRealNameAuthHandler RealNameAutEvent;

        public LoginQuickLoginNotify QuickLoginNotify;

        /// <summary>
        /// Static, so they are shared by all instances and run for every result, including method
        /// IDs the switch ignores.
        /// </summary>
        public static LuaLoginRetEventHandler LuaLoginRetEvent;
        public static LuaLoginBaseRetEventHandler LuaLoginBaseRetEvent;

		#endregion 登录相关事件

		public void Initialize()
		{
			// Each call adds another subscription, so calling Initialize twice without
			// Uninitialize delivers each callback twice.
			MSDKLogin.LoginRetEvent += OnLoginRetEvent;
			MSDKLogin.LoginBaseRetEvent += OnLoginBaseRetEvent;
		}

		public void Uninitialize()
		{
			MSDKLogin.LoginRetEvent -= OnLoginRetEvent;
			MSDKLogin.LoginBaseRetEvent -= OnLoginBaseRetEvent;
		}

		private void OnLoginRetEvent(MSDKLoginRet loginRet)
		{
			Log.LogD("OnLoginRetNotify  MethodNameId = {0}", loginRet.MethodNameId);
			//回包处理
			switch (loginRet.MethodNameId)
			{
				// Manual and automatic login results are handled the same way.
				case LoginMethodId:
				case AutoLoginMethodId:
					{
						OnLoginEvent(loginRet);
						break;
					}
			}

            if (LuaLoginRetEvent != null)
            {
                LuaLoginRetEvent.Invoke(loginRet);
            }
		}

		private void OnLoginEvent(MSDKLoginRet loginRet)
		{
			if (loginRet == null)
			{
				Log.LogE("AccountLoginHandle loginRet is NUll");
				return;
			}

			Log.LogD("OnLoginEvent {0} {1}", loginRet.RetCode, loginRet.RetMsg);

			// With no LoginEvent registered, the C# side drops the result, though the Lua handler
			// still gets it.
			if (LoginEvent != null)
			{
				Log.LogD("AccountLoginHandle Call LoginEvent {0}", loginRet.RetCode);
				//结果映射处理

				PlatformResult PlatformResult = PlatformFunction.ToPlatformResult(loginRet.RetCode);
				if (PlatformResult != PlatformResult.Success)
				{
					Log.LogE("OnLoginEvent Fail {0} {1} {2}", loginRet.RetCode, loginRet.ThirdCode, loginRet.ThirdMsg);
				}

				// The account is passed even on failure, so handlers must check the result first.
				LoginEvent(PlatformResult, ToPlatformAccountInfo(loginRet));
			}
		}

		/// <summary>
		/// Builds the account with one access token only. Because no pay token is added,
		/// GetPayTokenLeftSeconds returns 0 for every platform except Wechat and Guest. A null
		/// loginRet gives an AccountInfo with default fields and an empty token list.
		/// </summary>
		public AccountInfo ToPlatformAccountInfo(MSDKLoginRet loginRet)
		{
			AccountInfo pai = new AccountInfo();

			if (loginRet != null)
			{
				pai.LoginRet = loginRet;
				pai.Platform = PlatformFunction.ToPlatform(loginRet.Channel);
				pai.Channel = loginRet.ChannelId;
				pai.OpenId = loginRet.OpenId;
				pai.Pf = loginRet.Pf;
				pai.PfKey = loginRet.PfKey;

				Token access = new Token();
				access.Type = TokenType.Access;
				access.Value = loginRet.Token;
				access.Expire = loginRet.TokenExpire;
				pai.TokenList.Add(access);
			}

			return pai;
		}

		private void OnLoginBaseRetEvent(MSDKBaseRet baseRet)
		{
			Log.LogD("OnBaseRetNotify in Login MethodNameId = {0}  {1}", baseRet.RetCode, baseRet.MethodNameId);
			switch (baseRet.MethodNameId)
			{
				case LogoutMethodId:
				{
                    if (LogoutEvent != null)
                    {
                        Log.LogD("AccountLogoutHandle Call LogoutEvent");

                        PlatformResult platformResult = PlatformFunction.ToPlatformResult(baseRet.RetCode);
                        if (platformResult != PlatformResult.Success)
                        {
                            Log.LogE("OnLoginBaseRetEvent MSDK_LOGIN_LOGOUT Fail {0}", platformResult);
                        }
                        
                        // RetCode is mapped a second time here and yields the same value logged
                        // above.
                        LogoutEvent(PlatformFunction.ToPlatformResult(baseRet.RetCode));
                    }
					break;
				}
				case DiffAccountMethodId:
				{
					handleDiifAccount(baseRet);
					break;
				}
			}

            if (LuaLoginBaseRetEvent != null)
            {
                LuaLoginBaseRetEvent.Invoke(baseRet);
            }
		}

		private void handleDiifAccount(MSDKBaseRet baseRet)
		{
		}

		#region 设置登录不同发包和回包的事件接口

		/// <summary>
		/// Each Register method keeps one handler, replacing any earlier one. The matching
		/// UnRegister sets it to null.
		/// </summary>
		public void RegisterLoginInitialize(LoginInitializeHandle handle)
		{
			InitializeEvent = handle;
		}

		public void RegisterLoginLogin(LoginLoginHandle handle)
		{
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

		public void Login(Platform platform)
		{
            // Auto-login skips the channel mapping. Its result comes back through OnLoginRetEvent
            // with AutoLoginMethodId.
            if (platform == Platform.AutoLogin)
            {
                MSDKLogin.AutoLogin();
                return;
            }

			string channelStr = PlatformFunction.ToMsdkChannel(platform);

			// A platform with no MSDK channel only logs an error. No LoginEvent is raised, so
			// callers waiting for a result get none.
			if (string.IsNullOrEmpty(channelStr))
			{
				Log.LogE("channel not found!" + platform);
				return;
			}

			MSDKLogin.Login(channelStr, string.Empty, string.Empty, string.Empty);
		}

		public void LoginOut()
		{
			MSDKLogin.Logout(string.Empty, string.Empty, false);
		}

        public void SetOpenID(string openID)
        {
            // 无实际用途
        }

		public void SetAccount(UInt64 uin, string password, string qqAppId = "")
		{
			Log.LogE("Msdk20 SuperSDK No SetAccount");
		}

		/// <summary>
		/// With no stored login result, -1 and an empty message are reported.
		/// </summary>
		public void GetLoginError(ref int errCode, ref string errMsg)
		{
            MSDKLoginRet loginRet = MSDKLogin.GetLoginRet();
			if (loginRet == null)
			{
				errCode = -1;
				errMsg = string.Empty;
			}
			else
			{
				errCode = loginRet.RetCode;
				errMsg = loginRet.RetMsg;
			}
		}

		/// <summary>
		/// On LoginFailed, accountInfo is left as the caller passed it.
		/// </summary>
		public PlatformResult GetRecord(ref AccountInfo accountInfo)
		{
			MSDKLoginRet loginRet = MSDKLogin.GetLoginRet();
			if (loginRet == null)
			{
				return PlatformResult.LoginFailed;
			}

			accountInfo = this.ToPlatformAccountInfo(loginRet);
			return PlatformResult.Success;
		}

		public string GetAppId(Platform platform)
		{
			return string.Empty;
		}

		public void RefreshAccessToken()
		{
            
		}

		//不对外部接口，仅限内部调用
		public bool IsPlatformInstalled(Platform platform)
		{
			// SuperSDK is the only platform that counts as installed.
			return platform == Platform.SuperSDK;
		}

		public bool IsPlatformSupportApi(Platform platform)
		{
			// 暂时没看到Msdk中有相关平台判断
			return false;
		}

		public void Reset()
		{
			//暂时无使用
		}

		public void RealNameAuth(PlatformRealNameAuthInfo info)
		{
		}

        public bool SwitchUser(bool useExternalAccount)
        {
            return MSDKLogin.SwitchUser(useExternalAccount);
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
