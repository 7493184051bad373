// Part of the stand-in of the Unity engine: a handle to a Java object. There is no Java VM here, so it keeps nothing,
// calls nothing, and every call that returns a value returns the default of its type (a Java object asked for is
// another such plain handle, so chained calls go through). Two exceptions, the game's own Java helpers: ReadFileInAssets,
// which reads a file of the APK's assets, reads it from Application.streamingAssetsPath (null when it is not there), and
// GetFreeSizeKbForPath answers the free space (KB) of the drive that holds the path.
using System;
using System.IO;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected AndroidJavaObject() { }

        public AndroidJavaObject(string className, params object[] args) { }

        public void Call(string methodName, params object[] args) { }

        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return Plain<ReturnType>(); }

        public void CallStatic(string methodName, params object[] args) { }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            if (methodName == "ReadFileInAssets" && typeof(ReturnType) == typeof(byte[]))
            {
                string path = Path.Combine(Application.streamingAssetsPath, (string)args[0]);
                return (ReturnType)(object)(File.Exists(path) ? File.ReadAllBytes(path) : null);
            }
            if (methodName == "GetFreeSizeKbForPath" && typeof(ReturnType) == typeof(long))
            {
                return (ReturnType)(object)(new DriveInfo(Path.GetFullPath((string)args[0])).AvailableFreeSpace / 1024);
            }
            return Plain<ReturnType>();
        }

        public FieldType GetStatic<FieldType>(string fieldName) { return Plain<FieldType>(); }

        public void Dispose() { }

        private static T Plain<T>()
        {
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject() : default(T);
        }
    }
}
