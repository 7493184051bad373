/*
 * Declares a resource-download manager and its callback. InitResManager takes a config and an
 * IPufferCallBack, and the callback then reports init progress by stage and the init outcome.
 * DownloadFile returns a ulong task id. That id also appears in the download progress and
 * completion callbacks and is passed to RemoveTask. Files are addressed by the uint id that
 * GetFileId returns for a path.
 */
namespace BrivaNix.Puffer
{
    public interface IPufferCallBack
    {
        void OnInitReturn(bool isSuccess, uint errorCode);
        /// <summary>
        /// Init progress uses uint sizes, while download progress uses ulong sizes.
        /// </summary>
        void OnInitProgress(PufferInitStage stage, uint nowSize, uint totalSize);
        void OnDownloadReturn(ulong taskId, uint fileid, bool isSuccess, uint errorCode);
        void OnDownloadProgress(ulong taskId, ulong nowSize, ulong totalSize);
    }

    public interface IPufferMgrInterface
    {
        bool InitResManager(PufferConfig config, IPufferCallBack cb);
        void UnInitResManager();
        void Update();
        uint GetFileId(string filePath);
        bool IsFileReady(uint fileId);
        uint GetFileSizeCompressed(uint fileId);
        /// <summary>
        /// The returned ulong is the task id that RemoveTask accepts.
        /// </summary>
        ulong DownloadFile(uint fileId, bool forceDownload, uint priority);
        bool RemoveTask(ulong taskId);
        bool SetDLMaxSpeed(ulong maxSpeed);
        bool SetDLMaxTask(uint maxTask);
    }

    public enum PufferInitStage
    {
        PIS_Start = 0,
        PIS_DownResSnapshot = 1,
        PIS_UpdateFileList = 2,
        PIS_GetResURL = 3
    }
}
