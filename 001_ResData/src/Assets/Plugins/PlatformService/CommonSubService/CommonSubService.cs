/*
 * Options and contracts for the common platform service: channel lookups, opening URLs in a
 * browser or web view, feedback, script calls and debug logging. Web view events reach the caller
 * through a callback registered with RegisterPlatformWebviewNotifyHandle.
 */
namespace Assets.Plugins.PlatformService.CommonSubService
{
    /// <summary>
    /// Values start at 1, so an unassigned field of this type holds 0, which matches none of these
    /// names.
    /// </summary>
    public enum PlatformWebViewOrientation
    {
        Auto = 1,       // 自动旋转
        Portrait = 2,   // 竖屏
        Landscape = 3,  // 横屏
    }

    /// <summary>
    /// Shape of the callback passed to RegisterPlatformWebviewNotifyHandle.
    /// </summary>
    public delegate void OnPlatformWebviewNotifyHandle(int flag, string desc, PlatformWebviewNotifyUsrInfo usrInfo);

    public interface ICommonSubService : IPlatformSubService
    {
        //获取游戏渠道号        
        string GetChannelId();
        //获取注册时的渠道号
        string GetRegisterChannelId();
        //打开url地址，打开后会调用手机浏览器
        void OpenUrl(string openUrl);
        //WebView
        void OpenUrl(string url, PlatformWebViewOrientation screenType, bool isFullScreen, bool isUseURLEcode, string extraJson, bool isBrowser);      
        //获取编码后的openUrl
        string GetEncodeUrl(string openUrl);
        //注册Webview回调
        void RegisterPlatformWebviewNotifyHandle(OnPlatformWebviewNotifyHandle func);
        //调起意见反馈
        void Feedback(string body);
        //Deeplink openwxapp
        void OpenWeiXinDeeplink(string link);
        //CallJs
        void CallJS(string json);

        void OpenWebViewWithJson(string json);

        //游戏中上报不散列用的Prajna触发串号
        void ReportPrajna(string serialNumber);
        /// <summary>
        /// 设置日志是否开启，默认是关闭的，避免性能问题
        /// </summary>
        /// <param name="isEnable"></param>
        void SetSdkDebugLog(bool isEnable);
    }
}
