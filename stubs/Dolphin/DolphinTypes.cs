// Stand-in for the Dolphin (IIPS) version-update SDK: the settings of an update, the game's data source and the manager.
namespace BrivaNix.Dolphin
{
    public class UpdateInitInfo
    {
        public UpdateInitType updateInitType = UpdateInitType.UpdateInitType_OnlySource;
        public string gameUpdateUrl = string.Empty;
        public uint updateChannelId;
        public string userId = string.Empty;
        public string worldId = string.Empty;
        public bool grayUpdate;
        public bool bFirst_source_in_apk;
        public bool bObb_type;
    }

    /// <summary>Paths and current versions, asked of the game while updating.</summary>
    public interface DolphinDateInterface
    {
        string GetUpdateTempPath();
        string GetUpdateSourceSavePath();
        string GetUpdateApolloPath();
        string GetUserDateString();
        string GetCurrentSourceVersion();
        string GetCurrentProgramVersion();
    }

    /// <summary>Runs one update; DriveUpdateService must be called every frame while it runs.</summary>
    public interface DolphinMgrInterface
    {
        bool InitUpdateMgr(UpdateInitInfo info, bool firstExtract, StringInitType stringType);
        bool StartUpdateService();
        void StopUpdateService();
        void UninitUpdateMgr();
        bool Continue();
        void DriveUpdateService();
    }

    public class DolphinFactory
    {
        public DolphinMgrInterface CreateDolphinMgr(DolphinCallBackInterface callback, DolphinDateInterface data)
        {
            return new DolphinMgr(callback, data);
        }
    }
}
