/*
 * Casts a notice service to the MSDK-backed type, giving null for any other implementation.
 */
using BrivaNix.MSDK;

namespace Assets.Plugins.PlatformService.NoticeSubService
{
    public static class NoticeFunction
    {
        public static BrivaNixITopNoticeSubService ChangeToBrivaNixITopNoticeSubService(INoticeSubService s)
        {
            return s as BrivaNixITopNoticeSubService;
        }
        
    }
}
