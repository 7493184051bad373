// Stand-in for the MSDK (ITOP) SDK: push notifications. Plain: nothing is pushed to this machine.
namespace BrivaNix.MSDK
{
    public static class MSDKPush
    {
        public static void RegisterPush(string channel, string tag)
        {
        }
    }
}
