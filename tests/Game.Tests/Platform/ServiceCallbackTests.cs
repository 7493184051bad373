using System;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.CrashReportSubService;
using Assets.Plugins.PlatformService.HttpDNSSubService;
using Assets.Plugins.PlatformService.NoticeSubService;
using Assets.Plugins.PlatformService.SnsSubService;
using BrivaNix.Gem;
using BrivaNix.GVoice;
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
            crash.SetLogCallbackExtrasHandler(() => extras = ApolloReportor.OnCrashExtraMessageHandler());
            ApolloReportor.AddCrashMessage("entered {0}", "lobby");
            crash.HandleException(new InvalidOperationException("boom"));
            Assert.Contains("entered lobby\n", extras["Extra Message"]);
        }

        [Fact]
        public void HttpDnsResolvesLocalhostOnceEnabled()
        {
            IHttpDNSSubService dns = Start("HK_TW_Macao").GetHttpDNSSubService();
            Assert.Equal("localhost", dns.GetHostByName("localhost"));
            dns.EnableService();
            Assert.Equal("127.0.0.1", dns.GetHostByName("localhost"));
        }

        [Fact]
        public void NoticeQueryIsAnswered()
        {
            INoticeSubService notice = Start("EUR_US").GetNoticeSubService();
            NoticeQueryResult answer = null;
            notice.GetNoticeData(new NoticeQueryParam { NoticeGroup = "login", Language = "en", Extra = "{}" }, r => answer = r);
            RunFramesUntil(() => answer != null);
            Assert.Equal(0, answer.iTOPNoticeRet.RetCode);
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
            Assert.Equal(PlatformResult.MsdkErrorNeedInstallApp, shared.result);
            Assert.Equal("{}", shared.extInfo);
        }

        [Fact]
        public void GemReportReachesTheLogHandler()
        {
            IGemService gem = new BrivaNix.Gem.GemService();
            List<string> logs = new List<string>();
            gem.SetLogEventHandler((code, tag, message) => logs.Add(tag + ":" + message));
            gem.Init("app", false, 0);
            gem.ReportEvent("enter_lobby", new Dictionary<string, string> { { "zone", "1" } });
            Assert.Contains("ReportEvent:enter_lobby zone=1", logs);
        }

        [Fact]
        public void VoiceJoinIsAnswered()
        {
            IGCloudVoiceEngine engine = BrivaNixVoice.GetEngine();
            string joined = null;
            engine.OnJoinRoomComplete += (code, room, member) => joined = code == CompleteCode.JoinRoomSucc ? room : null;
            Assert.Equal(ErrorNo.NeedInit, engine.JoinTeamRoom("team-1", 5000));
            Assert.Equal(ErrorNo.Succ, engine.SetAppInfo("app", "key", "player"));
            Assert.Equal(ErrorNo.Succ, engine.Init());
            Assert.Equal(ErrorNo.Succ, engine.JoinTeamRoom("team-1", 5000));
            engine.Poll();
            Assert.Equal("team-1", joined);
        }
    }
}
