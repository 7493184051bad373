/*
 * Runs as one step of the startup flow: when the app version is newer than the recorded resource
 * version, it copies three config files out of StreamingAssets into the extract folder, then
 * reloads release info and the resource configuration. Start either marks the step done at once or
 * starts Do as a global coroutine and asks ResourcesVerifyService to verify. CopyoutConfig stops
 * at the first read or write failure by calling Failed. Failed records the error, stops the
 * coroutine and offers a repair dialog. isDone is set only when every copy succeeds, so a failure
 * leaves the step unfinished.
 */
using System.Collections;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.MsgBox;
using Assets.Scripts.Logic.Boot;
using XLua;

namespace Assets.Scripts.Logic.Update
{
    ///
    /// 在热更新Lua代码之前执行。如果是更新后的首次启动，需要进行配置文件拷贝并加载。
    ///
    public class AfterAppUpdate : FlowBase
    {
        private UpdateConfigure _configure;
        /// <summary>
        /// Id of the running global coroutine; 0 means none, and both Stop and Failed reset it to 0
        /// after stopping it.
        /// </summary>
        private uint _coroutine;
        private int _databincount;
        private IUpdateUI _updateUI;

        public AfterAppUpdate(UpdateConfigure configure)
        {
            _configure = configure;
        }

        public override void Start(ILaunchUI launchUI, IUpdateUI updateUI)
        {
            if (IsNewApp())
            {
                Log.LogD("AfterAppUpdate - New app, do config file initialize.");

                // Saved only on the copy path, so CopyoutConfig can show the new versions once
                // they are written.
                _updateUI = updateUI;
                _coroutine = MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutine(Do());

                Singleton<ResourcesVerifyService>.GetInstance().AfterUpdate("ResourcesVerifyAfterUpdate");
            }
            else
            {
                Log.LogD("AfterAppUpdate - Not new app, go to next step.");
                isDone = true;
            }
        }

        public override void Stop()
        {
            if (_coroutine > 0)
            {
                MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(_coroutine);
                _coroutine = 0;
            }
        }

        /// <summary>
        /// Strictly greater counts as new; equal versions skip the copy.
        /// </summary>
        private bool IsNewApp()
        {
            var fullVersion = VersionInfo.ZeroFirstVersionNum(_configure.AppVersion, "AfterAppUpdate:IsNewApp");
            return VersionInfo.GetVersionNumber(fullVersion) > VersionInfo.GetVersionNumber(_configure.ResVersion);
        }

        /// <summary>
        /// Has no yield before its end, so all of its work runs in the coroutine's first step.
        /// </summary>
        private IEnumerator Do()
        {
            // Cleared first so that a message left from an earlier failure cannot keep isDone
            // false.
            error = string.Empty;
            if (CopyoutConfig())
            {

                // Runs only after the files are in place, so these loads read the copies that were
                // just written.
                VersionInfo.LoadReleaseInfo();
                MonoSingleton<ResourceService>.GetInstance().LoadConfigure();

                // error is read again after the two loads, and isDone stays false if it is set by
                // then.
                bool isCopySuccess = string.IsNullOrEmpty(error);
                //检查拷贝是否有异常
                if(isCopySuccess)
                    isDone = true;
            }
            yield break;
        }

        private bool CopyoutConfig()
        {
            Log.LogD("AfterAppUpdate - CopyoutConfig()");

            var cachePath = FileManager.GetCachePath();
            var fileName = FileManager.CombinePath("IfsConfig", "sskgame.ifs.res");

            // A null result is treated as a read failure and ends the copy through Failed.
            var bytes = FileManager.ReadFileInStreamingAssets(fileName);
            if (null != bytes)
            {
                var path = FileManager.CombinePath(FileManager.GetIFSExtractPath(), "PkgBase");
                if (!FileManager.WriteFile(FileManager.CombinePath(path, "sskgame.ifs.res"), bytes, true))
                {
                    Failed("AfterAppUpdate - CopyoutConfig(): Write sskgame.ifs.res file failed.");
                    return false;
                }
            }
            else
            {
                Failed("AfterAppUpdate - CopyoutConfig(): Read sskgame.ifs.res file failed.");
                return false;
            }

            // Same read-then-write pattern as above; each file must succeed before the next one is
            // tried.
            fileName = FileManager.CombinePath("IfsConfig", "filelist.json");
            bytes = FileManager.ReadFileInStreamingAssets(fileName);
            if (null != bytes)
            {
                var path = FileManager.CombinePath(FileManager.GetIFSExtractPath(),
                    "PkgBase");
                if (!FileManager.WriteFile(FileManager.CombinePath(path, "filelist.json"), bytes, true))
                {
                    Failed("AfterAppUpdate - CopyoutConfig(): Write filelist.json file failed.");
                    return false;
                }
            }
            else
            {
                Failed("AfterAppUpdate - CopyoutConfig(): Read filelist.json file failed.");
                return false;
            }

            fileName = FileManager.CombinePath(
                "PkgBase",
                "Config/ResourceVersion.txt");
            bytes = FileManager.ReadFileInStreamingAssets(fileName);
            if (null != bytes)
            {
                // This destination is built from the cache path and IFSExtractFolder and keeps the
                // Config subfolder, unlike the two files above.
                if (!FileManager.WriteFile(FileManager.CombinePaths(cachePath, FileManager.IFSExtractFolder, "PkgBase/Config/ResourceVersion.txt"), bytes, true))
                {
                    Failed("AfterAppUpdate - CopyoutConfig(): Write ResourceVersion.txt file failed.");
                    return false;
                }
            }
            else
            {
                Failed("AfterAppUpdate - CopyoutConfig(): Read ResourceVersion.txt file failed.");
                return false;
            }

            // Reached only after all three files are written, because any failure returns first
            // and skips this write.
            _configure.WriteResourceVersion();
            if (null != _updateUI)
            {
                _updateUI.UpdateVersion(_configure.GetFullAppVersion(), _configure.ResVersion);
            }

            return true;
        }

        /// <summary>
        /// Called on every copy failure; it stores the message in error so that Do does not set
        /// isDone.
        /// </summary>
        private void Failed(string message)
        {
            error = message;
            Log.LogE(error);
            //停止到一半出错
            if (_coroutine > 0)
            {
                MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(_coroutine);
                _coroutine = 0;
            }
            
            //出错弹出该窗口,显示修复按钮
            Singleton<UICommonService>.GetInstance().ShowMsgBox(Localize.GetString("Prompt"),
                Localize.GetString("DiskAccessDenied"), UIMsgBoxStyle.JustConfirm, OnRepaire);
        }

        /// <summary>
        /// Ignores the button index and user data and always starts the repair.
        /// </summary>
        private bool OnRepaire(uint msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData)
        {
            RepairTool.Repair();
            return true;
        }
    }
}
