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
            BrivaNixUpdateInfo info = BrivaNixUpdateInfo.CreateBrivaNixUpdateInfo();
            info.updateType = VersionUpdateType.App;
            info.programVersion = _configure.AppVersion;
            info.sourceVersion = _configure.ResVersion;
            return info;
        }
    }
}
