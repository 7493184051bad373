namespace Assets.Plugins.Common.CNS.Information
{
    /// <summary>
    /// The asynchronous asset loader, whose queue the debug console shows.
    /// </summary>
    public static class AsynchronousLoadInfo
    {
        public interface IInfo
        {
            /// <summary>
            /// One line per queued load with its state, or null when nothing is queued.
            /// </summary>
            string GetOutputInfo();
        }

        public static IInfo Info;
    }
}
