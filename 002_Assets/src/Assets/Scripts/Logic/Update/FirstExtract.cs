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
            BrivaNixUpdateInfo info = NewUpdateInfo(VersionUpdateType.Res, VersionInfo.FirstExtractResourceVersion);
            info.firstExtract = true;
            return info;
        }

        protected override void OnUpdated()
        {
            RecordResourceVersion();
        }
    }
}
