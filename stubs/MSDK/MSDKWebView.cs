// Stand-in for the MSDK (ITOP) SDK: the in-game web view. Plain: there is no web view to show, so an opened page is
// closed again at once: WebViewRetEvent tells so one frame later. URLs are passed back as they are.
namespace BrivaNix.MSDK
{
    public static class MSDKWebView
    {
        public static event OnMSDKRetEventHandler<MSDKWebViewRet> WebViewRetEvent;

        public static void OpenUrl(string url, MSDKWebViewOrientation screenType, bool isFullScreen, bool isUseURLEncode, string extraJson, bool isBrowser)
        {
            MSDKWebViewRet ret = new MSDKWebViewRet();
            ret.MethodNameId = MSDK.WebViewMethodId;
            ret.RetMsg = "closed";
            ret.ExtraJson = extraJson ?? string.Empty;
            MSDK.Answer(() => { if (WebViewRetEvent != null) WebViewRetEvent(ret); });
        }

        public static string GetEncodeUrl(string url)
        {
            return url;
        }

        public static void CallJS(string json)
        {
        }
    }
}
