namespace Assets.Plugins.Common.CNS.Information
{
    /// <summary>
    /// The helpers that print a module's state on the debug console when their entry is clicked;
    /// each module puts its own here.
    /// </summary>
    public static class CNSPrintInfoHelper
    {
        public interface IPrintInfo
        {
            void OnPrintClick();
        }

        public static IPrintInfo printWaitingUI;
        public static IPrintInfo printPopupShowInfo;
        public static IPrintInfo printNetTextureCacheMemoryUse;
    }
}
