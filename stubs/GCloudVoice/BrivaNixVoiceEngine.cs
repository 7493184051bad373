// Stand-in for the GCloud voice SDK: the engine (see IGCloudVoiceEngine).
using System;
using System.Collections.Generic;

namespace BrivaNix.GVoice
{
    public class BrivaNixVoiceEngine : IGCloudVoiceEngine
    {
        public override event JoinRoomCompleteEventHandler OnJoinRoomComplete;
        public override event QuitRoomCompleteEventHandler OnQuitRoomComplete;

        private readonly Queue<Action> m_Answers = new Queue<Action>();
        private string m_OpenId;
        private bool m_Inited;
        private Mode m_Mode = Mode.RealTime;
        private string m_Room;

        public override ErrorNo SetAppInfo(string appID, string appKey, string openID)
        {
            if (string.IsNullOrEmpty(appID) || string.IsNullOrEmpty(openID)) return ErrorNo.ParamNULL;
            m_OpenId = openID;
            return ErrorNo.Succ;
        }

        public override ErrorNo Init()
        {
            if (m_OpenId == null) return ErrorNo.NeedSetAppInfo;
            m_Inited = true;
            return ErrorNo.Succ;
        }

        public override ErrorNo SetMode(Mode mode)
        {
            if (!m_Inited) return ErrorNo.NeedInit;
            m_Mode = mode;
            return ErrorNo.Succ;
        }

        public override ErrorNo JoinTeamRoom(string roomName, int msTimeout)
        {
            if (!m_Inited) return ErrorNo.NeedInit;
            if (m_Mode != Mode.RealTime) return ErrorNo.ModeStateErr;
            if (string.IsNullOrEmpty(roomName)) return ErrorNo.ParamNULL;
            if (m_Room != null) return ErrorNo.AlreadyInTheRoom;
            m_Room = roomName;
            // msTimeout is never read here, and the queued answer is always JoinRoomSucc with
            // member id 0; the GCloud voice SDK joins through its voice server, so its answer can
            // report a failure or a timeout.
            m_Answers.Enqueue(() => { if (OnJoinRoomComplete != null) OnJoinRoomComplete(CompleteCode.JoinRoomSucc, roomName, 0); });
            return ErrorNo.Succ;
        }

        public override ErrorNo QuitRoom(string roomName, int msTimeout)
        {
            if (m_Room == null || m_Room != roomName) return ErrorNo.QuitRoomNameErr;
            m_Room = null;
            m_Answers.Enqueue(() => { if (OnQuitRoomComplete != null) OnQuitRoomComplete(CompleteCode.QuitRoomSucc, roomName, 0); });
            return ErrorNo.Succ;
        }

        public override ErrorNo Poll()
        {
            if (!m_Inited) return ErrorNo.NeedInit;
            while (m_Answers.Count > 0) m_Answers.Dequeue()();
            return ErrorNo.Succ;
        }
    }
}
