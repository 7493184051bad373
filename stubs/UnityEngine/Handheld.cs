// Part of the stand-in of the Unity engine: handheld-device calls. Plain: this machine does not vibrate.
namespace UnityEngine
{
    public static class Handheld
    {
        public static void Vibrate() { }
    }
}
