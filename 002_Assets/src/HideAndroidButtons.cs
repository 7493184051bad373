/*
 * Keeps the Android system bars hidden by putting the activity's decor view into sticky immersive
 * fullscreen mode. OnBootStart caches the current activity and its decor view and sets a pending
 * flag, as do a screen resize and regaining focus. OnBootUpdate clears the flag and posts the
 * visibility change through runOnUiThread, because Android views must be changed on their UI
 * thread. OnBootDestroy disposes the decor view reference.
 */
using UnityEngine;

public class HideAndroidButtons
{
    const int SYSTEM_UI_FLAG_IMMERSIVE_STICKY = 4096;
    const int SYSTEM_UI_FLAG_HIDE_NAVIGATION = 2;
    const int SYSTEM_UI_FLAG_FULLSCREEN  = 4;
    static AndroidJavaObject decorView = null;
    static AndroidJavaObject activity = null;
    static bool _turnOn = false;
    public static void OnBootStart()
    {
        
        // The resize handler is added before the null checks, so it stays registered even when no
        // activity or window is found; OnBootDestroy removes it.
        UICamera.onScreenResize = UICamera.onScreenResize + OnScreenResize;
        AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		activity = player.GetStatic<AndroidJavaObject>("currentActivity");
        if (activity == null)
            return;

        AndroidJavaObject window = activity.Call<AndroidJavaObject>("getWindow");
        if (window == null)
            return;

        decorView = window.Call<AndroidJavaObject>("getDecorView");

        _turnOn = true;
    }

    static void OnScreenResize()
    {
        _turnOn = true;
    }
    public static void OnBootUpdate()
    {
        if (_turnOn)
        {
            _turnOn = false;

            if (activity != null)  
                activity.Call("runOnUiThread", new AndroidJavaRunnable(runOnUiThread));
        }
    }
   
    public static void OnBootApplicationFocus(bool focusStatus)
    {
        if (focusStatus)
        {
            _turnOn = true;
        }
    }

    static void runOnUiThread()
    {
        Debug.Log("I'm running on the Java UI thread!");
        TurnImmersiveModeOn();
    }

    static void TurnImmersiveModeOn()
    {
        if (decorView != null)
            decorView.Call("setSystemUiVisibility", SYSTEM_UI_FLAG_IMMERSIVE_STICKY | SYSTEM_UI_FLAG_FULLSCREEN | SYSTEM_UI_FLAG_HIDE_NAVIGATION);
    }   

    public static void OnBootDestroy()
    {
        if (decorView != null)
            decorView.Dispose();

        UICamera.onScreenResize = UICamera.onScreenResize - OnScreenResize;
    }
}
