/*
 * Plain data holder for a notice query's parameters, with no behaviour.
 */
namespace Assets.Plugins.PlatformService.NoticeSubService
{
    public class NoticeQueryParam
    {
        public string NoticeGroup;
        public string Language;
        public int Region;
        public string Partition;
        public string Extra;
    }
}
