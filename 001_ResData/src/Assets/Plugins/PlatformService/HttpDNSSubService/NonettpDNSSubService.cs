/*
 * Implements the HTTP DNS interface without any lookup: every method does nothing and
 * GetHostByName returns the domain as given.
 */
using UnityEngine;
using Assets.Plugins.Common;


namespace Assets.Plugins.PlatformService.HttpDNSSubService
{
	public class NonettpDNSSubService : IHttpDNSSubService
	{
		public void Initialize()
		{
		}

		public void Uninitialize()
		{
		}

		public void EnableService()
		{
		}

		public void SetOpenId(string openId)
		{

		}

		public string GetHostByName(string domain)
		{
			return domain;
		}
	}
}
