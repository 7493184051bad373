/*
 * Runs one step of the update flow that waits for the packaged-resource integrity check and shows
 * its progress on the update UI. Start refreshes the verify index if a resource hot update
 * happened, then initialises the verify data. Tick is then polled, and Stop releases the data and
 * resets the tick counter. The step finishes when the service is invalid, when it reports
 * completion, or when the tick budget runs out.
 */
using System;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using UnityEngine;

namespace Assets.Scripts.Logic.Update
{
    // 主要为了打包资源完整性校验
    // 放在这里主要为了UI能显示
    public class ResourcesVerify : FlowBase
    {
        private UpdateConfigure _configure;
        private IUpdateUI _updateUI;
        private int _tickCount;
        /// <summary>
        /// The budget counts Tick calls, not seconds. The counter starts at 0, so if verification
        /// has not finished, the timeout branch fires on the 302nd call.
        /// </summary>
        private readonly int MaxTickCount = 300;

        public ResourcesVerify(UpdateConfigure configure)
        {
            _configure = configure;
        }

        public override void Start(ILaunchUI launchUI, IUpdateUI updateUI)
        {
            Log.LogD("ResourcesVerify - Start()");

            _updateUI = updateUI;
            // This runs before InitResourcesVerifyData, so initialisation sees the refreshed
            // index.
            if (_configure != null && _configure.isResourceUpdated)
            {
                // 如果客户端热更新了资源会更新索引表
                ResourcesVerifyService.GetInstance().AfterUpdate("ResourcesVerifyAfterUpdate");
            }
            ResourcesVerifyService.GetInstance().InitResourcesVerifyData();
            
            if (_updateUI != null)
            {
                _updateUI.ShowMessage(Localize.GetString("ResourcesVerify"), true, false);
                _updateUI.ShowMessage(Localize.GetString("InitGameTips"), false, true);
            }
        }

        public override void Stop()
        {
            Log.LogD("ResourcesVerify - Stop()");

            _tickCount = 0;
            ResourcesVerifyService.GetInstance().UnInitResourcesVerifyData();
        }

        public override void Tick()
        {
            if (_tickCount > MaxTickCount)
            {
                // 超时就不等校验完毕，这样玩家会收到资源不完整的错误提示。
                isDone = true;
                Log.LogD("ResourcesVerify - timeOut");
                ApolloReportor.AddCustomMessage("ResourcesVerify", "TimeOut", "TimeOut");
                return;
            }
            
            ++_tickCount;
            // An invalid service is treated like a finished check, so the flow is not blocked. In
            // both cases the progress bar is forced to full.
            if (!ResourcesVerifyService.IsValidate() ||
                ResourcesVerifyService.GetInstance().VerifyFinish() )
            {
                if (_updateUI != null)
                {
                    _updateUI.SetProgress(1.0f);
                }
                isDone = true;
                Log.LogD("ResourcesVerify - isDone");
                return;
            }

            if (_updateUI != null)
            {
                var progress = ResourcesVerifyService.GetInstance().GetVerifyProgress();
                _updateUI.SetProgress(progress);
                Log.LogD("ResourcesVerify - Progress(): Time:{0}, Progress:{1}", Time.realtimeSinceStartup, progress);
            }
        }
    }
}
