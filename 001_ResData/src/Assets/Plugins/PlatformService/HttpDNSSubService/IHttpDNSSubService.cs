/*
 * Contract for mapping a domain to a host string, with OpenID and enable calls.
 */
namespace Assets.Plugins.PlatformService.HttpDNSSubService
{
    public interface IHttpDNSSubService : IPlatformSubService
    {
        void SetOpenId(string openId);
        string GetHostByName(string domain);
        void EnableService();
    }
}
