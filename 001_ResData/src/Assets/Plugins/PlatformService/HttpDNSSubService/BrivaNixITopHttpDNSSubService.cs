/*
 * Resolves domain names to an IPv4 address through the MSDK HTTP DNS service, and returns the
 * domain unchanged when the service is off. Initialize does nothing in the "EUR_US" region.
 * Elsewhere it creates the service only if Enable is already true. EnableService sets the flag and
 * creates the service in any region. SetOpenId and GetHostByName use the service only while Enable
 * is true.
 */
using System;



using Assets.Plugins.Common;

using Assets.Plugins.PlatformService.CoreInitSubService;


namespace Assets.Plugins.PlatformService.HttpDNSSubService
{
	public class BrivaNixITopHttpDNSSubService : IHttpDNSSubService
	{
		public static string AppID;

		public static bool Debug = false;

		public static int TimeOut = 1000;

		public BrivaNix.HttpDns.IHttpDnsService DnsService;

		public bool Enable = false;

		public void Initialize()
		{
			//海外版本无需初始化，走的默认的方式
			if (VersionInfo.CurrentRegion() == "EUR_US")
			{
				return;
			}

			if (Enable)
			{
				DnsService = new BrivaNix.HttpDns.HttpDnsService();
				// The game ID, debug flag and timeout are read from the static fields at this
				// moment, so changing them later has no effect until the service is created again.
				DnsService.Init(AppInfo.GameID.ToString(), Debug, TimeOut);
			}
		}

		public void Uninitialize()
		{
			DnsService = null;
		}

		public void EnableService()
		{
			Enable = true;
			DnsService = new BrivaNix.HttpDns.HttpDnsService();
			DnsService.Init(AppInfo.GameID.ToString(), Debug, TimeOut);
		}

		public void SetOpenId(string openId)
		{
			if (Enable)
			{
				DnsService.SetOpenId(openId);
			}
		}

		public string GetHostByName(string domain)
		{
			if (Enable)
			{
                string dest = DnsService.GetAddrByName(domain);
				if (string.IsNullOrEmpty (dest)) {
					Log.LogE ("GetHostByName Fail dest Null");
					return string.Empty;
				}
				Log.LogD("GetHostByName dest {0}", dest);

				string[] ips = dest.Split (new char[]{ ';' });
				if (ips.Length > 0) {
					if (ips.Length > 1) {
						Log.LogD ("GetHostByName ipv6 {0}", ips [1]);
					}
					Log.LogD ("GetHostByName ipv4 {0}", ips [0]);
					if (ips [0] != "0") {
						return ips [0];
					} else {
						Log.LogE ("GetHostByName no ipv4 parse failed");
						return string.Empty;
					}
				} else {
					Log.LogE ("GetHostByName ips no items");
					return string.Empty;
				}
            }
			// With the service off, the domain itself is returned, so callers can use the result
			// as the host either way.
			return domain;
		}
	}
}
