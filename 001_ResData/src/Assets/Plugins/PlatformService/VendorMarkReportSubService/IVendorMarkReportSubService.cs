/*
 * Contract that reports an event by module and scene name, with a dictionary of details.
 */
using System.Collections.Generic;

namespace Assets.Plugins.PlatformService.VendorMarkReportSubService
{
    public interface IVendorMarkReportSubService : IPlatformSubService
    {
        void ReportEvent(string moduleName, string sceneName, Dictionary<string, object> info);
    }
}
