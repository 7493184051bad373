using Assets.Plugins.PlatformService.VersionUpdateSubService;

namespace Assets.Scripts.Logic.Update
{
    /// <summary>
    /// Downloads the resources newer than the extracted ones. After a download the game reloads its
    /// configures and drops its compiled shaders (InitGame reads the two flags).
    /// </summary>
    public class ResourceUpdate : VersionUpdateFlow
    {
        public ResourceUpdate(UpdateConfigure configure) : base(configure)
        {
        }

        protected override BrivaNixUpdateInfo CreateUpdateInfo()
        {
            return NewUpdateInfo(VersionUpdateType.Res, _configure.ResVersion);
        }

        protected override void OnNewVersion(VersionUpdateInfo info)
        {
            if (info != null && !info.isCurrentNewest)
            {
                _configure.isResourceUpdated = true;
                _configure.ClearShaderCache = true;
            }
        }

        protected override void OnUpdated()
        {
            if (!_configure.isResourceUpdated)
            {
                return;
            }

            RecordResourceVersion();
        }
    }
}
