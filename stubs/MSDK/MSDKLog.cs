// Stand-in for the MSDK (ITOP) SDK: the level of its own log output; the stand-in writes no log of its own.
namespace BrivaNix.MSDK
{
    public static class MSDKLog
    {
        public enum Level
        {
            Log = 0,
            Error = 1,
        }

        public static void SetLevel(Level level)
        {
        }
    }
}
