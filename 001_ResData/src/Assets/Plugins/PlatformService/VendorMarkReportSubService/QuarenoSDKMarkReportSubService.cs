/*
 * Forwards analytics events to SuperSDK: ReportEvent passes the module name, scene name and info
 * dictionary unchanged to Invoke, and Initialize and Uninitialize do nothing.
 */
using SuperSDKV4;

namespace Assets.Plugins.PlatformService.VendorMarkReportSubService
{
    public class QuarenoSDKMarkReportSubService : IPlatformSubService, IVendorMarkReportSubService
    {
        public QuarenoSDKMarkReportSubService()
        {

        }

        public void Initialize()
        {

        }

        public void Uninitialize()
        {

        }

        public void ReportEvent(string moduleName, string sceneName, System.Collections.Generic.Dictionary<string, object> info)
        {
            SuperSDK.getInstance().Invoke(moduleName, sceneName, info);
        }
    }
}
