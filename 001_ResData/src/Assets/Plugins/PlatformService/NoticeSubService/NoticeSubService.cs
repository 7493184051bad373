/*
 * Contract that fetches notice data for a query and delivers the result to a callback.
 */
namespace Assets.Plugins.PlatformService.NoticeSubService
{
    public delegate void HandleNoticeQueryResult(NoticeQueryResult result);
    public interface INoticeSubService : IPlatformSubService
    {
       void GetNoticeData(NoticeQueryParam param, HandleNoticeQueryResult callBack);
	}
}
