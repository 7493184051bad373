// Stand-in for the Puffer on-demand download SDK: the download manager. A file is known by its path relative to
// PufferConfig.resDir; it is ready when it is there. The server is a folder: pufferServerUrl as a file:// address or a
// path. Downloading copies the file from that folder into resDir; when the server is not a folder, or lacks the file,
// the download fails (error 1). Init and download results come out of Update.
using System;
using System.Collections.Generic;
using System.IO;

namespace BrivaNix.Puffer
{
    internal sealed class PufferMgr : IPufferMgrInterface
    {
        private const uint ErrorNotOnServer = 1;

        private readonly List<string> m_Files = new List<string>();
        private readonly Queue<Action> m_Answers = new Queue<Action>();
        private readonly HashSet<ulong> m_Removed = new HashSet<ulong>();
        private PufferConfig m_Config;
        private IPufferCallBack m_Callback;
        private ulong m_NextTask = 1;

        public bool InitResManager(PufferConfig config, IPufferCallBack cb)
        {
            if (config == null || cb == null || string.IsNullOrEmpty(config.resDir)) return false;
            m_Config = config;
            m_Callback = cb;
            m_Answers.Enqueue(() => m_Callback.OnInitReturn(true, 0));
            return true;
        }

        public void UnInitResManager()
        {
            m_Config = null;
            m_Callback = null;
            m_Answers.Clear();
        }

        public void Update()
        {
            while (m_Answers.Count > 0 && m_Callback != null)
            {
                m_Answers.Dequeue()();
            }
        }

        /// <summary>The id of a path, given out on first ask; uint.MaxValue before init.</summary>
        public uint GetFileId(string filePath)
        {
            if (m_Config == null || string.IsNullOrEmpty(filePath)) return uint.MaxValue;
            string path = filePath.Replace('\\', '/');
            int index = m_Files.IndexOf(path);
            if (index < 0)
            {
                m_Files.Add(path);
                index = m_Files.Count - 1;
            }
            return (uint)index;
        }

        public bool IsFileReady(uint fileId)
        {
            return fileId < m_Files.Count && File.Exists(LocalPath(fileId));
        }

        public uint GetFileSizeCompressed(uint fileId)
        {
            return IsFileReady(fileId) ? (uint)new FileInfo(LocalPath(fileId)).Length : 0;
        }

        public ulong DownloadFile(uint fileId, bool forceDownload, uint priority)
        {
            if (m_Config == null || fileId >= m_Files.Count) return 0;
            ulong taskId = m_NextTask++;
            m_Answers.Enqueue(() =>
            {
                if (m_Removed.Remove(taskId)) return;
                bool done = (!forceDownload && IsFileReady(fileId)) || Fetch(fileId);
                if (done)
                {
                    ulong size = (ulong)new FileInfo(LocalPath(fileId)).Length;
                    m_Callback.OnDownloadProgress(taskId, size, size);
                }
                m_Callback.OnDownloadReturn(taskId, fileId, done, done ? 0 : ErrorNotOnServer);
            });
            return taskId;
        }

        public bool RemoveTask(ulong taskId)
        {
            return m_Removed.Add(taskId);
        }

        public bool SetDLMaxSpeed(ulong maxSpeed)
        {
            return true;
        }

        public bool SetDLMaxTask(uint maxTask)
        {
            return true;
        }

        private string LocalPath(uint fileId)
        {
            return Path.Combine(m_Config.resDir, m_Files[(int)fileId]);
        }

        private bool Fetch(uint fileId)
        {
            string server = m_Config.pufferServerUrl ?? string.Empty;
            if (server.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) server = new Uri(server).LocalPath;
            string source = Path.Combine(server, m_Files[(int)fileId]);
            if (server.Length == 0 || !File.Exists(source)) return false;
            string target = LocalPath(fileId);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(source, target, true);
            return true;
        }
    }
}
