/*
 * Connects the Dolphin update manager to the game's version-update sub-service. StartVersionUpdate
 * creates the manager from a factory and gives it two objects: a callback object that passes SDK
 * notifications on to the caller's delegates, and a data object that returns paths and versions
 * from the start parameters. It then sets the manager up for either a program update or a resource
 * update and starts it. After that, TickVersionUpdate must be called every frame to drive it, and
 * CancelVersionUpdate stops the manager, uninitializes it and drops it. IsWorking reports whether
 * the Factory and Mgr references are still set.
 */
using System;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService.VersionUpdate;
using BrivaNix.Dolphin;
using IIPSMobile;
using UnityEngine;

namespace Assets.Plugins.PlatformService.VersionUpdateSubService
{
    public class BrivaNixVersionUpdateSubService : IPlatformSubService, IVersionUpdateSubService
    {
        /// <summary>
        /// Takes the Dolphin notifications and hands each one to its matching delegate field. If
        /// that delegate is null, it only logs an error. The source-version change and
        /// first-extract notices are only logged. StartVersionUpdate fills in these fields before
        /// the manager is created.
        /// </summary>
        public class TALDANEXDolphinCallBack : DolphinCallBackInterface
        {
            public OnGetNewVersionInfoDelegate OnGetNewVersionInfo = null;
            public OnProgressDelegate OnProgress = null;
            public OnErrorDelegate OnError = null;
            public OnSuccessDelegate OnSuccess = null;
            public OnNoticeInstallApkDelegate OnNoticeInstallApkCallBack = null;
            public OnActionMsgDelegate OnActionMsg = null;

            /// <summary>
            /// Turns the SDK's NewVersionInfo into a VersionUpdateInfo and hands it to
            /// OnGetNewVersionInfo. If no delegate is set, nothing is built and only an error is
            /// logged.
            /// </summary>
            public void OnNoticeNewVersionInfo(NewVersionInfo newVersionInfo)
            {
                Log.LogD(
                    "OnNoticeNewVersionInfo: updateType:{0}, userDefineStr:{1}, isForcedUpdating:{2}, isCurrentNewest {3}",
                    newVersionInfo.updateType, newVersionInfo.userDefineStr,
                    newVersionInfo.isForce, newVersionInfo.isCurrentNewest);

                string version = newVersionInfo.versionStr;
                Log.LogD("OnNoticeNewVersionInfo, Version:{0}", version);

                if (OnGetNewVersionInfo != null)
                {
                    VersionUpdateInfo info = new VersionUpdateInfo();
                    info.versionStr = version;
                    // The flags are stored as bytes. isAppUpdating is the inverse of
                    // isCurrentNewest, so a version that is not the newest gives 1.
                    // isForcedUpdating follows isForce, and the diff-update flag is always 0 here.
                    info.isAppUpdating = (byte)(newVersionInfo.isCurrentNewest ? 0 : 1);
                    info.isAppDiffUpdating = 0;
                    info.isForcedUpdating = (byte)(newVersionInfo.isForce ? 1 : 0);
                    info.needDownloadSize = newVersionInfo.needDownloadSize;
                    info.userDefineStr = newVersionInfo.userDefineStr;
                    info.isCurrentNewest = newVersionInfo.isCurrentNewest;
                    // UpdateType_Program maps to App and UpdateType_Source maps to Res. Any other
                    // type keeps UnKnow and logs an error, but the info is still delivered to the
                    // delegate.
                    info.updateType = VersionUpdateType.UnKnow;
                    switch (newVersionInfo.updateType)
                    {
                        case UpdateType.UpdateType_Program:
                            info.updateType = VersionUpdateType.App;
                            break;
                        case UpdateType.UpdateType_Source:
                            info.updateType = VersionUpdateType.Res;
                            break;
                        default:
                            Log.LogE("OnNoticeNewVersionInfo UpdateType Err {0}", newVersionInfo.updateType);
                            break;
                    }
                    OnGetNewVersionInfo(info);
                }
                else
                {
                    Log.LogE("OnNoticeNewVersionInfo No onGetNewVersionInfo callback");
                }

                return;
            }

