// Stand-in for the Dolphin (IIPS) version-update SDK: the update manager. It checks the version for real but downloads
// nothing. The newest version is read from the file that UpdateInitInfo.gameUpdateUrl names (a file:// address or a
// path), which holds "key=value" lines: version (required), size (bytes to download), force (true/false). The first
// drive after the start reads it and compares it with the game's current source or program version (System.Version
// order when both parse, else equality): when the game is current, the update succeeds at once; else the new version
// is announced and Continue reports that this machine cannot download it (NoSupportUpdate). A file that cannot be read
// is a NetworkError; Continue then checks again.
using System;
using System.IO;
using IIPSMobile;

namespace BrivaNix.Dolphin
{
    internal sealed class DolphinMgr : DolphinMgrInterface
    {
        private enum Step { Idle, Check, WaitContinue, Failed, Done }

        private const int ModuleVersion = 1;
        private const int ModuleDownload = 2;

        private readonly DolphinCallBackInterface m_Callback;
        private readonly DolphinDateInterface m_Data;
        private UpdateInitInfo m_Info;
        private Step m_Step = Step.Idle;
        private bool m_Program;

        public DolphinMgr(DolphinCallBackInterface callback, DolphinDateInterface data)
        {
            m_Callback = callback;
            m_Data = data;
        }

        public bool InitUpdateMgr(UpdateInitInfo info, bool firstExtract, StringInitType stringType)
        {
            if (info == null || string.IsNullOrEmpty(info.gameUpdateUrl) || m_Callback == null || m_Data == null)
            {
                return false;
            }
            if (info.updateInitType != UpdateInitType.UpdateInitType_OnlyProgram && info.updateInitType != UpdateInitType.UpdateInitType_OnlySource)
            {
                return false;
            }
            m_Info = info;
            m_Program = info.updateInitType == UpdateInitType.UpdateInitType_OnlyProgram;
            return true;
        }

        public bool StartUpdateService()
        {
            if (m_Info == null) return false;
            m_Step = Step.Check;
            return true;
        }

        public void StopUpdateService()
        {
            m_Step = Step.Idle;
        }

        public void UninitUpdateMgr()
        {
            m_Info = null;
            m_Step = Step.Idle;
        }

        public bool Continue()
        {
            switch (m_Step)
            {
                case Step.WaitContinue:
                    m_Step = Step.Failed;
                    IIPSMobileVersionCallBack.VERSIONSTAGE stage = m_Program ? IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdate : IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SourceDownload;
                    m_Callback.OnUpdateMessageBoxInfo(stage, MessageBoxType.MessageBoxType_Normal, true,
                        (uint)IIPSMobileErrorCodeCheck.MakeErrorCode(IIPSMobileErrorCodeCheck.error_type.NoSupportUpdate, ModuleDownload, 0, 0));
                    return true;
                case Step.Failed:
                    m_Step = Step.Check;
                    return true;
                default:
                    return false;
            }
        }

        public void DriveUpdateService()
        {
            if (m_Step != Step.Check) return;
            m_Callback.OnUpdateProgressInfo(IIPSMobileVersionCallBack.VERSIONSTAGE.VS_GetVersionInfo, 0, 1, false);

            string newest = null;
            uint size = 0;
            bool force = false;
            try
            {
                string path = m_Info.gameUpdateUrl.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(m_Info.gameUpdateUrl).LocalPath : m_Info.gameUpdateUrl;
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq <= 0) continue;
                    string key = line.Substring(0, eq).Trim();
                    string value = line.Substring(eq + 1).Trim();
                    if (key == "version") newest = value;
                    else if (key == "size") size = uint.Parse(value);
                    else if (key == "force") force = bool.Parse(value);
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError("Dolphin: cannot read " + m_Info.gameUpdateUrl + ": " + e.Message);
            }
            if (string.IsNullOrEmpty(newest))
            {
                m_Step = Step.Failed;
                m_Callback.OnUpdateMessageBoxInfo(IIPSMobileVersionCallBack.VERSIONSTAGE.VS_GetVersionInfo, MessageBoxType.MessageBoxType_Retry, true,
                    (uint)IIPSMobileErrorCodeCheck.MakeErrorCode(IIPSMobileErrorCodeCheck.error_type.NetworkError, ModuleVersion, 0, 0));
                return;
            }
            m_Callback.OnUpdateProgressInfo(IIPSMobileVersionCallBack.VERSIONSTAGE.VS_GetVersionInfo, 1, 1, false);

            string current = m_Program ? m_Data.GetCurrentProgramVersion() : m_Data.GetCurrentSourceVersion();
            NewVersionInfo info = new NewVersionInfo();
            info.versionStr = newest;
            info.updateType = m_Program ? UpdateType.UpdateType_Program : UpdateType.UpdateType_Source;
            info.isCurrentNewest = IsCurrent(current, newest);
            info.needDownloadSize = info.isCurrentNewest ? 0 : size;
            info.isForce = force;
            info.userDefineStr = string.Empty;
            m_Step = info.isCurrentNewest ? Step.Done : Step.WaitContinue;
            m_Callback.OnNoticeNewVersionInfo(info);
            if (info.isCurrentNewest)
            {
                m_Callback.OnNoticeUpdateSuccess();
            }
        }

        private static bool IsCurrent(string current, string newest)
        {
            Version a, b;
            if (Version.TryParse(current, out a) && Version.TryParse(newest, out b))
            {
                return a >= b;
            }
            return current == newest;
        }
    }
}
