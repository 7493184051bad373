using Assets.Plugins.Common;
using Assets.Plugins.PlatformService.VersionUpdateSubService;

namespace Assets.Scripts.Logic.Update
{
    /// <summary>
    /// Extracts the resources packed in the app when they are newer than the extracted ones (first start, or
    /// the first start after an app update), then records their version.
    /// </summary>
    public class FirstExtract : VersionUpdateFlow
    {
        public FirstExtract(UpdateConfigure configure) : base(configure)
        {
        }

        protected override BrivaNixUpdateInfo CreateUpdateInfo()
        {
            if (!VersionInfo.ReadFirstExtractResourceVersion() ||
                VersionInfo.GetVersionNumber(VersionInfo.FirstExtractResourceVersion) <= VersionInfo.GetVersionNumber(_configure.ResVersion))
            {
                return null;
            }

            Log.LogD("FirstExtract - extract {0} over {1}", VersionInfo.FirstExtractResourceVersion, _configure.ResVersion);
            BrivaNixUpdateInfo info = BrivaNixUpdateInfo.CreateBrivaNixUpdateInfo();
            info.updateType = VersionUpdateType.Res;
            info.firstExtract = true;
            info.programVersion = _configure.AppVersion;
            info.sourceVersion = VersionInfo.FirstExtractResourceVersion;
            return info;
        }

        protected override void OnUpdated()
        {
            _configure.WriteResourceVersion();
            if (_updateUI != null)
            {
                _updateUI.UpdateVersion(_configure.GetFullAppVersion(), _configure.ResVersion);
            }
        }
    }
}