            public void OnUpdateProgressInfo(IIPSMobileVersionCallBack.VERSIONSTAGE stage, uint nowSize, uint totalSize, bool isDownloading)
            {
                // This percentage is only used in the log line. A totalSize of 0 gives 0 instead
                // of a division by zero, and 30 of 120 gives 0.25 * 100 = 25. The delegate
                // receives the raw sizes, totalSize first and then nowSize, with the stage mapped
                // through ToVersionUpdateState.
                int progress = (int)((((totalSize == 0.0f) ? 0.0f : ((float)nowSize) / ((float)totalSize))) * 100);
                Log.LogD("OnUpdateProgressInfo: Stage:{0}, Progress:{1}", stage, progress);

                if (OnProgress != null)
                {
                    OnProgress(VersionUpdateFunction.ToVersionUpdateState(stage), totalSize, nowSize, true);
                }
                else
                {
                    Log.LogE("OnUpdateProgressInfo No OnProgress callback");
                }

                return;
            }
            /// <summary>
            /// Only message boxes flagged as errors reach OnError, with the mapped stage and the
            /// raw error code. msgBoxType is not read, and a non-error box produces neither a call
            /// nor a log.
            /// </summary>
            public void OnUpdateMessageBoxInfo(IIPSMobileVersionCallBack.VERSIONSTAGE stage, MessageBoxType msgBoxType, bool isError, uint errorCode)
            {
                if (isError)
                {
                    if (OnError != null)
                    {
                        OnError(VersionUpdateFunction.ToVersionUpdateState(stage), errorCode);
                    }
                    else
                    {
                        Log.LogE("OnUpdateMessageBoxInfo No OnError callback");
                    }
                }
            }
            /// <summary>
            /// Passes the path of the package to install to the caller. The caller can then hand it
            /// to InstallApk.
            /// </summary>
            public void OnNoticeInstallApk(string apkPath)
            {
                Log.LogD("OnNoticeInstallApk path:{0}", apkPath);

                if (OnNoticeInstallApkCallBack != null)
                {
                    OnNoticeInstallApkCallBack(apkPath);
                }
                else
                {
                    Log.LogE("OnApolloNoticeInstallApk No OnNoticeInstallApk callback");
                }
                return;
            }

            /// <summary>
            /// Signals that the whole update has finished. No arguments are passed on.
            /// </summary>
            public void OnNoticeUpdateSuccess()
            {
                if (OnSuccess != null)
                {
                    OnSuccess();
                }
                else
                {
                    Log.LogE("OnNoticeUpdateSuccess No OnSuccess callback");
                }
                return;
            }

            public void OnNoticeActionMsg(string msg)
            {
                Log.LogD("OnNoticeActionMsg - msg:{0}", msg);

                if (OnActionMsg != null)
                {
                    OnActionMsg(msg);
                }
                else
                {
                    Log.LogE("OnNoticeActionMsg No OnActionMsg callback");
                }
                return;
            }
            /// <summary>
            /// Only logged, because no delegate exists for a changed source version.
            /// </summary>
            public void OnNoticeChangeSourceVersion(string newVersionStr)
            {
                Log.LogD("OnNoticeChangeSourceVersion - newVersionStr:{0}", newVersionStr);
                return;
            }
            public void OnNoticeFirstExtractSuccess()
            {
                Log.LogD("OnNoticeFirstExtractSuccess");
                return;
            }
        }

        /// <summary>
        /// Answers the manager's queries for paths, the user data string and the current versions.
        /// Each getter reads straight from UpdateInfo, so UpdateInfo must be set before the manager
        /// asks, or the getter throws a NullReferenceException. StartVersionUpdate assigns it
        /// before CreateDolphinMgr.
        /// </summary>
        class TALDANEXUpdateData : DolphinDateInterface
        {
            public BrivaNixUpdateInfo UpdateInfo = null;

            public string GetUpdateTempPath()
            {
                return UpdateInfo.updateTempPath;
            }
            public string GetUpdateSourceSavePath()
            {
                return UpdateInfo.updateSourceSavePath;
            }
            public string GetUpdateApolloPath()
            {
                return UpdateInfo.updateApolloPath;
            }
            public string GetUserDateString()
            {
                return UpdateInfo.userDateString;
            }
            public string GetCurrentSourceVersion()
            {
                return UpdateInfo.sourceVersion;
            }
            public string GetCurrentProgramVersion()
            {
                return UpdateInfo.programVersion;
            }
        }

        /// <summary>
        /// Mgr stays non-null from its creation in StartVersionUpdate until CancelVersionUpdate.
        /// Param keeps the last start parameters.
        /// </summary>
        public DolphinFactory Factory = null;
        public DolphinMgrInterface Mgr = null;
        public StartVersionUpdateParam Param = null;

        public BrivaNixVersionUpdateSubService()
        {

        }

        /// <summary>
        /// Only clears the references and does not stop a manager that is already running. Stopping
        /// is done by Uninitialize.
        /// </summary>
        public void Initialize()
        {
            Factory = null;
            Mgr = null;
        }

        public void Uninitialize()
        {
            CancelVersionUpdate(VersionUpdateCancelType.All);
        }

