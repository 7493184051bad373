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
            BrivaNixUpdateInfo info = BrivaNixUpdateInfo.CreateBrivaNixUpdateInfo();
            info.updateType = VersionUpdateType.Res;
            info.programVersion = _configure.AppVersion;
            info.sourceVersion = _configure.ResVersion;
            return info;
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

            _configure.WriteResourceVersion();
            if (_updateUI != null)
            {
                _updateUI.UpdateVersion(_configure.GetFullAppVersion(), _configure.ResVersion);
            }
        }
    }
}
