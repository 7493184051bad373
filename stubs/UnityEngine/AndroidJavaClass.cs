// Part of the stand-in of the Unity engine: a handle to a Java class. Plain, like AndroidJavaObject: it keeps nothing
// and calls nothing.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
