/*
 * Implements GameJoyAPI.GameJoyInterface on Android by forwarding each call to a static Java
 * method through GameJoyAndroidProxy. Most actions fetch the current activity first and skip the
 * call silently if it is null, while property getters return the given default when the Java class
 * cannot be loaded. Constructing the object initialises the SDK with a Unity version string.
 * InitGameJoy or CheckSDKFeature create one persistent GameJoyUnityNotify object. Y coordinates
 * are mirrored as 1 - y in both directions, and lists and dictionaries are flattened into parallel
 * arrays and a delimited string before crossing to Java.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

public class GameJoyAndroid: GameJoyAPI.GameJoyInterface
{
	/// <summary>
	/// Splits a list of time stamps into four parallel arrays of equal length, where index i in
	/// every array describes the same stamp.
	/// </summary>
	public class TimeStampWrapper
	{
		public long[] startTimeArray;

		public long[] endTimeArray;

		public string[] titleArray;

		public int[] priorityArray;

        public void splitList(List<GameJoyAPI.TimeStamp> timeStampList) {
            if(timeStampList != null)
            {
                int length = timeStampList.Count;
                // A null or empty list leaves all four arrays null, and those nulls are passed on
                // to Java as they are.
                if (length != 0) {
                    GameJoyAPI.TimeStamp[] temparray = timeStampList.ToArray();
                    startTimeArray = new long[length];
                    endTimeArray = new long[length];
                    titleArray = new string[length];
                    priorityArray = new int[length];
                    for (int i = 0; i < length; i++) {
                        startTimeArray [i] = temparray [i].startTime;
                        endTimeArray [i] = temparray [i].endTime;
                        // The priority enum crosses to Java as its int value.
                        priorityArray [i] = (int)(temparray [i].priority);
                        titleArray [i] = temparray [i].title;
                    }
                }
            }
		}
	}

	public GameJoyAndroid()
	{
		Debug.Log("GameJoyAndroid is create! "); 
		InitRecordSDK();
	}
		
	/// <summary>
	/// This field is static, so all instances share it and at most one notifier object is created.
	/// </summary>
	protected static GameObject GameJoySDKAndroidObj = null;


	void InitRecordSDK()
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
			// The version sent is "Unity3D_" followed by the running Unity version.
			string appVersion = "Unity3D_" + Application.unityVersion;
            GameJoyAndroidProxy.CallStatic("initialized", new object[] {activityContextTemp, appVersion });
		}
	}

	void InitGameJoyUnityNotify()
	{
		if (GameJoySDKAndroidObj == null)
		{
			GameJoySDKAndroidObj = new GameObject("GameJoyUnityNotify");
			// DontDestroyOnLoad keeps the notifier alive across scene loads.
			GameObject.DontDestroyOnLoad(GameJoySDKAndroidObj);
			GameJoySDKAndroidObj.AddComponent<GameJoyUnityNotify>();
			Debug.Log("GameJoyUnityNotify is create! ");
		}
	}

	/// <summary>
	/// Writes each pair as key'value^ and then drops the final ^, so {a:1, b:2} becomes "a'1^b'2".
	/// A null dictionary yields null, and an empty one yields an empty string.
	/// </summary>
	static String dictionaryToStr(Dictionary<String,String> extraInfo) {
		String extraInfoStr = null;
		StringBuilder extraInfoStrBuilder = new StringBuilder();
		if (extraInfo != null) {
			foreach (KeyValuePair<String,String> keyValuePair in extraInfo) {
				String extraKey = keyValuePair.Key;
				String extraValue = keyValuePair.Value;
				extraInfoStrBuilder.Append (string.Format ("{0}'{1}^", extraKey, extraValue));
			}
			extraInfoStr = extraInfoStrBuilder.ToString ();
			if (extraInfoStr != null) {
				int extraInfoIndex = extraInfoStr.LastIndexOf ('^');
				if (extraInfoIndex > 0) {
					extraInfoStr = extraInfoStr.Substring (0, extraInfoIndex);
				}
			}
		}
		return extraInfoStr;
	}

	public void InitGameJoy()
	{
		InitGameJoyUnityNotify();
	}

	public void CheckSDKFeature()
	{
		try {
				InitGameJoyUnityNotify ();
				AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext ();
				if (activityContextTemp != null) {
					GameJoyAndroidProxy.CallStatic ("checkSDKFeature", new object[] { activityContextTemp });
				}
		} catch (Exception) {
			Debug.Log ("GameRecorder call Exception ");
			GameJoy.OnCheckSDKFeature (0);
		}

	}
    
    public long getSystemCurrentTimeMillis
    {
        get {
            // Returns 0 when the Java class cannot be loaded.
            return GameJoyAndroidProxy.CallStatic<long>("getSystemCurrentTimeMillis", 0);
        }
    }

	public void CheckSDKPermission()
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
			GameJoyAndroidProxy.CallStatic("checkSDKPermission",new object[]{activityContextTemp});
		}
	}

	public bool isShowed
	{
		get{
			return GameJoyAndroidProxy.CallStatic<bool>("isShowed",false);
		}
	}

	public bool isRecording
	{
		get{
			return GameJoyAndroidProxy.CallStatic<bool>("isRecording",false);
		}
	}
	
	public void StartRecorder()
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
            GameJoyAndroidProxy.CallStatic("startRecorder", new object[] { activityContextTemp });
		} 
	}

	public void StopRecorder()
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
            GameJoyAndroidProxy.CallStatic("stopRecorder", new object[] { activityContextTemp });
		}
	}

	public void SetCurrentRecorderPosition(float x, float y)
	{
		// Y is mirrored before sending, so 0.2 is sent as 0.8, and currentRecorderPosition mirrors
		// it back.
		y = 1 - y;
		GameJoyAndroidProxy.CallStatic("setCurrentRecorderPosition",new object[]{x,y});
	}

	public UnityEngine.Vector2 currentRecorderPosition
	{
		get{
			string responseStr = GameJoyAndroidProxy.CallStatic<string>("currentRecorderPositionStr", null);
			if (responseStr == null) {
				return new UnityEngine.Vector2(0,0);
			}
			// The reply is expected as "x,y". A reply without a comma or with non-numeric parts
			// throws during the parse.
			string[] responseArray = responseStr.Split(new string[]{","},0);
            return new UnityEngine.Vector2(float.Parse(responseArray[0]), 1 - float.Parse(responseArray[1]));
		}
	}

	public void LockRecorderPosition()
	{
		GameJoyAndroidProxy.CallStatic("lockRecorderPosition");
	}

	public void UnLockRecorderPosition()
	{
		GameJoyAndroidProxy.CallStatic("unLockRecorderPosition");
	}

	public void ShowVideoListDialog()
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
            GameJoyAndroidProxy.CallStatic("showVideoListDialog", new object[] { activityContextTemp });
		}
	}

	public void CloseVideoListDialog()
	{
		GameJoyAndroidProxy.CallStatic("closeVideoListDialog");
	}

	public void SetVideoQuality (GameJoyAPI.VideoQuality quality)
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
			GameJoyAndroidProxy.CallStatic("setVideoQuality", new object[] { activityContextTemp, (int)quality });
		}
	}

	public void SetDefaultUploadShareDialogPosition(float x, float y) {
		// Only y values within 0 to 1 are mirrored, so a value such as -1 is sent unchanged.
		if (y >= 0 && y <= 1) {
			y = 1 - y;
		}
		GameJoyAndroidProxy.CallStatic("setDefaultUploadShareDialogPosition",new object[]{x,y});
	}

	public void StartMomentsRecording()
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
			GameJoyAndroidProxy.CallStatic("startMomentsRecording", new object[] { activityContextTemp});
		}
	}

	public void EndMomentsRecording()
	{
		GameJoyAndroidProxy.CallStatic("endMomentsRecording");
	}

    public void GenerateMomentsVideo(List<GameJoyAPI.TimeStamp> timeStampList, String title, Dictionary<String,String> extraInfo)
    {
        String extraInfoStr = dictionaryToStr(extraInfo);
		TimeStampWrapper timeStampWrapper = new TimeStampWrapper ();
		timeStampWrapper.splitList (timeStampList);
		// The Java argument order is titles, priorities, start times, end times, title, extra
		// string.
		GameJoyAndroidProxy.CallStatic("generateMomentsVideo",new object[]{timeStampWrapper.titleArray,timeStampWrapper.priorityArray,timeStampWrapper.startTimeArray,timeStampWrapper.endTimeArray,title,extraInfoStr});
    }

    public void GenerateMomentsVideo(List<GameJoyAPI.TimeStamp> shortVideosTimeStampList,List<GameJoyAPI.TimeStamp> largeVideosTimeStampList, String title, Dictionary<String,String> extraInfo)
    {
        String extraInfoStr = dictionaryToStr(extraInfo);
		TimeStampWrapper shortTimeStampWrapper = new TimeStampWrapper ();
		shortTimeStampWrapper.splitList (shortVideosTimeStampList);

		TimeStampWrapper largeTimeStampWrapper = new TimeStampWrapper ();
		largeTimeStampWrapper.splitList (largeVideosTimeStampList);
		// Titles and priorities are sent only for the short list, while the large list contributes
		// start and end times only.
		GameJoyAndroidProxy.CallStatic("generateMomentsVideo",new object[]{
					shortTimeStampWrapper.titleArray,shortTimeStampWrapper.priorityArray,shortTimeStampWrapper.startTimeArray,shortTimeStampWrapper.endTimeArray,
					largeTimeStampWrapper.startTimeArray,largeTimeStampWrapper.endTimeArray,title,extraInfoStr});
    }

	public bool isRecordingMoments
	{
		get{
			return GameJoyAndroidProxy.CallStatic<bool>("isRecordingMoments", false);
		}
	}

	public void StartJudgementRecording()
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
			GameJoyAndroidProxy.CallStatic("startJudgementRecording", new object[] { activityContextTemp});
		}
	}

	public void StopJudgementRecording(String userName, Dictionary<String,String> extraInfo)
	{
        String extraInfoStr = dictionaryToStr(extraInfo);
		GameJoyAndroidProxy.CallStatic("stopJudgementRecording",new object[]{userName, extraInfoStr});
	}

	public bool isJudgementRecording
	{
		get{
			// The Java method name here is isRecordingJudgement, which differs from the property
			// name.
			return GameJoyAndroidProxy.CallStatic<bool>("isRecordingJudgement",false);
		}
	}

	public void ConfigSDK(int config)
	{
		GameJoyAndroidProxy.CallStatic("configSDK",new object[]{config});
	}

	public void RefreshMSDKTicket(string appId, string openId, GameJoyAPI.LoginPlatform platform, string accessToken)
	{
		AndroidJavaObject activityContextTemp = GameJoyAndroidProxy.getActivityContext();
		if (activityContextTemp != null)
		{
			// The platform enum is sent as its int value, along with the activity.
			GameJoyAndroidProxy.CallStatic("refreshMSDKTicket", new object[] { activityContextTemp, appId, openId, (int)platform, accessToken});
		}
		
	}

	public void CloseGenerateMomentsVideoDialog()
	{
		GameJoyAndroidProxy.CallStatic("closeGenerateMomentsVideoDialog");
	}

}
