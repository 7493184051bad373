// Stand-in for the HttpDns SDK: resolves a domain through the system resolver instead of an HTTP DNS server. The
// answer is "ipv4;ipv6", with "0" for a family that has no address (both "0" when the name does not resolve).
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace BrivaNix.HttpDns
{
    public interface IHttpDnsService
    {
        void Init(string appId, bool debug, int timeOutMs);
        void SetOpenId(string openId);
        string GetAddrByName(string domain);
    }

    public class HttpDnsService : IHttpDnsService
    {
        private int m_TimeOutMs = 1000;

        public void Init(string appId, bool debug, int timeOutMs)
        {
            if (timeOutMs > 0) m_TimeOutMs = timeOutMs;
        }

        public void SetOpenId(string openId)
        {
        }

        public string GetAddrByName(string domain)
        {
            string v4 = "0", v6 = "0";
            try
            {
                Task<IPAddress[]> lookup = Dns.GetHostAddressesAsync(domain);
                if (lookup.Wait(m_TimeOutMs))
                {
                    foreach (IPAddress address in lookup.Result)
                    {
                        if (address.AddressFamily == AddressFamily.InterNetwork && v4 == "0") v4 = address.ToString();
                        else if (address.AddressFamily == AddressFamily.InterNetworkV6 && v6 == "0") v6 = address.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogWarning("HttpDns: " + domain + ": " + e.GetBaseException().Message);
            }
            return v4 + ";" + v6;
        }
    }
}
