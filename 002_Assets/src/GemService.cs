/*
 * Starts the GSDK library with an app id picked by the current region and passes event reports
 * straight through to it.
 */
using Assets.Plugins.Common;
using UnityEngine;

public class GemService : Singleton<GemService>
{
	public static bool Debug = false;

	public override bool Initialize()
	{
		return true;
	}

	public override void Uninitialize()
	{
	}

	public void InitGem()
	{
		// Regions are compared as exact strings; a region not listed here skips GSDK.Init
		// entirely, and the Debug flag is passed to every Init call.
		if (VersionInfo.CurrentRegion() == "HK_TW_Macao")
		{
			com.tencent.gsdk.GSDK.Init("YOUR_GSDK_APP_ID_HK_TW_MACAO", GemService.Debug, 2, 1);
		}
		else if (VersionInfo.CurrentRegion() == "South_East_Asia")
		{
			com.tencent.gsdk.GSDK.Init("YOUR_GSDK_APP_ID_SOUTH_EAST_ASIA", GemService.Debug, 2, 1);
		}
		else if (VersionInfo.CurrentRegion() == "KR")
		{
			com.tencent.gsdk.GSDK.Init("YOUR_GSDK_APP_ID_KR", GemService.Debug, 2, 1);
		}
		else if (VersionInfo.CurrentRegion() == "EUR_US")
		{
			com.tencent.gsdk.GSDK.Init("YOUR_GSDK_APP_ID_EUR_US", GemService.Debug, 2, 1);
		}
	}

	public void SetEvent(int tag, bool succeed, string message)
	{
		// Forwards tag, success flag and message unchanged.
		com.tencent.gsdk.GSDK.SetEvent(tag, succeed, message, false, false);
	}
}
