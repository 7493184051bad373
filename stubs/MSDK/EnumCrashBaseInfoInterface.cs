// Stand-in for the MSDK (ITOP) SDK: the method ids with which the crash reporter asks the game for its logs
// (CrashBaseRetEvent); the stand-in's reporter never asks, as nothing is reported.
namespace BrivaNix.MSDK
{
    public enum EnumCrashBaseInfoInterface
    {
        EnumCrashGetLogInfoID = 501,
        EnumCrashGetAllLogInfoID = 502,
    }
}
