/*
 * Checks installed resource files against a verification list on a background thread and reacts to
 * mismatches, missing files and failed Lua loads. InitResourcesVerifyData builds the list and
 * checks LuaService's MD5 string against it. It then starts a worker that takes one entry per pass
 * through Update and LoadFile until the list empties or an error is recorded, and the result is
 * queued back to the main thread. The verify type, set by SetVerifyType or restored in Initialize,
 * decides which files must exist and which are MD5-hashed. PlayerPrefs keys carry the failing file
 * across launches, so once a repair has been recorded for a file, the same file failing again
 * opens no prompt.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.ThreadService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Logic.Declare;
using ResourcesVerifyExecuter.ResourcesVerifyExecuter.lib;
using UnityEngine;

namespace Assets.Plugins.Resource
{
    public class ResourcesVerifyService : Singleton<ResourcesVerifyService>
    {
        /// <summary>
        /// Used whenever LastType is requested or restored, so LastType itself never becomes the
        /// active type.
        /// </summary>
        private const ResourcesVerifyType DefaultVerifyType = ResourcesVerifyType.DataBinHardOtherEasy;
        /// <summary>
        /// PlayerPrefs key for the file that failed the latest verification; VerifyResultFail
        /// overwrites it and a successful pass deletes it.
        /// </summary>
        private const string ResourcesVerifyRepairNextLaunch = "ResourcesVerifyRepairNextLaunch";
        /// <summary>
        /// Holds the last Lua load failure text, so OnLuaException triggers a repair only once per
        /// distinct message; it is cleared when a worker starts and on success.
        /// </summary>
        private const string LoadLuaFail = "LoadLuaFail";
        /// <summary>
        /// Holds the file for which a repair was last recorded;
        /// CheckResourcesVerifyRepairNextLaunch compares it with the failing file.
        /// </summary>
        private const string ResourcesVerifyRepair = "ResourcesVerifyRepair";
        /// <summary>
        /// Persists the active verify type as an int so Initialize can restore it on the next
        /// launch.
        /// </summary>
        private const string LastVerifyType = "LastVerifyType";

        /// <summary>
        /// Nonzero while a worker is registered, and the worker loop exits once this is reset to 0.
        /// </summary>
        private int _threadId;
        /// <summary>
        /// Milliseconds the worker sleeps between files; ResetThreadSpeed recomputes it from the
        /// verify type, and 0 means no sleep.
        /// </summary>
        private int _threadSleepTime = 2;
        private ResourcesVerifyType _verifyType = ResourcesVerifyType.DataBinHardOtherEasy;
        private ResourcesVerifyData _verifyData;
        /// <summary>
        /// Id of the open error box, closed in Uninitialize; 0 means none is open.
        /// </summary>
        private uint _msgBoxId;

        private bool _enableLog;
        private ThreadLog _threadLog;

        public void SetVerifyType(ResourcesVerifyType type)
        {
            if (type == ResourcesVerifyType.LastType)
            {
                _verifyType = DefaultVerifyType;
            }
            else
            {
                _verifyType = type;
            }

            // The sleep time depends on the type, so it is recomputed before the type is
            // persisted; Save writes it to disk at once.
            ResetThreadSpeed();
            PlayerPrefs.SetInt(LastVerifyType, (int) _verifyType);
            PlayerPrefs.Save();

            if (_threadLog != null)
            {
                // Logs the requested type, which may be LastType rather than the resolved one.
                _threadLog.Log("SetVerifyType {0}", type);
            }
        }

        public void SetEnableLog(bool enable)
        {
            // Other methods check _threadLog for null before every log call, so turning this off
            // silences them all.
            _enableLog = enable;
            if (_enableLog)
            {
                if(_threadLog == null)
                {
                    _threadLog = new ThreadLog();
                    _threadLog.Initialize("ResourcesVerify");
                }
            }
            else
            {
                if (_threadLog != null)
                {
                    _threadLog.Uninitialize();
                    _threadLog = null;
                }
            }
        }

        public override bool Initialize()
        {
            // HasKey covers the first launch, and the mapping below keeps a stored LastType from
            // becoming active.
            if (PlayerPrefs.HasKey(LastVerifyType))
            {
                var lastVerifyType = (ResourcesVerifyType) PlayerPrefs.GetInt(LastVerifyType,
                    (int) ResourcesVerifyType.LastType);
                if (lastVerifyType == ResourcesVerifyType.LastType)
                {
                    _verifyType = DefaultVerifyType;
                }
                else
                {
                    _verifyType = lastVerifyType;
                }
            }

            // Registered by method name; UnInitResourcesVerifyData removes every handler this
            // object owns.
            EventService.GetInstance().AddEventHandler(EventId.OnLuaException, this, "OnLuaException");
            ResetThreadSpeed();
            SetEnableLog(_enableLog);

            return true;
        }

        public override void Uninitialize()
        {
            if (_msgBoxId != 0)
            {
                UICommonService.GetInstance().CloseMsgBox(_msgBoxId);
                _msgBoxId = 0;
            }

            UnInitResourcesVerifyData();
        }

        /// <summary>
        /// The result is the share of entries already removed from the list: with 200 at start and
        /// 50 left, 1 - 50/200 = 0.75. There is no null check, so call this only after
        /// InitResourcesVerifyData has built the data.
        /// </summary>
        public float GetVerifyProgress()
        {
            return 1 - (_verifyData.ResourcesVerifyMd5.Count * 1.0f / _verifyData.NeedVerifyCount);
        }

        /// <summary>
        /// Counts as finished when there is no data (Close type, or after teardown), when an error
        /// was recorded, or when the list has been drained.
        /// </summary>
        public bool VerifyFinish()
        {
            return _verifyData == null || _verifyData.errorType != ResourcesVerifyErrorType.None ||
                   _verifyData.ResourcesVerifyMd5.Count == 0;
        }

        private void StartResourcesVerify()
        {
            // Does nothing for Close or when there is no data. Clearing LoadLuaFail lets
            // OnLuaException trigger a repair again for a message it has seen before.
            if (_verifyType == ResourcesVerifyType.Close || _verifyData == null)
            {
                return;
            }

            PlayerPrefs.DeleteKey(LoadLuaFail);
            // The worker gets _verifyData as its parameter but reads the field directly.
            _threadId = ThreadService.GetInstance().StartThread(ResourcesVerifyThread, _verifyData);
        }

        /// <summary>
        /// True only when a failing file is recorded and no repair is recorded for that same file:
        /// with both keys holding X it returns false, so no box opens.
        /// </summary>
        private bool CheckResourcesVerifyRepairNextLaunch()
        {
            var lastFile = PlayerPrefs.GetString(ResourcesVerifyRepairNextLaunch, string.Empty);
            if (string.IsNullOrEmpty(lastFile))
            {
                return false;
            }

            var file = PlayerPrefs.GetString(ResourcesVerifyRepair, string.Empty);
            if (!string.IsNullOrEmpty(file) && file == lastFile)
            {
                Log.LogE("CheckResourcesVerifyRepairNextLaunch sameErrorFile {0}", _verifyData.errorFile);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resetting _threadId to 0 and nulling _verifyData each meet one of the worker loop's exit
        /// checks.
        /// </summary>
        public void UnInitResourcesVerifyData()
        {
            EventService.GetInstance().RemoveEventHandler(this);

            if (_threadLog != null)
            {
                _threadLog.Uninitialize();
                _threadLog = null;
            }

            if (_threadId != 0)
            {
                ThreadService.GetInstance().StopThread(_threadId, true);
                _threadId = 0;
            }

            _verifyData = null;
        }

        public void InitResourcesVerifyData()
        {
            if (_verifyType == ResourcesVerifyType.Close)
            {
                return;
            }

            // A fresh data object on each call; CompareResourcesVerifyFiles fills the version, the
            // MD5 list and the Lua lookup by ref.
            _verifyData = new ResourcesVerifyData();
            var err = ResourcesVerifyInfo.CompareResourcesVerifyFiles(
                ref _verifyData.ResourcesVerifyVersion, 
                ref _verifyData.ResourcesVerifyMd5,
                ref _verifyData.LuaResourcesVerify, _threadLog);

            // A failure to build the list is charged to the list file itself. It is reported and
            // shown in a confirm-only box, and no worker starts.
            if (err != ResourcesVerifyErrorType.None)
            {
                _verifyData.errorType = err;
                _verifyData.errorFile = "ResourcesVerify.byte";
                VerifyResultFail();
                ShowResourcesVerifyError("ResourcesVerifyTips", Scripts.Framework.UI.MsgBox.UIMsgBoxStyle.JustConfirm);
                return;
            }

            // Taken before any entry is removed, so it is the denominator GetVerifyProgress uses.
            _verifyData.NeedVerifyCount = _verifyData.ResourcesVerifyMd5.Count;
            var md5 = LuaService.GetInstance().Md5;
            if (!string.IsNullOrEmpty(md5))
            {
                // Names and hashes alternate around ';', so entries are read in pairs: "a;h1;b;h2"
                // checks /luascripts/a.lua against h1 and /luascripts/b.lua against h2, and a pair
                // with an empty name is skipped.
                var md5Arr = md5.Split(';');
                for (int i = 0, imax = md5Arr.Length; i < imax; i += 2)
                {
                    if (!string.IsNullOrEmpty(md5Arr[i]))
                    {
                        string path = string.Format("/LuaScripts/{0}.lua", md5Arr[i]).ToLower();
                        if (_threadLog != null)
                        {
                            _threadLog.Log(string.Format("ResourcesVerifyService.InitResourcesVerifyData FileName:{0}", path));
                        }
                        // Only names present in the Lua lookup are compared. The first mismatch
                        // ends the method, so the worker never starts.
                        if (_verifyData.LuaResourcesVerify.ContainsKey(path) &&
                            !_verifyData.LuaResourcesVerify[path].fileMd5.Equals(md5Arr[i + 1]))
                        {
                            if (_threadLog != null)
                            {
                                _threadLog.Log(string.Format("ResourcesVerifyService.FileNotMatch fileMd5:{0}, ResourcesVerifyMd5:{1}", md5Arr[i + 1], _verifyData.LuaResourcesVerify[path].fileMd5));
                            }
                            _verifyData.errorType = ResourcesVerifyErrorType.FileNotMatch;
                            _verifyData.errorFile = path;
                            VerifyResultFail();
                            ShowResourcesVerifyError("ResourcesVerifyTips", Scripts.Framework.UI.MsgBox.UIMsgBoxStyle.JustConfirm);
                            return;
                        }
                    }
                }
            }

            StartResourcesVerify();
        }

        /// <summary>
        /// Copies the pending failing file into the repair key, so the same file failing again will
        /// not reopen the prompt, and reports it under the given tag. Does nothing when no failure
        /// is pending; Cancel passes "CancelRepair" as the tag.
        /// </summary>
        public void AfterUpdate(string apolloTips = "ResourcesVerifyAfterUpdate")
        {
            if (_verifyType == ResourcesVerifyType.Close)
            {
                return;
            }

            var lastFile = PlayerPrefs.GetString(ResourcesVerifyRepairNextLaunch, string.Empty);
            if (!string.IsNullOrEmpty(lastFile))
            {
                PlayerPrefs.SetString(ResourcesVerifyRepair, lastFile);
                PlayerPrefs.Save();
                ApolloReportor.AddCustomMessage("ResourcesVerify", apolloTips, lastFile);
            }
        }

        private void ShowResourcesVerifyError(string tipsKey, Scripts.Framework.UI.MsgBox.UIMsgBoxStyle style)
        {
            var have = CheckResourcesVerifyRepairNextLaunch();
            if (!have)
            {
                return;
            }

            // On a button press, Confirm starts a repair and Cancel marks the file as handled
            // through AfterUpdate without repairing.
            _msgBoxId = UICommonService.GetInstance().ShowMsgBox(" ", Localize.GetString(tipsKey), style,
                delegate(uint msgBoxId, Scripts.Framework.UI.MsgBox.UIMsgBoxClickIndex clickIndex, object usrData)
                {
                    if (clickIndex == Scripts.Framework.UI.MsgBox.UIMsgBoxClickIndex.Confirm)
                    {
                        Repaire();
                    }
                    else if (clickIndex == Scripts.Framework.UI.MsgBox.UIMsgBoxClickIndex.Cancel)
                    {
                        AfterUpdate("CancelRepair");
                    }

                    return true;
                });
        }

        /// <summary>
        /// Records the pending file as repaired before calling RepairTool.Repair, so a later
        /// failure of the same file opens no prompt; with nothing pending it only logs.
        /// </summary>
        private void Repaire()
        {
            var lastFile = PlayerPrefs.GetString(ResourcesVerifyRepairNextLaunch, string.Empty);
            if (!string.IsNullOrEmpty(lastFile))
            {
                PlayerPrefs.SetString(ResourcesVerifyRepair, lastFile);
                PlayerPrefs.Save();

                ApolloReportor.AddCustomMessage("ResourcesVerify", ResourcesVerifyRepair, lastFile);
                Scripts.Logic.Boot.RepairTool.Repair();
            }

            if (_threadLog != null)
            {
                _threadLog.Log(String.Format("ResourcesVerifyService.Repaire FileName:{0}", lastFile));
            }
        }

        private void OnLuaException(EventDeclare.LuaExceptionArg arg)
        {
            if (_verifyType == ResourcesVerifyType.Close)
            {
                return;
            }

            // Only load failures for a missing file count. "flag" is removed from the text before
            // it is reported and compared, and the stored result makes an identical message
            // trigger Repair just once.
            const string beginStr = "cmluasource.loadbuffer : can't find file - ";
            if (arg.exceptionStr.Contains(beginStr))
            {
                var lastFile = arg.exceptionStr.Replace("flag", string.Empty);
                ApolloReportor.AddCustomMessage("ResourcesVerify", LoadLuaFail, lastFile);
                if (lastFile != PlayerPrefs.GetString(LoadLuaFail, string.Empty))
                {
                    PlayerPrefs.SetString(LoadLuaFail, lastFile);
                    PlayerPrefs.Save();

                    Scripts.Logic.Boot.RepairTool.Repair();
                }    
            }
        }

        private void ResetThreadSpeed()
        {
            // These three modes sleep 1 ms between files; every other mode runs without pausing.
            if (_verifyType == ResourcesVerifyType.AllHard || _verifyType == ResourcesVerifyType.LuaHard ||
                _verifyType == ResourcesVerifyType.LuaHard_OtherEasy)
            {
                _threadSleepTime = 1;
            }
            else
            {
                _threadSleepTime = 0;
            }
        }

        /// <summary>
        /// Records the failing file under the next-launch key, replacing any earlier one, and logs
        /// and reports it; it does not open the prompt itself.
        /// </summary>
        private void VerifyResultFail()
        {
            if (_threadLog != null)
            {
                _threadLog.Log(String.Format("ResourcesVerifyService.VerifyResultFail lastFile:{0} file:{1}",
                    PlayerPrefs.GetString(ResourcesVerifyRepairNextLaunch, string.Empty),
                    _verifyData.errorFile));
            }

            Log.LogE("ResourcesVerifyTips {0}", _verifyData.errorFile);
            ApolloReportor.AddCustomMessage("ResourcesVerify", "ResourcesVerifyTips", _verifyData.errorFile);
            PlayerPrefs.SetString(ResourcesVerifyRepairNextLaunch, _verifyData.errorFile);
            PlayerPrefs.Save();
        }

        /// <summary>
        /// Queued by the worker through ExecuteOnMainThread; unlike the init path, the box here
        /// offers both confirm and cancel.
        /// </summary>
        private void VerifyResultFailInThread()
        {
            VerifyResultFail();
            ShowResourcesVerifyError("ResourcesVerifyTips", Scripts.Framework.UI.MsgBox.UIMsgBoxStyle.ConformAndCancel);
        }

        /// <summary>
        /// A full pass clears all three failure keys, so the next failure of any file prompts
        /// again.
        /// </summary>
        private void VerifyResultSuccessInThread()
        {
            PlayerPrefs.DeleteKey(ResourcesVerifyRepairNextLaunch);
            PlayerPrefs.DeleteKey(ResourcesVerifyRepair);
            PlayerPrefs.DeleteKey(LoadLuaFail);
        }

        private void ResourcesVerifyThread(ThreadService ts, object parameter)
        {
            if (_threadLog != null)
            {
                _threadLog.Log("ResourcesVerifyService.ResourcesVerifyThread Start");
            }
            if (_verifyData == null)
            {
                return;
            }

            // Lets this thread make JNI calls; it is paired with DetachCurrentThread at the end,
            // and the early return above happens before attaching.
            AndroidJNI.AttachCurrentThread();
            if (_threadLog != null)
            {
                _threadLog.Log("ResourcesVerifyService.ResourcesVerifyThread ResourcesVerifyFile");
            }
            System.Threading.Thread.Sleep(1);
            // Each pass handles one file. The loop stops when the data is cleared, an error is
            // recorded, the id is reset, the type becomes Close, or the list is empty.
            while (_verifyData != null && _verifyData.errorType == ResourcesVerifyErrorType.None)
            {
                if (_threadId == 0 || _verifyType == ResourcesVerifyType.Close)
                {
                    break;
                }

                if (Update())
                {
                    break;
                }

                if (_threadSleepTime != 0)
                {
                    System.Threading.Thread.Sleep(_threadSleepTime);
                }
            }

            // If teardown nulled the data, nothing is reported. Otherwise the handlers touch
            // PlayerPrefs and UI, which belong on Unity's main thread, so they are queued there.
            if (_verifyData != null)
            {
                if (_verifyData.errorType == ResourcesVerifyErrorType.None)
                {
                    ts.ExecuteOnMainThread(VerifyResultSuccessInThread);
                }
                else
                {
                    ts.ExecuteOnMainThread(VerifyResultFailInThread);
                }

                if (_threadLog != null)
                {
                    _threadLog.Log(String.Format("ResourcesVerifyService.ResourcesVerifyThread {0}", _verifyData.errorType));
                }
            }
            AndroidJNI.DetachCurrentThread();
        }

        /// <summary>
        /// Returns true to stop, either because the list is already empty or because checking the
        /// head entry recorded an error. The head is removed even when it fails.
        /// </summary>
        private bool Update()
        {
            if (_verifyData.ResourcesVerifyMd5.Count == 0)
            {
                return true;
            }

            var fileData = _verifyData.ResourcesVerifyMd5[0];
            if (_threadLog != null)
            {
                _threadLog.Log(string.Format("ResourcesVerifyService.ResourcesVerifyThread FileName:{0}", fileData.filePath));
            }
            LoadFile(fileData);
            _verifyData.ResourcesVerifyMd5.RemoveAt(0);

            return _verifyData.errorType != ResourcesVerifyErrorType.None;
        }

        /// <summary>
        /// CheckFileExit first decides from the verify type whether the file is checked at all. If
        /// so, the file must exist, and CheckCompareMd5 then decides whether its bytes are also
        /// hashed. Errors are stored in _verifyData rather than returned.
        /// </summary>
        private void LoadFile(FileData fileData)
        {
            if (fileData == null || _verifyData == null || !CheckFileExit(fileData.fileType))
            {
                return;
            }

            string apkFilePath = fileData.filePath;
            // List paths are relative to the base pack, and the full path puts that under the IFS
            // extract path; resFileName, not the full path, is what becomes errorFile.
            string resFileName = FileManager.CombinePath(
                ResourcePackInfo.GetPkgPath(
                    PkgType.Base,
                    0), apkFilePath);

            if (_threadLog != null)
            {
                _threadLog.Log(string.Format("ResourcesVerifyService.LoadFile IsFileExist {0}", apkFilePath));
            }
            byte[] bytes = null;
            var path = FileManager.CombinePath(FileManager.GetIFSExtractPath(), resFileName);
            if (!FileManager.IsFileExist(path))
            {
                _verifyData.errorType = ResourcesVerifyErrorType.FileNotExist;
                _verifyData.errorFile = resFileName;
                return;
            }

            // An entry with no hash passes on existence alone.
            if (string.IsNullOrEmpty(fileData.fileMd5) || !CheckCompareMd5(fileData.fileType))
            {
                return;
            }

            try
            {
                bytes = ResourcesVerifyInfo.ReadFile(path, _threadLog);
                if (bytes == null)
                {
                    _verifyData.errorType = ResourcesVerifyErrorType.FileLoadFail;
                    _verifyData.errorFile = resFileName;
                    return;
                }

                if (_threadLog != null)
                {
                    _threadLog.Log(string.Format("ResourcesVerifyService.LoadFile CompareMD5 {0}", apkFilePath));
                }
                var md5 = FileManager.GetMd5(bytes);
                if (!fileData.fileMd5.Equals(md5))
                {
                    if (_threadLog != null)
                    {
                        _threadLog.Log(string.Format("ResourcesVerifyService.FileNotMatch fileMd5:{0}, ResourcesVerifyMd5:{1}", md5, fileData.fileMd5));
                    }
                    _verifyData.errorType = ResourcesVerifyErrorType.FileNotMatch;
                    _verifyData.errorFile = resFileName;
                    return;
                }
            }
            catch (Exception e)
            {
                if (_threadLog != null)
                {
                    _threadLog.Log(String.Format("ResourcesVerifyService LoadFile fail:{0}", e.ToString()));
                }
            }
        }

        private bool CheckFileExit(ResourcesVerifyFileType type)
        {
            // VersionConfigSSD entries are never checked. For example, with DataBinHardOtherEasy
            // every non-Lua file must exist, and CheckCompareMd5 then hashes only the DataBin
            // ones.
            if (type == ResourcesVerifyFileType.VersionConfigSSD)
            {
                return false;
            }
            switch (_verifyType)
            {
                case ResourcesVerifyType.Close:
                    return false;
                case ResourcesVerifyType.AllEasy:
                case ResourcesVerifyType.AllHard:
                case ResourcesVerifyType.LuaHard_OtherEasy:
                    return true;
                case ResourcesVerifyType.LuaEasy:
                case ResourcesVerifyType.LuaHard:
                    return type == ResourcesVerifyFileType.Lua;
                case ResourcesVerifyType.OtherEasy:
                case ResourcesVerifyType.DataBinHardOtherEasy:
                    return type != ResourcesVerifyFileType.Lua;
                default:
                    return false;
            }
        }

        private bool CheckCompareMd5(ResourcesVerifyFileType type)
        {
            // Hard modes hash and easy modes stop at existence. LuaHard_OtherEasy hashes only Lua
            // files, even though CheckFileExit requires every file to exist.
            switch (_verifyType)
            {
                case ResourcesVerifyType.Close:
                    return false;
                case ResourcesVerifyType.AllEasy:
                    return false;
                case ResourcesVerifyType.AllHard:
                    return true;
                case ResourcesVerifyType.LuaEasy:
                    return false;
                case ResourcesVerifyType.LuaHard:
                    return type == ResourcesVerifyFileType.Lua;
                case ResourcesVerifyType.LuaHard_OtherEasy:
                    return type == ResourcesVerifyFileType.Lua;
                case ResourcesVerifyType.DataBinHardOtherEasy:
                    return type == ResourcesVerifyFileType.DataBin;
                case ResourcesVerifyType.OtherEasy:
                    return false;
                default:
                    return false;
            }
        }
    }
}
