/*
 * Starts the platform services for a region afresh with PlatformHarness.Start and checks that one
 * sub-service at a time answers its caller. These sub-services are crash reporting, HTTP DNS and
 * sharing. Answers that come back across frames are waited for with RunFramesUntil.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.CrashReportSubService;
using Assets.Plugins.PlatformService.HttpDNSSubService;
using Assets.Plugins.PlatformService.SnsSubService;
using BrivaNix.MSDK;
using Xunit;
using static Game.Tests.Platform.PlatformHarness;

namespace Game.Tests.Platform
{
    public class ServiceCallbackTests
    {
        [Fact]
        public void CrashReportCarriesTheGameMessages()
        {
            ICrashReportSubService crash = Start("EUR_US").GetCrashReportSubService();
            Dictionary<string, string> extras = null;
            // The extras handler is called when an exception is handled, and it stores the game
            // messages ApolloReportor collected.
            crash.SetLogCallbackExtrasHandler(() => extras = ApolloReportor.OnCrashExtraMessageHandler());
            ApolloReportor.AddCrashMessage("entered {0}", "lobby");
            crash.HandleException(new InvalidOperationException("boom"));
            // The message was formatted with its argument and ended with a newline inside the
            // "Extra Message" entry.
            Assert.Contains("entered lobby\n", extras["Extra Message"]);
        }

        [Fact]
        public void HttpDnsResolvesLocalhostOnceEnabled()
        {
            IHttpDNSSubService dns = Start("HK_TW_Macao").GetHttpDNSSubService();
            // Before EnableService the name comes back unchanged; afterwards localhost resolves to
            // 127.0.0.1.
            Assert.Equal("localhost", dns.GetHostByName("localhost"));
            dns.EnableService();
            Assert.Equal("127.0.0.1", dns.GetHostByName("localhost"));
        }

        [Fact]
        public void ShareIsAnswered()
        {
            ISnsSubService sns = Start("EUR_US").GetSnsSubService();
            PlatformShareResult shared = null;
            sns.RegisterSnsShareResponse(r => shared = r);
            Dictionary<string, object> param = new Dictionary<string, object>
            {
                { "Channel", "WeChat" }, { "Type", (int)FriendReqType.Friend_REQ_LINK }, { "Title", "t" }, { "Desc", "d" }, { "Link", "http://localhost/" },
                { "ImagePath", null }, { "ThumbPath", null }, { "MediaPath", null }, { "ExtraJson", "{}" }, { "User", null },
            };
            SnsFunction.ChangeToApolloPaySubService(sns).MsdkShare(param, null);
            RunFramesUntil(() => shared != null);
            // The share result is MsdkErrorNeedInstallApp, and the ExtraJson "{}" comes back as
            // extInfo.
            Assert.Equal(PlatformResult.MsdkErrorNeedInstallApp, shared.result);
            Assert.Equal("{}", shared.extInfo);
        }
    }
}
