/*
 * Adapts the platform-neutral common service onto the MSDK webview and log APIs. Initialize
 * subscribes to the SDK webview result event, and Uninitialize unsubscribes and drops the stored
 * handler. Each SDK result is then forwarded through the single registered handler, wrapped in
 * PlatformWebviewNotifyUsrInfo. Both OpenUrl overloads end in the SDK call, with orientation
 * mapped through CommonFunction. Several members return empty strings, do nothing, or only log an
 * error.
 */
using Assets.Plugins.Common;
using BrivaNix.MSDK;

namespace Assets.Plugins.PlatformService.CommonSubService
{
    public static class CommonFunction
    {
        /// <summary>
        /// 将PlatformWebViewOrientation转换为MSDKWebViewOrientation
        /// </summary>
        /// <param name="src">src.</param>
        public static MSDKWebViewOrientation ToITOPWebViewOrientation(PlatformWebViewOrientation src)
        {
            // Each known value maps to the MSDK value of the same name; the default branch logs
            // and then casts the underlying number directly, so an unknown value is passed on
            // numerically instead of throwing.
            switch (src) {
                case PlatformWebViewOrientation.Auto: return MSDKWebViewOrientation.Auto;
                case PlatformWebViewOrientation.Portrait: return MSDKWebViewOrientation.Portrait;
                case PlatformWebViewOrientation.Landscape: return MSDKWebViewOrientation.Landscape;
                default:
                    Log.LogE("ToITOPWebViewOrientation Unknown Type {0}", src);
                    return (MSDKWebViewOrientation)src;
            }
        }
    }

    /// <summary>
    /// Passed to notify handlers as the user-info argument so they can read the raw SDK result.
    /// </summary>
    public class PlatformWebviewNotifyUsrInfo
    {
        /// <summary>
        /// iTOP sdknotify返回状态
        /// </summary>
        public MSDKWebViewRet iTOPWebViewRet;
    }

    public class BrivaNixITopCommonSubService : ICommonSubService, IPlatformSubService
    {
        /// <summary>
        /// Holds a single delegate, so each registration replaces the previous handler rather than
        /// adding another one.
        /// </summary>
        public OnPlatformWebviewNotifyHandle WebviewNotifyHandle;

        public void Initialize()
        {
            // Each call adds one subscription, and Uninitialize removes one.
            BrivaNix.MSDK.MSDKWebView.WebViewRetEvent += OnWebViewRetEvent;
        }

        public void Uninitialize()
        {
            BrivaNix.MSDK.MSDKWebView.WebViewRetEvent -= OnWebViewRetEvent;
            // Once the handler is cleared, a later Initialize delivers nothing until a handler is
            // registered again.
            WebviewNotifyHandle = null;
        }

        public string GetChannelId()
        {
            return string.Empty;
        }

        public string GetRegisterChannelId()
        {
            return string.Empty;
        }

        public void OpenUrl(string openUrl)
        {
            // Defaults are auto orientation, not full screen, URL encoding on, no extra JSON, and
            // the in-app webview rather than an external browser.
            OpenUrl(openUrl, PlatformWebViewOrientation.Auto, false, true, string.Empty, false);
        }

        public void OpenUrl(string url, PlatformWebViewOrientation screenType, bool isFullScreen, bool isUseURLEcode, string extraJson, bool isBrowser)
        {
            BrivaNix.MSDK.MSDKWebView.OpenUrl(url, Assets.Plugins.PlatformService.CommonSubService.CommonFunction.ToITOPWebViewOrientation(screenType), isFullScreen, isUseURLEcode, extraJson, isBrowser);
        }

        public string GetEncodeUrl(string openUrl)
        {
            return BrivaNix.MSDK.MSDKWebView.GetEncodeUrl(openUrl);
        }

        public void RegisterPlatformWebviewNotifyHandle(OnPlatformWebviewNotifyHandle func)
        {
            WebviewNotifyHandle = func;
        }

        public void Feedback(string body)
        {

        }

        public void OpenWeiXinDeeplink(string link)
        {
        }

        //当用户关闭webview时回调此函数
        public void OnWebViewRetEvent(MSDKWebViewRet webViewRet)
        {
            if (null != WebviewNotifyHandle) {
                // Every SDK result is reported as eClosed with an empty string, so the raw result
                // is only available through the user-info object.
                WebviewNotifyHandle(ePlatformWebviewNotifyType.eClosed, string.Empty, new PlatformWebviewNotifyUsrInfo() { iTOPWebViewRet = webViewRet });
            }
        }

        public void CallJS(string json)
        {
            BrivaNix.MSDK.MSDKWebView.CallJS(json);
        }

        public void OpenWebViewWithJson(string json)
        {
            Log.LogE("Only In Apollo SDK");
        }

        public void ReportPrajna(string serialNumber)
        {
            Log.LogE("Only In Apollo SDK");
        }

        public void SetSdkDebugLog(bool isEnable)
        {
            // Passing true lowers the SDK log level to Log; passing false limits it to Error.
            if (isEnable) {
                MSDKLog.SetLevel(MSDKLog.Level.Log);
            } else {
                MSDKLog.SetLevel(MSDKLog.Level.Error);
            }
        }
	}
}
