namespace Assets.Plugins.PlatformService.VendorHelperSubService
{
    /// <summary>
    /// The vendor helper registered under PlatformSubServiceType.VendorHelper; callers turn it into
    /// the vendor's own helper with VendorHelperFunction.
    /// </summary>
    public interface VendorHelperSubService : IPlatformSubService
    {
    }
}
