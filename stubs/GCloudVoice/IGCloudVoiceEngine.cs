// Stand-in for the GCloud voice SDK: the voice engine the game's BrivaNixVoice hands out. Plain: there is no voice
// server or microphone here. The engine checks the order of its calls (app info, then Init, then a real-time room) and
// answers a join or quit of a team room at the next Poll, with success.
namespace BrivaNix.GVoice
{
    public abstract class IGCloudVoiceEngine
    {
        public delegate void JoinRoomCompleteEventHandler(CompleteCode code, string roomName, int memberID);
        public delegate void QuitRoomCompleteEventHandler(CompleteCode code, string roomName, int memberID);
        public delegate void ApplyMessageKeyCompleteEventHandler(CompleteCode code);
        public delegate void UploadReccordFileCompleteEventHandler(CompleteCode code, string filePath, string fileID);
        public delegate void DownloadRecordFileCompleteEventHandler(CompleteCode code, string filePath, string fileID);
        public delegate void SpeechToTextEventHandler(CompleteCode code, string fileID, string result);
        public delegate void PlayRecordFilCompleteEventHandler(CompleteCode code, string filePath);

        public abstract event JoinRoomCompleteEventHandler OnJoinRoomComplete;
        public abstract event QuitRoomCompleteEventHandler OnQuitRoomComplete;

        public abstract ErrorNo SetAppInfo(string appID, string appKey, string openID);
        public abstract ErrorNo Init();
        public abstract ErrorNo SetMode(Mode mode);
        public abstract ErrorNo JoinTeamRoom(string roomName, int msTimeout);
        public abstract ErrorNo QuitRoom(string roomName, int msTimeout);
        /// <summary>Delivers the answers of the calls made since the last Poll; call it every frame.</summary>
        public abstract ErrorNo Poll();
    }
}