        /// <summary>
        /// The steps must run in order: store the parameters, build the callback and data objects,
        /// create the manager, pick the init type, fill in the init info, initialize, and then
        /// start. On any false return, the factory and manager created here are kept, so IsWorking
        /// stays true until CancelVersionUpdate is called.
        /// </summary>
        public bool StartVersionUpdate(StartVersionUpdateParam param, OnGetNewVersionInfoDelegate onGetNewVersionInfo,
OnProgressDelegate onProgress, OnErrorDelegate onError,
OnSuccessDelegate onSuccess, OnNoticeInstallApkDelegate onNoticeInstallApk, OnActionMsgDelegate onActionMsg)
        {
            Param = param;
            Factory = new DolphinFactory();

            TALDANEXDolphinCallBack callback = new TALDANEXDolphinCallBack();
            callback.OnGetNewVersionInfo = onGetNewVersionInfo;
            callback.OnProgress = onProgress;
            callback.OnError = onError;
            callback.OnSuccess = onSuccess;
            callback.OnNoticeInstallApkCallBack = onNoticeInstallApk;
            callback.OnActionMsg = onActionMsg;

            TALDANEXUpdateData updateData = new TALDANEXUpdateData();
            updateData.UpdateInfo = param.brivanixUpdateInfo;

            // param.brivanixUpdateInfo must be non-null, because it is read here and again below.
            Log.LogD("StartVersionUpdate brivanixUpdateInfo {0}", param.brivanixUpdateInfo.PrintString());
            Mgr = Factory.CreateDolphinMgr(callback, updateData);

            UpdateInitInfo updateInitInfo = new UpdateInitInfo();

            // App asks for a program-only update and Res for a source-only update. Any other type
            // returns false before the manager is initialized.
            switch (param.brivanixUpdateInfo.updateType)
            {
                case VersionUpdateType.App:
                    {
                        updateInitInfo.updateInitType = UpdateInitType.UpdateInitType_OnlyProgram;
                    }
                    break;
                case VersionUpdateType.Res:
                    {
                        updateInitInfo.updateInitType = UpdateInitType.UpdateInitType_OnlySource;
                    }
                    break;
                default:
                    {
                        Log.LogE("StartVersionUpdate UpdateType Err {0}", param.brivanixUpdateInfo.updateType);
                        return false;
                    }
            }

            updateInitInfo.gameUpdateUrl = param.brivanixUpdateInfo.gameUpdateUrl; //更新地址
            updateInitInfo.updateChannelId = param.brivanixUpdateInfo.updateChannelId;	//渠道号
            updateInitInfo.userId = param.brivanixUpdateInfo.userId; //玩家UID    
            updateInitInfo.worldId = param.brivanixUpdateInfo.worldId;
            updateInitInfo.grayUpdate = param.brivanixUpdateInfo.grayUpdate;
            updateInitInfo.bFirst_source_in_apk = param.brivanixUpdateInfo.bFirst_source_in_apk;
            updateInitInfo.bObb_type = param.brivanixUpdateInfo.bObb_type;
            // 初始化升级模块
            if (!Mgr.InitUpdateMgr(updateInitInfo, param.brivanixUpdateInfo.firstExtract, StringInitType.Chinese))
            {
                // InitUpdateMgr also receives the firstExtract flag and the Chinese string set. If
                // it fails, the service is never started.
                return false;
            }

            // 开始执行升级
            if (!Mgr.StartUpdateService())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stops the service before uninitializing the manager, and only when a manager exists.
        /// After that, both references are cleared, so a later StartVersionUpdate can build a new
        /// manager. opType does not change what is done here.
        /// </summary>
        public void CancelVersionUpdate(VersionUpdateCancelType opType)
        {
            if (Mgr != null)
            {
                Mgr.StopUpdateService();
                Mgr.UninitUpdateMgr();
                Factory = null;
                Mgr = null;
            }
        }

        /// <summary>
        /// Forwards to the manager. Before StartVersionUpdate or after cancelling, it logs an error
        /// and returns false.
        /// </summary>
        public bool Continue()
        {
            if (Mgr != null)
            {
                return Mgr.Continue();
            }
            else
            {
                Log.LogE("BrivaNixVersionUpdateSubService Continue No Mgr");
            }

            return false;
        }

        // per-frame drive
        public void TickVersionUpdate()
        {
            // Does nothing while no manager exists, so calling this every frame is harmless before
            // Start and after Cancel.
            if (Mgr != null)
            {
                Mgr.DriveUpdateService();
            }
        }

        public bool InstallApk(string path)
        {
            return InstallApkImp(path);
        }

        public bool IsWorking()
        {
            // Returns true while either reference is set, which includes a start that failed after
            // the manager was created.
            if (Mgr != null || Factory != null)
            {
                return true;
            }

            return false;
        }

        public uint GetLastError()
        {
            Log.LogW("GetLastError Brivanix No Interface");
            // No error is recorded by this service, so this always returns 0.
            return 0;
        }

        /// <summary>
        /// Gets the current Unity activity through UnityPlayer.currentActivity. It then calls the
        /// static installAPK method of a Java helper class, passing the path and the activity. Only
        /// a result of 0 counts as success.
        /// </summary>
        public static bool InstallApkImp(string path)
        {
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            if (jc == null) return false;
            AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            if (activity == null) return false;
            AndroidJavaObject jo = new AndroidJavaObject("com.tencent.brivanix.dolphin.CuIIPSMobile");
            if (jo == null) return false;
            int result = jo.CallStatic<int>("installAPK", path, activity);
            if (result != 0) return false;
            return true;
        }
    }
}
