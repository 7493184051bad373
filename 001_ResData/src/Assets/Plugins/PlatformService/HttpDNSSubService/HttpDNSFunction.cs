/*
 * Casts an IHttpDNSSubService to BrivaNixITopHttpDNSSubService with "as", giving null for any
 * other implementation or null.
 */
using Assets.Plugins.Common;
using BrivaNix;
using BrivaNix.HttpDNS;

namespace Assets.Plugins.PlatformService.HttpDNSSubService
{
    public static class HttpDNSFunction
    {
        public static BrivaNixITopHttpDNSSubService ChangeToBrivaNixITopHttpDNSSubService(IHttpDNSSubService s)
        {
            return s as BrivaNixITopHttpDNSSubService;
        }
    }
}
