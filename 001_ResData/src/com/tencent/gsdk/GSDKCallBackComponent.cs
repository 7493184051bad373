/*
 * Receives string messages from the native side and passes them on to GSDK: a pipe-separated start
 * config that may start FPS sampling, a quality string passed on unchanged, and an
 * underscore-separated log line split into level, tag and text.
 */
using System;
using UnityEngine;

namespace com.tencent.gsdk
{
	internal class GSDKCallBackComponent : MonoBehaviour
	{
		public void GSDKStartCallback(string config)
		{
			GSDKUtils.Logger("config: " + config);
			string[] parts = config.Split(new char[]
			{
				'|'
			});
			if (parts.Length != 7)
			{
				return;
			}
			int code;
			int interval = 20;
			int level1 = 0;
			int level2 = 0;
			int level3 = 0;
			int timeout = 3000;
			string message = parts[1];
			// Parsing stops at the first failure, and TryParse sets that field to 0; for example,
			// a non-numeric interval leaves interval at 0 and parsed false.
			bool parsed = int.TryParse(parts[0], out code) && int.TryParse(parts[2], out interval) && int.TryParse(parts[3], out level1) && int.TryParse(parts[4], out level2) && int.TryParse(parts[5], out level3) && int.TryParse(parts[6], out timeout);
			// A nonzero code is printed and stops processing, even when later fields failed to
			// parse.
			if (code != 0)
			{
				MonoBehaviour.print(message);
				return;
			}
			if (!parsed || interval <= 0 || timeout <= 0)
			{
				return;
			}
			// The interval is passed negated, so 20 becomes -20.
			GSDK.StartFps(0 - interval, level1, level2, level3, timeout);
		}

		public void GSDKQualityCallback(string qualityString)
		{
			GSDKUtils.Logger("qualityString: " + qualityString);
			GSDK.notify(qualityString);
		}

		public void GSDKLogCallback(string logString)
		{
			GSDKUtils.Logger("logString: " + logString);
			string[] parts = logString.Split(new char[]
			{
				'_'
			});
			// A tag or text that contains an underscore gives more than three parts, so the
			// message is dropped.
			if (parts.Length != 3)
			{
				return;
			}
			int logLevel = 0;
			int.TryParse(parts[0], out logLevel);
			string tag = parts[1];
			string logText = parts[2];
			GSDK.notify(logLevel, tag, logText);
		}
	}
}
