/*
 * Runs the platform service through a single session: login, pay and a redelivery callback, a
 * notice query, logout, an auto-login and crash reporting. Each step is checked by the event the
 * listener receives or the value returned. The platform harness is started first and the service
 * recreated, and RunFramesUntil advances frames until each awaited result is set. The listener is
 * removed in finally so the shared EventService does not keep it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.LoginSubService;
using Assets.Plugins.PlatformService.NoticeSubService;
using Assets.Plugins.PlatformService.PaySubService;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using MidasUnityPay;
using Xunit;
using static Game.Tests.Platform.PlatformHarness;

namespace Game.Tests.Platform
{
    public class ApolloServiceTests
    {
        /// <summary>
        /// Each handler is private and reached only because the test registers it by name. The
        /// fields stay null until their event arrives, which is what the waits check.
        /// </summary>
        private class Listener
        {
            public AccountInfo LoggedIn;
            public PlatformResult? LoggedOut;
            public EventDeclare.PlatformAutoLoginResultEventArg? AutoLogin;
            public EventDeclare.BrivanixMidasCallBackArg? Paid;

            private void OnLoginSuccess(EventDeclare.PlatformLoginSuccessEventArg arg) { LoggedIn = arg.LoginInfo; }
            private void OnLogout(EventDeclare.PlatformLoginOutResultEventArg arg) { LoggedOut = arg.result; }
            private void OnAutoLogin(EventDeclare.PlatformAutoLoginResultEventArg arg) { AutoLogin = arg; }
            private void OnPay(EventDeclare.BrivanixMidasCallBackArg arg) { Paid = arg; }
        }

        [Fact]
        public void LoginPayNoticeLogoutAutoLoginAndCrashReportGoThroughTheStandIns()
        {
            // Starts the platform harness with this argument, then destroys any earlier service so
            // this test gets a new one.
            Start("EUR_US");
            Singleton<ApolloService>.DestroyInstance();
            ApolloService apollo = Singleton<ApolloService>.GetInstance();
            EventService events = Singleton<EventService>.GetInstance();
            Listener listener = new Listener();
            events.AddEventHandler(EventId.PlatformLoginSuccess, listener, "OnLoginSuccess");
            events.AddEventHandler(EventId.PlatformLoginOutResult, listener, "OnLogout");
            events.AddEventHandler(EventId.PlatformAutoLoginResult, listener, "OnAutoLogin");
            events.AddEventHandler(EventId.BrivanixMidasCallBack, listener, "OnPay");
            try
            {
                apollo.Login(Assets.Plugins.PlatformService.Platform.SuperSDK);
                RunFramesUntil(() => listener.LoggedIn != null);
                AccountInfo account = apollo.GetAccountInfo();
                Assert.Equal(listener.LoggedIn.OpenId, account.OpenId);
                // A freshly logged-in account has an access token with time left.
                Assert.True(account.GetTokenLeftSeconds(TokenType.Access) > 0);

                apollo.Pay(1, "gem_60", new Dictionary<string, string> { { "role", "9" } });
                RunFramesUntil(() => listener.Paid != null);
                Assert.Equal(BrivanixPayCallBackType.PayCallBack, listener.Paid.Value.Type);
                Assert.Equal("gem_60", listener.Paid.Value.PayResponse.productId);
                // The pay callback carries the product that was asked for, with a result code
                // other than paid.
                Assert.NotEqual(APMidasResponse.ResultPaid, listener.Paid.Value.PayResponse.resultCode);
                // The pay SDK hands back items it delivers again after an interrupted purchase.
                ((QuarenoPaySubService)Singleton<PlatformService>.GetInstance().GetPaySubService())
                    .OnMidasReprovideFinished(new Dictionary<string, string> { { "ret", "0" } });
                Assert.Equal(BrivanixPayCallBackType.ReprovideCallBack, listener.Paid.Value.Type);

                NoticeQueryResult notice = null;
                // The Extra string comes back in the notice's ExtraJson.
                apollo.GetNoticeData(new NoticeQueryParam { NoticeGroup = "login", Extra = "x" }, r => notice = r);
                RunFramesUntil(() => notice != null);
                Assert.Equal("x", notice.iTOPNoticeRet.ExtraJson);

                Assert.True(apollo.Logout());
                RunFramesUntil(() => listener.LoggedOut != null);
                Assert.Equal(PlatformResult.Success, listener.LoggedOut);
                // After logout, no account is returned.
                Assert.Null(apollo.GetAccountInfo(false, false));

                // With no session left to reuse, the auto-login ends unsuccessful.
                apollo.AutoLogin();
                RunFramesUntil(() => listener.AutoLogin != null);
                Assert.False(listener.AutoLogin.Value.isSuc);

                StringWriter console = new StringWriter();
                TextWriter error = Console.Error;
                // Enabling crash reporting and reporting an exception write the message to
                // standard error, which is captured here and restored in finally.
                Console.SetError(console);
                try
                {
                    apollo.EnableBugly();
                    apollo.ReportCatchExcption(new InvalidOperationException("lost frame"));
                }
                finally
                {
                    Console.SetError(error);
                }
                Assert.Contains("lost frame", console.ToString());
            }
            finally
            {
                events.RemoveEventHandler(listener);
            }
        }
    }
}
