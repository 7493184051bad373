/*
 * Contract letting a task report whether it is currently working.
 */
namespace Assets.Plugins.Resource
{
    public interface IMutexTask
    {
        bool IsMutexTaskWorking();
    }
}
