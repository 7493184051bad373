/*
 * Tests the platform service by calling `Start` with a region and then driving the sub-services it
 * returns. The tests check which sub-service types each region gets. They also check that
 * restarting the singleton leaves one SDK binder, that a failed login reaches its callback, that a
 * server-list tree query over a local JSON file builds typed nodes, and that a version check
 * reports its states through callbacks. Callbacks are read only after frames run, through
 * `PlayerLoop.RunFrame`, `RunFramesUntil` or the services' own `Update` and `Tick` calls.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.CoreInitSubService;
using Assets.Plugins.PlatformService.HttpDNSSubService;
using Assets.Plugins.PlatformService.LoginSubService;
using Assets.Plugins.PlatformService.PaySubService;
using Assets.Plugins.PlatformService.ServerListSubService;
using Assets.Plugins.PlatformService.SnsSubService;
using Assets.Plugins.PlatformService.TssSDKSubService;
using Assets.Plugins.PlatformService.VersionUpdateSubService;
using Xunit;
using static Game.Tests.Platform.PlatformHarness;

namespace Game.Tests.Platform
{
    public class PlatformServiceTests
    {
        [Fact]
        public void InitializePicksTheSubServicesOfTheRegion()
        {
            // For HK_TW_Macao, login and sns come from the Quareno family, while HttpDNS comes
            // from the BrivaNixITop family.
            PlatformService service = Start("HK_TW_Macao");
            Assert.IsType<QuarenoLoginSubService>(service.GetLoginSubService());
            Assert.IsType<QuarenoSnsSubService>(service.GetSnsSubService());
            Assert.IsType<BrivaNixITopHttpDNSSubService>(service.GetHttpDNSSubService());

            // EUR_US swaps the login and sns families and gives `NonettpDNSSubService` for
            // HttpDNS, with pay from the Quareno family and a vendor helper present.
            service = Start("EUR_US");
            Assert.IsType<BrivaNixITopLoginSubService>(service.GetLoginSubService());
            Assert.IsType<BrivaNixITopSnsSubService>(service.GetSnsSubService());
            Assert.IsType<NonettpDNSSubService>(service.GetHttpDNSSubService());
            Assert.IsType<QuarenoPaySubService>(service.GetPaySubService());
            Assert.NotNull(service.GetVendorHelper());
            // The TSS sub-service here is the None variant, whose report data is expected to be
            // `IntPtr.Zero`.
            ITssSDKSubService tss = service.GetTssSDKSubService();
            Assert.IsType<NoneTssSDKSubService>(tss);
            Assert.Equal(IntPtr.Zero, tss.SDKGetReportData());
        }

        [Fact]
        public void TheSuperSdkStartsOnceForTwoPlatformStarts()
        {
            // One frame runs after the first start. The singleton is then destroyed and recreated
            // and another frame runs, and the scene must still hold exactly one
            // `SuperSDK_BindCallBack` with the init flag set.
            Start("EUR_US");
            UnityEngine.PlayerLoop.RunFrame();
            Singleton<PlatformService>.DestroyInstance();
            Singleton<PlatformService>.GetInstance();
            UnityEngine.PlayerLoop.RunFrame();
            Assert.Single(UnityEngine.Object.FindObjectsOfType<SuperSDK_BindCallBack>());
            Assert.True(QuarenoInitSubService.SDKInitSuc);
        }

        [Fact]
        public void AFailedLoginIsReported()
        {
            ILoginSubService login = Start("EUR_US").GetLoginSubService();
            // `Unknown` acts as a sentinel, so the assertion shows that the callback overwrote it.
            PlatformResult result = PlatformResult.Unknown;
            AccountInfo account = null;
            // The wait below tests `account`, not `result`, so the callback must hand over a
            // non-null `AccountInfo` even when the login fails.
            login.RegisterLoginLogin((r, a) => { result = r; account = a; });

            // A QQ login on EUR_US is expected to end with `MsdkErrorNeedInstallApp`.
            login.Login(Assets.Plugins.PlatformService.Platform.QQ);
            RunFramesUntil(() => account != null);
            Assert.Equal(PlatformResult.MsdkErrorNeedInstallApp, result);
        }

        [Fact]
        public void ServerListTreeIsBuiltFromTheTdirData()
        {
            string data = Path.Combine(TestSetup.Root, "ServerList.json");
            // Tree 3 holds root node 30 (parent 0) and server 31 under it, with a URL, flag, one
            // tag, attr1 and two roles, and only role p1 matches the OpenID queried below.
            File.WriteAllText(data, @"{""trees"": [{""id"": 3, ""nodes"": [
                {""id"": 30, ""parent"": 0, ""name"": ""Europe""},
                {""id"": 31, ""parent"": 30, ""name"": ""Lyon"", ""url"": ""tcp://127.0.0.1:7001"", ""flag"": ""Crown"", ""tags"": [""New""],
                 ""attr1"": 5, ""roles"": [{""openId"": ""p1"", ""roleId"": 9, ""roleName"": ""Ann"", ""roleLevel"": 12}, {""openId"": ""p2"", ""roleId"": 8}]}]}]}");
            IServerListSubService serverList = Start("EUR_US").GetServerListSubService();
            QueryParam param = new QueryParam();
            param.BrivanixParam = new BrivaNixQueryParam { Type = BrivaNixQueryType.Tree, Url = "file://" + data, OpenID = "p1", TreeID = 3 };

            // `QueryTree` returns 0 when it accepts the request, and the nodes become readable
            // only after `Update` reports `Suc`.
            Assert.Equal(0, serverList.QueryTree(param));
            Assert.Equal(QueryResult.Suc, serverList.Update(1000));
            GetTDirNodeResult nodes = serverList.GetTDirNodeInfos();
            Assert.True(nodes.result);
            Assert.Equal(2, nodes.treeNodes.Length);
            // The root node has `nodeType` 0. In the leaf, parent maps to `parentID`, the New tag
            // to `svrFlag`, attr1 to `cltAttr` and url to `connectUrl`.
            Assert.Equal(0, nodes.treeNodes[0].nodeType);
            TDirNodeInfo leaf = nodes.treeNodes[1];
            Assert.Equal(30, leaf.parentID);
            Assert.Equal((int)SvrFlag.New, leaf.svrFlag);
            Assert.Equal(3, leaf.status);
            Assert.Equal(5, leaf.cltAttr);
            Assert.Equal("tcp://127.0.0.1:7001", leaf.connectUrl);
            // Only the role whose openId equals p1 is kept, so `userRoleInfo` has a single entry,
            // Ann.
            Assert.Equal("Ann", Assert.Single(leaf.userRoleInfo).roleName);

            // Tree 4 is not in the file, so the same pump reports `Fail` and the node result flag
            // turns false.
            param.BrivanixParam.TreeID = 4;
            serverList.QueryTree(param);
            Assert.Equal(QueryResult.Fail, serverList.Update(1000));
            Assert.False(serverList.GetTDirNodeInfos().result);
        }

        [Fact]
        public void VersionCheckReportsItsStates()
        {
            string versionFile = Path.Combine(TestSetup.Root, "version.txt");
            // The version file is key=value text, and version and size come back as `versionStr`
            // 1.0.2 and `needDownloadSize` 2048.
            File.WriteAllText(versionFile, "version=1.0.2\nsize=2048\n");
            IVersionUpdateSubService update = Start("EUR_US").GetVersionUpdateSubService();
            BrivaNixUpdateInfo info = BrivaNixUpdateInfo.CreateBrivaNixUpdateInfo();
            // A freshly created update info has the first source in the apk and no obb type.
            Assert.True(info.bFirst_source_in_apk && !info.bObb_type);
            // The update URL is a plain file path, and a source version of 1.0.1 is older than the
            // file's 1.0.2, so an update is found.
            info.gameUpdateUrl = versionFile;
            info.sourceVersion = "1.0.1";
            List<VersionUpdateState> progress = new List<VersionUpdateState>();
            VersionUpdateInfo found = null;
            VersionUpdateState? failedAt = null;
            bool succeeded = false;
            StartVersionUpdateParam param = new StartVersionUpdateParam { brivanixUpdateInfo = info };

            // The callbacks in argument order are: found version (returns 1), progress state,
            // failure state and code, success, then a path handler and a message handler that both
            // return 0.
            Assert.True(update.StartVersionUpdate(param, v => { found = v; return 1; }, (s, total, now, downloading) => progress.Add(s),
                (s, code) => failedAt = s, () => succeeded = true, path => 0, msg => 0));
            // A single tick fetches the version, so the first progress state is
            // `VS_GetVersionInfo` and `found` is filled from the file.
            update.TickVersionUpdate();
            Assert.Equal(VersionUpdateState.VS_GetVersionInfo, progress[0]);
            Assert.Equal("1.0.2", found.versionStr);
            Assert.Equal(1, found.isAppUpdating);
            Assert.Equal(2048UL, found.needDownloadSize);
            // `Continue` returns true, yet the run then fails at `VS_SourceDownload`, and success
            // never fires.
            Assert.True(update.Continue());
            Assert.Equal(VersionUpdateState.VS_SourceDownload, failedAt);
            Assert.False(succeeded);

            // Cancelling with `All` before the restart starts the second run fresh.
            update.CancelVersionUpdate(VersionUpdateCancelType.All);
            info.sourceVersion = "1.0.2";
            // When the source version equals the file's version, the info is marked newest and
            // success fires, even though progress, failure, path and message handlers are null.
            Assert.True(update.StartVersionUpdate(param, v => { found = v; return 1; }, null, null, () => succeeded = true, null, null));
            update.TickVersionUpdate();
            Assert.True(found.isCurrentNewest);
            Assert.True(succeeded);
        }
    }
}
