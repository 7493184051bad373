// Part of the stand-in of the Unity engine: the raw JNI calls. Plain: there is no Java VM, so the lookups return
// IntPtr.Zero, the setters do nothing and the thread calls report success (0).
using System;

namespace UnityEngine
{
    public static class AndroidJNI
    {
        public static int AttachCurrentThread() { return 0; }

        public static int DetachCurrentThread() { return 0; }

        public static IntPtr FindClass(string name) { return IntPtr.Zero; }

        public static IntPtr GetStaticFieldID(IntPtr clazz, string name, string sig) { return IntPtr.Zero; }

        public static void SetStaticIntField(IntPtr clazz, IntPtr fieldID, int val) { }

        public static void SetStaticFloatField(IntPtr clazz, IntPtr fieldID, float val) { }
    }
}
