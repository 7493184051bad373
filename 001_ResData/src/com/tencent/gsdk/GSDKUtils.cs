/*
 * Prints messages with a "GSDKTag " prefix, but only while the static isDebug flag is true.
 */
using UnityEngine;

namespace com.tencent.gsdk
{
	internal class GSDKUtils
	{
		public static bool isDebug = true;

		public static void Logger(string s)
		{
			if (!isDebug)
			{
				return;
			}
			MonoBehaviour.print("GSDKTag " + s);
		}
	}
}
