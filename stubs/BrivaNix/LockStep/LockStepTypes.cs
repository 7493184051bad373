// Stand-in for the BrivaNix (GCloud) SDK: the lock-step values its event handlers carry; the game uses no lock-step
// session, so nothing reads them.
namespace BrivaNix.LockStep
{
    public class FrameCollection
    {
    }

    public class LockStepResult
    {
    }
}
