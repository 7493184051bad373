/*
 * Translates between the Platform enum, the channel strings used by the MSDK layer and MSDK
 * integer return codes, and hosts the singleton that registers and hands out every platform
 * sub-service. PlatformService.Initialize fills one dictionary keyed by sub-service type, choosing
 * some implementations by region, then fills the channel maps through PlatformFunction.Initialize,
 * then calls Initialize on each registered sub-service; Uninitialize walks the same dictionary.
 * Callers fetch services through GetSubService or the typed getters, which log and return null
 * when a type is missing. The channel maps are static and shared, so ToPlatform and ToMsdkChannel
 * only find entries after PlatformFunction.Initialize has run.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;

namespace Assets.Plugins.PlatformService
{
    public static class PlatformFunction
    {
        /// <summary>
        /// Empty until Initialize runs; any lookup before then fails and logs an error.
        /// </summary>
        public static Dictionary<Platform, string> PlatformToMsdkChannel = new Dictionary<Platform, string>();
        /// <summary>
        /// Built from the map above rather than written out, so both directions hold the same
        /// pairs.
        /// </summary>
        public static Dictionary<string, Platform> MsdkChannelToPlatform = new Dictionary<string, Platform>();

        public static void Initialize()
        {
            // The indexer is used instead of Add, so calling Initialize again overwrites the same
            // entries without throwing. Platform.None maps to the empty string, so the reverse map
            // sends "" back to None.
            PlatformToMsdkChannel[Platform.None] = string.Empty;
            PlatformToMsdkChannel[Platform.SuperSDK] = "SuperSDK";
            PlatformToMsdkChannel[Platform.QQ] = "QQ";
            PlatformToMsdkChannel[Platform.Wechat] = "WeChat";

            // Copies each pair reversed; two platforms with the same channel string would collide
            // here, with the later one enumerated winning, but the four strings set above are
            // distinct.
            foreach (var kv in PlatformToMsdkChannel)
            {
                MsdkChannelToPlatform[kv.Value] = kv.Key;
            }
        }

        /// <summary>
        /// Lookup uses the dictionary's default case-sensitive comparer, so "WeChat" gives
        /// Platform.Wechat while "Wechat" is not found. A null channel makes the dictionary throw
        /// ArgumentNullException.
        /// </summary>
        public static Platform ToPlatform(string channel)
        {
            Platform platform = Platform.None;
            // On a miss TryGetValue overwrites platform with the enum's default value, so the None
            // assigned above does not survive by itself; the method returns that default after
            // logging.
            if (!MsdkChannelToPlatform.TryGetValue(channel, out platform))
            {
                Log.LogE("PlatformService ToPlatform No channel {0}", channel);
            }
            return platform;
        }

        /// <summary>
        /// A missing key leaves channel as null, since TryGetValue writes default(string) on
        /// failure, so this can return null rather than string.Empty.
        /// </summary>
        public static string ToMsdkChannel(Platform src)
        {
            string channel = string.Empty;
            if (!PlatformToMsdkChannel.TryGetValue(src, out channel))
            {
                Log.LogE("PlatformService ToApolloPlatform No Src {0}", src);
            }
            return channel;
        }

        /// <summary>
        /// Each listed code has its own case; codes that are not listed fall through to the default
        /// branch. For example, 1003 sits between listed codes but has no case, so it is logged and
        /// returned as (PlatformResult)1003.
        /// </summary>
        public static PlatformResult ToPlatformResult(int msdkRetCode)
        {
            switch (msdkRetCode)
            {
                case 0:
                    return PlatformResult.Success;
                case -1:
                    return PlatformResult.MsdkErrorInvalid;
                case -2:
                    return PlatformResult.Unknown;
                case 1:
                    return PlatformResult.MsdkErrorNoAssign;
                case 2:
                    return PlatformResult.UserCancel;
                case 3:
                    return PlatformResult.SystemError;
                case 4:
                    return PlatformResult.NetworkException;
                case 5:
                    return PlatformResult.MsdkErrorServerError;
                case 6:
                    return PlatformResult.Timeout;
                case 7:
                    return PlatformResult.NotSupport;
                case 8:
                    return PlatformResult.MsdkErrorOperationSystemError;
                case 9:
                    return PlatformResult.MsdkErrorNeedPlugin;
                case 10:
                    return PlatformResult.MsdkErrorNeedLogin;
                case 11:
                    return PlatformResult.InvalidArgument;
                case 12:
                    return PlatformResult.PermissionError;
                case 13:
                    return PlatformResult.MsdkErrorNeedConfig;
                case 14:
                    return PlatformResult.MsdkErrorServiceRefuse;
                case 15:
                    return PlatformResult.MsdkErrorNeedInstallApp;
                case 16:
                    return PlatformResult.MsdkErrorNeedUpgrade;
                case 17:
                    return PlatformResult.InitializeError;
                case 18:
                    return PlatformResult.MsdkErrorEmptyChannel;
                case 19:
                    return PlatformResult.MsdkErrorFunctionDisable;
                case 20:
                    return PlatformResult.NeedRealNameAuth;
                case 21:
                    return PlatformResult.MsdkErrorRealNameFailed;
                case 22:
                    return PlatformResult.MsdkErrorInProgress;
                case 23:
                    return PlatformResult.MsdkErrorApiDeprecated;
                case 24:
                    return PlatformResult.MsdkErrorLibCurlError;
                case 25:
                    return PlatformResult.MsdkErrorFrequencyLimit;
                case 1000:
                    return PlatformResult.MsdkErrorLoginUnknown;
                case 1001:
                    return PlatformResult.MsdkErrorNoCachedData;
                case 1002:
                    return PlatformResult.MsdkErrorCachedDataExpired;
                case 1004:
                    return PlatformResult.MsdkErrorKeyStoryVerifyError;
                case 1005:
                    return PlatformResult.MsdkErrorNeedUserData;
                case 1006:
                    return PlatformResult.MsdkErrorLoginCodeForConnect;
                case 1010:
                    return PlatformResult.MsdkErrorNeedUserDataServer;
                case 1011:
                    return PlatformResult.MsdkErrorUrlUseLogin;
                case 1012:
                    return PlatformResult.MsdkErrorLoginNeedLogin;
                case 1013:
                    return PlatformResult.MsdkErrorNeedSelectAccount;
                case 1014:
                    return PlatformResult.MsdkErrorAccountRefresh;
                case 1100:
                    return PlatformResult.MsdkErrorFriendUnknownError;
                case 1200:
                    return PlatformResult.MsdkErrorGroupUnknownError;
                case 1300:
                    return PlatformResult.MsdkErrorNoticeUnknownError;
                case 1400:
                    return PlatformResult.MsdkErrorPushReceiverText;
                case 1401:
                    return PlatformResult.MsdkErrorPushNotificationClick;
                case 1402:
                    return PlatformResult.MsdkErrorNotificationShow;
                case 1500:
                    return PlatformResult.MsdkErrorWebViewUnknownError;
                case 9999:
                    return PlatformResult.MsdkErrorThirdError;
                default:
                    Log.LogE("Unknow ApolloResult Type {0}", msdkRetCode);
                    // The raw code is cast without a range check, so the result may match another
                    // named member or none at all.
                    return (PlatformResult)msdkRetCode;
            }
        }
    }

    /// <summary>
    /// Singleton that owns the registry of sub-services; other code reaches each sub-service
    /// through its getters.
    /// </summary>
    public class PlatformService : Common.Singleton<PlatformService>
    {
        public const string QuarenoSDKName = "Quareno";

        /// <summary>
        /// CheckSDKInitSuc sets this on its first call outside the editor. Because it is public,
        /// setting it back to false makes the next call report the real init state again.
        /// </summary>
        public bool HasCheckSDKInit = false;
        
        /// <summary>
        /// Holds one instance per type, and a type's implementation stays fixed for the instance's
        /// lifetime.
        /// </summary>
        private Dictionary<PlatformSubServiceType, IPlatformSubService> PlatformSubServices = new Dictionary<PlatformSubServiceType, IPlatformSubService>();

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, and Uninitialize does not
        /// clear the dictionary, so a second Initialize on the same instance throws at the first
        /// Add. When it reaches the end it returns true.
        /// </summary>
        public override bool Initialize()
        {
            // initialize basic sub service
            PlatformSubServices.Add(PlatformSubServiceType.CoreInit, new Assets.Plugins.PlatformService.CoreInitSubService.BrivaNixITopInitSubService());
            PlatformSubServices.Add(PlatformSubServiceType.VersionUpdate, new Assets.Plugins.PlatformService.VersionUpdateSubService.BrivaNixVersionUpdateSubService());
            PlatformSubServices.Add(PlatformSubServiceType.ServerList, new Assets.Plugins.PlatformService.ServerListSubService.BrivaNixServerListSubService());
            PlatformSubServices.Add(PlatformSubServiceType.Connector, new ConnectorSubService.BrivaNixITopConnectorSubService());
            // QuarenoPaySubService is registered under Pay, which is the type that
            // PayFunction.ChangeToQuarenoPaySubService narrows to.
            PlatformSubServices.Add(PlatformSubServiceType.Pay, new PaySubService.QuarenoPaySubService());
            PlatformSubServices.Add(PlatformSubServiceType.QuarenoSDKInit, new CoreInitSubService.QuarenoInitSubService());
            PlatformSubServices.Add(PlatformSubServiceType.VendorMarkReport, new VendorMarkReportSubService.QuarenoSDKMarkReportSubService());
            PlatformSubServices.Add(PlatformSubServiceType.VendorHelper, new VendorHelperSubService.QuarenoSDKHelperSubService());            
            // Login and Sns come from the Quareno SDK only in the HK_TW_Macao region. Every other
            // region uses the BrivaNix ITop versions.
            if (VersionInfo.CurrentRegion() == "HK_TW_Macao")
            {
                PlatformSubServices.Add(PlatformSubServiceType.Login, new LoginSubService.QuarenoLoginSubService());
                PlatformSubServices.Add(PlatformSubServiceType.Sns, new SnsSubService.QuarenoSnsSubService());
            }
            else
            {
                PlatformSubServices.Add(PlatformSubServiceType.Login, new LoginSubService.BrivaNixITopLoginSubService());
                PlatformSubServices.Add(PlatformSubServiceType.Sns, new SnsSubService.BrivaNixITopSnsSubService());
            }
            PlatformSubServices.Add(PlatformSubServiceType.CrashReport, new CrashReportSubService.BrivaNixITopCrashReportSubService());
            PlatformSubServices.Add(PlatformSubServiceType.Common, new CommonSubService.BrivaNixITopCommonSubService());
            PlatformSubServices.Add(PlatformSubServiceType.Notice, new NoticeSubService.BrivaNixITopNoticeSubService());
            // EUR_US gets NonettpDNSSubService for HttpDNS, and every other region gets the
            // BrivaNix ITop one. TssSDK is NoneTssSDKSubService in both branches.
            if (VersionInfo.CurrentRegion() == "EUR_US")
            {
                PlatformSubServices.Add(PlatformSubServiceType.HttpDNS, new HttpDNSSubService.NonettpDNSSubService());
                PlatformSubServices.Add(PlatformSubServiceType.TssSDK, new TssSDKSubService.NoneTssSDKSubService());
            }
            else
            {
                PlatformSubServices.Add(PlatformSubServiceType.HttpDNS, new HttpDNSSubService.BrivaNixITopHttpDNSSubService());
                PlatformSubServices.Add(PlatformSubServiceType.TssSDK, new TssSDKSubService.NoneTssSDKSubService());
            }       

            // This runs before the loop below, so the channel maps are already filled when any
            // sub-service's Initialize runs.
            PlatformFunction.Initialize();
            // call sub service's initialize
            foreach (var subService in PlatformSubServices)
            {
                IPlatformSubService platformSubService = subService.Value;
                if (null == platformSubService) continue;
                platformSubService.Initialize();
            }

            return true;
        }

        /// <summary>
        /// Calls Uninitialize on each sub-service but leaves them registered, so the getters still
        /// return them afterwards.
        /// </summary>
        public override void Uninitialize()
        {
            // call sub service's Uninitialize
            foreach (var subService in PlatformSubServices)
            {
                IPlatformSubService platformSubService = subService.Value;
                if (null == platformSubService) continue;
                platformSubService.Uninitialize();
            }
        }

        /// <summary>
        /// These answers are fixed: IsBrivanixSDK and IsQuarenoSDK return true, and IsApolloSDK
        /// returns false, with no runtime check.
        /// </summary>
        public bool IsBrivanixSDK()
        {
            return true;
        }

        public bool IsApolloSDK()
        {
            return false;
        }

        public bool IsQuarenoSDK()
        {
            return true;
        }

        /// <summary>
        /// Outside the editor, only the first call reports the Quareno init state. Every later call
        /// returns true whatever that state was, because HasCheckSDKInit is set before the result
        /// is returned.
        /// </summary>
        public bool CheckSDKInitSuc()
        {
            Log.LogD("CheckSDKInitSuc");

            // The editor returns here before HasCheckSDKInit is set, so the flag stays false in
            // the editor.
            if (UnityEngine.Application.isEditor)
                return true;

            if (!HasCheckSDKInit)
            {
                // IsQuarenoSDK always returns true, so the first non-editor call always takes this
                // branch and returns QuarenoInitSubService.SDKInitSuc.
                if (IsQuarenoSDK())
                {
                    HasCheckSDKInit = true;
                    return CoreInitSubService.QuarenoInitSubService.SDKInitSuc;
                }

            }
            return true;
        }

        /// <summary>
        /// This only reports registration; a registered service can still come back as null from a
        /// typed getter if it does not implement that getter's type.
        /// </summary>
        public bool HasSubService(PlatformSubServiceType type)
        {
            return PlatformSubServices.ContainsKey(type);
        }

        /// <summary>
        /// For a missing type this logs and returns null, so callers have to check the result.
        /// </summary>
        public IPlatformSubService GetSubService(PlatformSubServiceType type)
        {
            IPlatformSubService service = null;
            if (PlatformSubServices.TryGetValue(type, out service))
                return service;

            Log.LogE("IPlatformSubService GetSubService No SubServiceType {0}", type);
            return null;
        }

        /// <summary>
        /// Like every typed getter below, this logs twice for a missing type, once here and once in
        /// GetSubService. When the registered object does not implement the interface, the as cast
        /// yields null and nothing is logged.
        /// </summary>
        public VersionUpdateSubService.IVersionUpdateSubService GetVersionUpdateSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.VersionUpdate);
            if (null != subService) return subService as VersionUpdateSubService.IVersionUpdateSubService;
            Log.LogE("IPlatformSubService GetVersionUpdateSubService No SubService");
            return null;
        }

        public ServerListSubService.IServerListSubService GetServerListSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.ServerList);
            if (null != subService) return subService as ServerListSubService.IServerListSubService;
            Log.LogE("IPlatformSubService GetServerListSubService No SubService");
            return null;
        }

        public ConnectorSubService.IConnectorSubService GetConnectorSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.Connector);
            if (null != subService) return subService as ConnectorSubService.IConnectorSubService;
            Log.LogE("IPlatformSubService GetConnectorSubService No SubService");
            return null;
        }

        public LoginSubService.ILoginSubService GetLoginSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.Login);
            if (null != subService) return subService as LoginSubService.ILoginSubService;
            Log.LogE("IPlatformSubService GetLoginSubService No SubService");
            return null;
        }

        public CrashReportSubService.ICrashReportSubService GetCrashReportSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.CrashReport);
            if (null != subService) return subService as CrashReportSubService.ICrashReportSubService;
            Log.LogE("IPlatformSubService GetCrashReportSubService No SubService");
            return null;
        }

        public CommonSubService.ICommonSubService GetCommonSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.Common);
            if (null != subService) return subService as CommonSubService.ICommonSubService;
            Log.LogE("IPlatformSubService GetCommonSubService No SubService");
            return null;
        }

        public NoticeSubService.INoticeSubService GetNoticeSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.Notice);
            if (null != subService) return subService as NoticeSubService.INoticeSubService;
            Log.LogE("IPlatformSubService GetNoticeSubService No SubService");
            return null;
        }

        public HttpDNSSubService.IHttpDNSSubService GetHttpDNSSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.HttpDNS);
            if (null != subService) return subService as HttpDNSSubService.IHttpDNSSubService;
            Log.LogE("IPlatformSubService GetHttpDNSSubService No SubService");
            return null;
        }

        public TssSDKSubService.ITssSDKSubService GetTssSDKSubService()
        {
            var subService = GetSubService(PlatformSubServiceType.TssSDK);
            if (null != subService) return subService as TssSDKSubService.ITssSDKSubService;
            Log.LogE("IPlatformSubService GetTssSDKSubService No SubService");
            return null;
        }

        public VendorMarkReportSubService.IVendorMarkReportSubService GetVendorMarkReportSubService()
        {
            IPlatformSubService service = GetSubService(PlatformSubServiceType.VendorMarkReport);
            if (null != service) return service as VendorMarkReportSubService.IVendorMarkReportSubService;
            Log.LogE("IPlatformSubService GetVendorMarkReportSubService No SubService");
            return null;
        }

        public PaySubService.IPaySubService GetPaySubService()
        {
            IPlatformSubService service = GetSubService(PlatformSubServiceType.Pay);
            if (null != service) return service as PaySubService.IPaySubService;
            Log.LogE("IPlatformSubService GetPaySubService No SubService");
            return null;
        }

        public SnsSubService.ISnsSubService GetSnsSubService()
        {
            IPlatformSubService service = GetSubService(PlatformSubServiceType.Sns);
            if (null != service) return service as SnsSubService.ISnsSubService;
            Log.LogE("IPlatformSubService GetSnsSubService No SubService");
            return null;
        }

        /// <summary>
        /// This casts to a class, not an interface. The registered object is a
        /// QuarenoSDKHelperSubService, so it is returned only if that type is or derives from
        /// VendorHelperSubService.VendorHelperSubService; otherwise the result is null, with no
        /// log.
        /// </summary>
        public VendorHelperSubService.VendorHelperSubService GetVendorHelper()
        {
            IPlatformSubService service = GetSubService(PlatformSubServiceType.VendorHelper);
            if (null != service) return service as VendorHelperSubService.VendorHelperSubService;
            Log.LogE("IPlatformSubService GetVendorHelper No SubService");
            return null;
        }
    }
}
