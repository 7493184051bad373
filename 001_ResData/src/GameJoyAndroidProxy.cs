/*
 * Static helpers that call static methods on one Java class and cache the current Unity activity.
 * The Java class is loaded lazily and cached in mQMiObj. Every CallStatic overload funnels into
 * one of two core methods: one with no return value, and a generic one that returns defaultParam
 * when the class cannot be loaded. The optional delegate runs synchronously right after the Java
 * call, and only when the class was found. Every call is logged with a "GameJoy:" prefix.
 */
using UnityEngine;

public class GameJoyAndroidProxy : MonoBehaviour
{
 
	public delegate void CallStaticBackDelegate();

	static AndroidJavaObject playerActivityContext;

	private static AndroidJavaClass mQMiObj = null;

	public static void CallStaticBack(CallStaticBackDelegate callStaticBack)
	{
		callStaticBack();
	}

	public static void CallStatic (string methodName)
	{
		CallStatic(methodName,null,null);
	}

	public static void CallStatic (string methodName, object[] args)
	{
		CallStatic(methodName,args,null);
	}

	public static void CallStatic (string methodName, CallStaticBackDelegate callStaticBackDelegate)
	{
		CallStatic(methodName,null,callStaticBackDelegate);
	}

	public static void CallStatic (string methodName, object[] args, CallStaticBackDelegate callStaticBackDelegate)
	{
		Log(methodName + " isCalled");
		if (mQMiObj == null) {
			mQMiObj = mQMiObjJavaClass();
		}
		if (mQMiObj != null)
		{
			// A null or empty args array results in a call with no arguments.
			if(args == null || args.Length <= 0) {
				mQMiObj.CallStatic(methodName);
			} else {
				mQMiObj.CallStatic(methodName,args);
			}
			if (callStaticBackDelegate != null)
			{
				CallStaticBack(callStaticBackDelegate);
			}
		}
		else
		{
			Log( methodName + " get mQMiObj fail");
		}
	}

	// with return value
	public static T CallStatic<T> (string methodName, T defaultParam)
	{
		return CallStatic<T>(methodName, null, defaultParam, null);
	}


	public static T CallStatic<T> (string methodName, T defaultParam ,CallStaticBackDelegate callStaticBackDelegate)
	{
		return CallStatic<T>(methodName,  null, defaultParam, callStaticBackDelegate);
	}

	public static T CallStatic<T> (string methodName, object[] args, T defaultParam) 
	{
		return CallStatic<T>(methodName, args, defaultParam, null);
	}

	public static T CallStatic<T> (string methodName, object[] args, T defaultParam, CallStaticBackDelegate callStaticBackDelegate) 
	{
		Log(methodName + " isCalled");
		if (mQMiObj == null) {
			mQMiObj = mQMiObjJavaClass();
		}
		if (mQMiObj != null)
		{
			// The Java result always replaces ret, so defaultParam is returned only when the class
			// is missing. Exceptions from the Java call are not caught here.
			T ret = defaultParam;
			if(args == null || args.Length <= 0) {
				ret = mQMiObj.CallStatic<T>(methodName);
			} else {
				ret = mQMiObj.CallStatic<T>(methodName,args);
			}
			if (callStaticBackDelegate != null)
			{
				CallStaticBack(callStaticBackDelegate);
			}
			return ret;
		}
		else
		{
			Log( methodName + " get mQMiObj fail");
			return defaultParam;
		}
	}

    public static AndroidJavaObject getActivityContext()
	{
        // The activity is fetched once and cached, and if the lookup fails the next call tries
        // again.
        if (GameJoyAndroidProxy.playerActivityContext == null)
        {
            AndroidJavaClass clazz = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            if (clazz == null) {
                Log("Get UnityPlayer Class failed");
                return null;
            }
            GameJoyAndroidProxy.playerActivityContext = clazz.GetStatic<AndroidJavaObject>("currentActivity");
            if (GameJoyAndroidProxy.playerActivityContext == null) {
                Log("get context failed");
                return null;
            }
        }

		return GameJoyAndroidProxy.playerActivityContext;
	 }

	public static AndroidJavaClass mQMiObjJavaClass()
	{
		if (mQMiObj == null) { 
			try {
				// The AndroidJavaClass constructor throws when the class is missing, and this is
				// caught. mQMiObj then stays null, so each later call retries the lookup and logs
				// again.
				mQMiObj = new AndroidJavaClass("com.tencent.qqgamemi.api.GameJoyAssistant");
			} catch (System.Exception) {
				mQMiObj = null;
			}
		}
        if (mQMiObj == null) {
            Log("GameJoySDK: Unable to find GameJoySDK java class.");
        }
		return mQMiObj;
	}

	public static void Log(string msglog)
	{
        Debug.Log("GameJoy:" + msglog);
	}
}
