using Assets.Plugins.PlatformService.VersionUpdateSubService;

namespace Assets.Scripts.Logic.Update
{
    /// <summary>Checks the app's own version with the update server and installs a newer package.</summary>
    public class AppUpdate : VersionUpdateFlow
    {
        public AppUpdate(UpdateConfigure configure) : base(configure)
        {
        }

        protected override BrivaNixUpdateInfo CreateUpdateInfo()
        {
            return NewUpdateInfo(VersionUpdateType.App, _configure.ResVersion);
        }
    }
}
