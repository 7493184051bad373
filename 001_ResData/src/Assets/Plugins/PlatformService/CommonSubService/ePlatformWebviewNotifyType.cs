namespace Assets.Plugins.PlatformService.CommonSubService
{
    /// <summary>
    /// The flag values passed to OnPlatformWebviewNotifyHandle, which takes them as int.
    /// </summary>
    public static class ePlatformWebviewNotifyType
    {
        public const int eClosed = 1;   // 用户关闭了webview
    }
}
