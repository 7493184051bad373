/*
 * Wraps the MSDK notice result in one object for callers.
 */
using BrivaNix.MSDK;

namespace Assets.Plugins.PlatformService.NoticeSubService
{
    public class NoticeQueryResult
    {
        public MSDKNoticeRet iTOPNoticeRet;
    }
}
