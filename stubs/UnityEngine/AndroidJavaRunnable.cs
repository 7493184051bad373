// Part of the stand-in of the Unity engine: the delegate handed to Java to run on the UI thread.
namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();
}
