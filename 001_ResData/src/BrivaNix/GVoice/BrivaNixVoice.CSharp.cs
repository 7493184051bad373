/*
 * Lazily creates one shared voice engine and, the first time only, initializes the Java-side
 * engine singleton through Unity's Android bridge, passing the application context and the current
 * activity.
 */
using UnityEngine;

namespace BrivaNix.GVoice
{
	public class BrivaNixVoice
	{
		private static IGCloudVoiceEngine instance = null;

		public static IGCloudVoiceEngine GetEngine()
		{
			if (instance == null)
			{
				// The field is set before the Java calls, so if one of them throws, later calls
				// still return the cached engine without trying init again.
				instance = new BrivaNixVoiceEngine();
				Debug.Log("GVoice_C# API: Call java from c sharp before");
				AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject activity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
				AndroidJavaObject context = activity.Call<AndroidJavaObject>("getApplicationContext", new object[0]);
				AndroidJavaClass engineClass = new AndroidJavaClass("com.tencent.brivanix.voice.BrivaNixVoiceEngine");
				AndroidJavaObject engine = engineClass.CallStatic<AndroidJavaObject>("getInstance", new object[0]);
				engine.Call<int>("init", new object[]
				{
					context,
					activity
				});
				Debug.Log("GVoice_C# API: Call java from c sharp after");
			}
			return instance;
		}
	}
}
