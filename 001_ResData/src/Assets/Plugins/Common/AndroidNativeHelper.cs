/*
 * Forwards calls from Unity C# to static methods of one Java utility class through Unity's JNI
 * wrappers, so platform features like brightness, storage paths, expansion-file reads,
 * permissions, dialogs and clipboard can be reached from game code. Most members call CallStatic
 * on the shared class handle synchronously on the calling thread and return the Java result
 * directly. ShowDialog instead goes through RunOnUiThread, which posts the call to the current
 * activity's UI thread. SetIMEFontSize bypasses the utility class and writes static fields of
 * another Java class through raw AndroidJNI calls.
 */
using UnityEngine;
namespace Assets.Plugins.Common
{
    //Android平台工具类，可以转换成工具调用不上UE或者UE里面实现起来比较麻烦的方法
    //转调到Java平台的方法

    public static class AndroidNativeHelper
    {
        /// <summary>
        /// Single class handle shared by every wrapper; it is created when AndroidNativeHelper is
        /// first touched, so no explicit initialization call is needed before using any method.
        /// </summary>
        static AndroidJavaClass _androidUtilityJavaClass = new AndroidJavaClass("com.tencent.tmgp.TALDANEXGameUtility");
        //保证unity主线程运行Java代码
        static void RunOnUiThread(string method, params object[] args)
        {
            // Fetches the running activity from UnityPlayer's static currentActivity field and
            // hands it a runnable, so the Java method executes on the activity's UI thread rather
            // than on the calling thread.
            AndroidJavaClass packageClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject packageObj = packageClass.GetStatic<AndroidJavaObject>("currentActivity");
            packageObj.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                // Runs later on the Android UI thread, after RunOnUiThread has already returned,
                // so the Java method's return value cannot reach the caller; only void calls go
                // through here.
                _androidUtilityJavaClass.CallStatic(method, args);
            }));
        }

        #region 明确需要用到的函数
        /// <summary>
        /// Each wrapper here is a direct synchronous call; the generic argument of CallStatic and
        /// the C# argument types together form the JNI signature, so they must match the Java
        /// method's parameter and return types exactly.
        /// </summary>
        public static float GetOriScreenBrightness()
        {
            return _androidUtilityJavaClass.CallStatic<float>("getOriScreenBrightness");
        }
        public static int GetHeapSize()
        {
            return _androidUtilityJavaClass.CallStatic<int>("getHeapSize");
        }
        public static int GetLargeHeapSize()
        {
            return _androidUtilityJavaClass.CallStatic<int>("getLargeHeapSize");
        }
        public static float GetScreenBrightness()
        {
            return _androidUtilityJavaClass.CallStatic<float>("getScreenBrightness");
        }
        public static bool IsPowerCharging()
        {
            return _androidUtilityJavaClass.CallStatic<bool>("IsPowerCharging");
        }
        public static void SetScreenBrightness(float b)
        {
            // A C# float is passed as a Java float, so the Java method must take a float, not a
            // double.
            _androidUtilityJavaClass.CallStatic("setScreenBrightness", b);
        }
        public static void EnableInput(bool enable)
        {
            _androidUtilityJavaClass.CallStatic("EnableInput", enable);
        }
        public static void OpenMicroCommunity(string url)
        {
            _androidUtilityJavaClass.CallStatic("OpenMicroCommunity", url);
        }
        public static string Android_GetApkAbsPath()
        {
            return _androidUtilityJavaClass.CallStatic<string>("GetApkAbsPath");
        }
        public static bool Android_IsFileExistInStreamingAssets(string fileName)
        {
            return _androidUtilityJavaClass.CallStatic<bool>("IsFileExistInStreamingAssets", fileName);
        }
        /// <summary>
        /// Unlike Android_ReadFileInOBB, a null or empty result from Java is passed through
        /// unchanged.
        /// </summary>
        public static byte[] Android_ReadFileInAssets(string fileName)
        {
            return _androidUtilityJavaClass.CallStatic<byte[]>("ReadFileInAssets", fileName);
        }
        public static byte[] Android_ReadFileInOBB(string fileName)
        {
            var bytes = _androidUtilityJavaClass.CallStatic<byte[]>("ReadFileInMainObbAssets", fileName);
            // A null array and a zero-length array are treated the same: both are logged and
            // turned into null, so callers need only a null check.
            if (bytes == null || bytes.Length == 0)
            {
                UnityEngine.Debug.LogError("Android_ReadFileInOBB fail bytes is null or empty: " + fileName);
                return null;
            }
            return bytes;
        }
        public static string Android_GetMainObbPath()
        {
            return _androidUtilityJavaClass.CallStatic<string>("GetMainObbPath");
        }
        public static bool Android_IsFileExistInMainObbPath(string fileName)
        {
            return _androidUtilityJavaClass.CallStatic<bool>("IsFileExistInMainObbAssets", fileName);
        }
        public static bool Android_IsUseObb()
        {
            return _androidUtilityJavaClass.CallStatic<bool>("IsUseObb");
        }
        public static int Android_GetNetworkType()
        {
            return _androidUtilityJavaClass.CallStatic<int>("GetNetworkType");
        }
        public static void Android_ExitApp()
        {
            _androidUtilityJavaClass.CallStatic("ExitApp");
        }
        /// <summary>
        /// The result comes back as a 64-bit long, matching a Java long return.
        /// </summary>
        public static long GetFreeSizeKbForPath(string path)
        {
            return _androidUtilityJavaClass.CallStatic<long>("GetFreeSizeKbForPath", path);
        }

        public static string WGRequestAndroidHWInfo()
        {
            return _androidUtilityJavaClass.CallStatic<string>("WGRequestAndroidHWInfo");
        }

        public static void MsdkLog(string log)
        {
            _androidUtilityJavaClass.CallStatic("MsdkLog", log);
        }
        public static string WGRequestAndroidMemoryInfo()
        {
            return _androidUtilityJavaClass.CallStatic<string>("GetMemoryInfo");
        }

        public static string GetIMEI()
        {
            return _androidUtilityJavaClass.CallStatic<string>("getIMEI");
        }
        public static string GetNotchInOppo()
        {
            return _androidUtilityJavaClass.CallStatic<string>("GetNotchInOppo");
        }
        public static bool ShouldOppoNonImmersiveAdjustForPkg()
        {
            // The caller supplies no argument; a fixed package-name string literal is passed to
            // the Java method.
            return _androidUtilityJavaClass.CallStatic<bool>("ShouldOppoNonImmersiveAdjustForPkg", "com.tencent.tmgp.sskgame");
        }
        public static bool GetNotchInVivo()
        {
            return _androidUtilityJavaClass.CallStatic<bool>("GetNotchInVivo");
        }
        public static string GetNotchInHUAWEI()
        {
            return _androidUtilityJavaClass.CallStatic<string>("GetNotchInHUAWEI");
        }
        public static string GetNotchInMIUI()
        {
            return _androidUtilityJavaClass.CallStatic<string>("GetNotchInMIUI");
        }
        public static void EnableBatteryService(bool enable)
        {
            _androidUtilityJavaClass.CallStatic("EnableBatteryService", enable);
        }
        public static string GetInternalMemoryPath()
        {
            return _androidUtilityJavaClass.CallStatic<string>("getInternalMemoryPath");
        }
        public static string GetExternalMemoryPath()
        {
            return _androidUtilityJavaClass.CallStatic<string>("getExternalMemoryPath");
        }
        public static float GetAvailableInternalMemorySize()
        {
            return _androidUtilityJavaClass.CallStatic<float>("getAvailableInternalMemorySize");
        }
        public static float GetAvailableExternalMemorySize()
        {
            return _androidUtilityJavaClass.CallStatic<float>("getAvailableExternalMemorySize");
        }

        /// <summary>
        /// Key and value reach Java as two String arguments.
        /// </summary>
        public static void CrashReportUsrData(string key, string value)
        {
            _androidUtilityJavaClass.CallStatic("CrashReportUsrData", key, value);
        }
        //重启游戏
        public static void Restart()
        {
            _androidUtilityJavaClass.CallStatic("Restart");
        }
        public static void RegisterHeadSet()
        {
            _androidUtilityJavaClass.CallStatic("RegisterHeadSet");
        }

        #endregion

        //显示一个android全屏顶层dialog
        public static void ShowDialog(string title, string message, string confirm, string cancel = "")
        {
            // The only member routed through RunOnUiThread, so it returns before the dialog
            // appears; an omitted cancel label is passed as an empty string.
            RunOnUiThread("ShowAlertDialog", title, message, confirm, cancel);
        }
        //执行安卓的GC操作
        public static void Android_GC()
        {
            _androidUtilityJavaClass.CallStatic("JavaGC");
        }
        //设置软键盘IME字体大小
        public static void SetIMEFontSize(int unit, float size)
        {
            // FindClass takes the slash-separated JNI class name, unlike the dotted names given to
            // AndroidJavaClass.
            var imeClassName = "com/unity3d/player/SoftInputDialog";

            // "I" and "F" are the JNI type descriptors for int and float; the field IDs are looked
            // up again on every call.
            var textSizeUnitId = AndroidJNI.GetStaticFieldID(AndroidJNI.FindClass(imeClassName), "textSizeUnit", "I");
            // Writes the unit before the size; both are static fields, so the new values apply to
            // every later reader of that class.
            AndroidJNI.SetStaticIntField(AndroidJNI.FindClass(imeClassName), textSizeUnitId, unit);

            var textSizeId = AndroidJNI.GetStaticFieldID(AndroidJNI.FindClass(imeClassName), "textSize", "F");
            AndroidJNI.SetStaticFloatField(AndroidJNI.FindClass(imeClassName), textSizeId, size);
        }
        //检查权限但不弹出对话框
        public static bool CheckPermissionOnly(string[] permission)
        {
            // The cast to object makes the string array one argument; without it the params
            // object[] parameter would take the array's elements as separate arguments.
            return _androidUtilityJavaClass.CallStatic<bool>("CheckPermissionOnly", (object)permission);
        }
        //动态检查权限并请求
        public static void CheckPermissionRuntime(string[] permission, string[] txtList, string userData, int remindLevel)
        {
            // Both arrays are cast to object for the same reason as in CheckPermissionOnly;
            // userData and remindLevel go through as a Java String and int.
            _androidUtilityJavaClass.CallStatic("CheckPermissionRuntime", (object)permission, (object)txtList, userData, remindLevel);
        }
        //安卓语言环境
        public static string GetSystemLanguageStr()
        {
            return _androidUtilityJavaClass.CallStatic<string>("GetSystemLanguageStr");
        }
        //输入框复制到剪贴板
        public static void CopyTextToClipboard(string str)
        {
            _androidUtilityJavaClass.CallStatic("CopyTextToClipboard", str);
        }
    }
}
