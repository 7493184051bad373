namespace Assets.Plugins.PlatformService.CoreInitSubService
{
    /// <summary>
    /// A sub-service that starts an SDK when PlatformService initializes it.
    /// </summary>
    public interface ICoreInitSubService : IPlatformSubService
    {
    }
}
