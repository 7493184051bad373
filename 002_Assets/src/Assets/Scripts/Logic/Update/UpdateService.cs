/*
 * Drives startup through an ordered list of update flows, one at a time, and owns the launch and
 * update UI they share. Initialize builds the flow list, Start creates the update UI, starts the
 * first flow and registers with the schedule service, and OnScheduleHandle then advances the list
 * on each scheduled call. When the list empties the service marks itself done, disposes the update
 * UI and, on the following call, unregisters itself. The static helpers pull a brace-delimited
 * block out of a message string and split it into comma-separated key:value fields or
 * semicolon-separated items, stripping quotes.
 */
using System.Collections;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Logic.Boot;
using UnityEngine;
using System;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using UnityEngine.Analytics;
using Assets.Scripts.Logic.Sdk;

namespace Assets.Scripts.Logic.Update
{
    public class UpdateService : Singleton<UpdateService>, IScheduleHandler
    {
        #region frame
        /// <summary>
        /// Set once every flow has been removed; the next scheduled call sees it and unregisters
        /// this handler.
        /// </summary>
        public bool isDone;
        private UpdateConfigure _configure;
        /// <summary>
        /// Acts as a queue: index 0 is the running flow, and finished flows are removed from the
        /// front.
        /// </summary>
        private ListView<FlowBase> _flows;

        private UILaunchPrefabClass _launchUI;
        private UIUpdatePrefabClass _updateUI;
        /// <summary>
        /// Stored by PlayLaunchAnimation and invoked by Launch only when it waits for the
        /// animation.
        /// </summary>
        private Action _launchComplete;

        public override bool Initialize()
        {
            // The Add order below is the run order; all flows except DllCheck share this one
            // configure object, so settings written by an earlier flow are visible to later ones.
            _configure = new UpdateConfigure();
            _flows = new ListView<FlowBase>();

            //更新流程
            _flows.Add(new PrepareUpdate(_configure));
            _flows.Add(new AppUpdate(_configure));
            _flows.Add(new FirstExtract(_configure));
            _flows.Add(new AfterAppUpdate(_configure));
            _flows.Add(new ResourceUpdate(_configure));

            //检查hotfix dll
            _flows.Add(new DllCheck());

            _flows.Add(new InitGame(_configure));

            //检查资源
            _flows.Add(new ResourcesVerify(_configure));


            isDone = false;

            return true;
        }

        public override void Uninitialize()
        {
            // Unregisters first so no scheduled call can reach flows that are being stopped and
            // the list that is then nulled.
            MonoSingleton<ScheduleService>.GetInstance().RemoveUpdate(this);
            for (var i = 0; i < _flows.Count; ++i)
            {
                var flow = _flows[i];
                flow.Stop();
            }
            _flows.Clear();
            _flows = null;
            _configure = null;

            if (_launchUI != null)
            {
                UIResourceService.DisposePrefabClass(ref _launchUI);
            }

            if (_updateUI != null)
            {
                UIResourceService.DisposePrefabClass(ref _updateUI);
            }
        }

        public void DestroyLaunchScene()
        {
            if (_launchUI != null)
            {
                UIResourceService.DisposePrefabClass(ref _launchUI);
            }
        }

        public void ShowLaunchScene(bool show)
        {
            // A hidden launch UI is never created just to be hidden; it is created only when
            // showing.
            if (show && _launchUI == null)
            {
                _launchUI = UIResourceService.CreatePrefabClass<UILaunchPrefabClass>(true);
            }
            if (_launchUI != null)
            {
                _launchUI.Go.ExtSetActive(show);
            }
        }

        public void ChangeApolloServer(int index)
        {
            // The index is cast directly to ApolloServerType.
            _configure.ApolloType = (ApolloServerType)index;
        }

        public void ChangeApolloServer(ApolloServerType type)
        {
            _configure.ApolloType = type;
        }

        public ApolloServerType GetApolloServerType()
        {
            return _configure.ApolloType;
        }

        //参数anim表示是否等待播放完开机动画
        public IEnumerator Launch(bool anim = false)
        {
            if (_launchUI == null)
            {
                _launchUI = UIResourceService.CreatePrefabClass<UILaunchPrefabClass>(true);
            }

            // Creation may fail, so both the wrapper and its game object are checked before use.
            if (_launchUI == null || _launchUI.Go == null)
            {
                Log.LogE("UpdateService - Launch(): create UILaunchPrefabClass failed.");
                yield break;
            }
            _launchUI.Go.ExtSetActive(true);
            yield return null;

            if (anim)
            {
                // The counter is compared before it increments, so the comparison first succeeds
                // when it reaches 16, on the seventeenth loop pass; the movie is then disposed
                // once and isOver stops further disposals while the loop keeps waiting for IsDone.
                var currentPlayTime = 0;
                var isOver = false;
                while (!_launchUI.IsDone())
                {
                    if (!isOver && currentPlayTime++ > 15)
                    {
                        isOver = true;
                        UICommonService.GetInstance().DisposeMovie();
                    }

                    yield return null;
                }

                // Reached only after the launch UI reports done, so the callback runs after the
                // animation ends.
                if (_launchComplete != null)
                {
                    _launchComplete();
                }
            }
        }

        public void PlayLaunchAnimation(Action complete)
        {
            _launchComplete = complete;
            // Runs Launch as a global coroutine so the wait outlives the caller's frame.
            MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutine(Launch(true));
        }

        public void Start()
        {
            _updateUI = UIResourceService.CreatePrefabClass<UIUpdatePrefabClass>(true);

            // With no flows nothing is registered, so OnScheduleHandle never runs and isDone stays
            // false.
            if (_flows.Count > 0)
            {
                UpdateAutoTesting.StartCheat();
                var flow = _flows[0];
                flow.Start(_launchUI, _updateUI);

                MonoSingleton<ScheduleService>.GetInstance().AddUpdate(this);
            }
        }

        public void StopAll()
        {
            if (_flows == null)
            {
                return;
            }
            for (var i = 0; i < _flows.Count; ++i)
            {
                var flow = _flows[i];
                flow.Stop();
            }
        }

        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            // The done check comes before the empty check, so Finished runs only once, and
            // unregistering happens one call after it.
            if (isDone)
            {
                this.RemoveUpdate();
                return;
            }

            if (_flows.Count == 0)
            {
                isDone = true;
                Finished();
                return;
            }

            var flow = _flows[0];
            // A finished flow is stopped and dropped, and the next one is started but not ticked
            // until the following call; one call handles at most one transition.
            if (flow.isDone)
            {
                flow.Stop();
                _flows.RemoveAt(0);
                if (_flows.Count > 0)
                {
                    flow = _flows[0];
                    flow.Start(_launchUI, _updateUI);
                }
            }
            else
            {
                // Only the front flow is ticked, so later flows stay idle until they reach the
                // front.
                flow.Tick();
            }
        }

        private void Finished()
        {
            Log.LogD("UpdateService - Finished.");
            RepairTool.HideRepairButton();
            if (_updateUI != null)
            {
                _updateUI.Go.ExtSetActive(false);
                UIResourceService.DisposePrefabClass(ref _updateUI);
            }
        }

        public static string GetApolloMsgContent(string msg, string key)
        {
            // Returns the text between the first '{' and the first '}' after the key; e.g. msg
            // "k{a:1}", key "k" gives startIndex 1, endIndex 5, Substring(2, 3) = "a:1".
            var index1 = msg.IndexOf(key);
            if (index1 >= 0)
            {
                var startIndex = msg.IndexOf("{", index1);
                var endIndex = msg.IndexOf("}", index1);

                if (startIndex > 0 && endIndex > 0)
                {
                    var strContent = msg.Substring(startIndex + 1, endIndex - startIndex + 1 - 2);
                    return strContent;
                }
            }
            return string.Empty;
        }

        public static string GetApolloMsgField(string content, string key)
        {
            // Fields are split on every comma, so a value that itself holds a comma is cut at that
            // comma.
            var fieldArray = content.Split(',');

            for (var i = 0; i < fieldArray.Length; ++i)
            {
                string param, value;
                _GetParamPair(fieldArray[i], out param, out value);

                if (string.Equals(key, param))
                {
                    return value;
                }
            }

            return string.Empty;
        }

        public static string[] GetApolloMsgFieldToArray(string content)
        {
            string[] array;

            _GetParamArray(content, out array);

            return array;
        }

        public static void _GetParamPair(string paramPairStr, out string param, out string value)
        {
            param = string.Empty;
            value = string.Empty;

            // Splitting into at most two parts keeps later colons in the value: "\"t\":\"1:2\""
            // gives param t and value 1:2; a field with no colon leaves both outputs empty.
            var keyValue = paramPairStr.Split(new[] { ':' }, 2);
            if (keyValue != null && keyValue.Length == 2)
            {
                param = _RemoveQuotationMark(keyValue[0].Trim());
                value = _RemoveQuotationMark(keyValue[1].Trim());
            }
        }

        public static void _GetParamArray(string paramPairStr, out string[] listArray)
        {
            // Items are trimmed and unquoted in place in the array returned by Split.
            listArray = paramPairStr.Split(';');

            if (listArray != null)
            {
                for (var i = 0; i < listArray.Length; ++i)
                {
                    var item = listArray[i];
                    if (item != null)
                    {
                        listArray[i] = _RemoveQuotationMark(item.Trim());
                    }
                }
            }
            else
            {
                listArray = new string[0];
            }
        }

        // \"pd_gift_test\" -----> pd_gift_test
        public static string _RemoveQuotationMark(string str)
        {
            // Keeps only the text between the first and last double quote and then trims
            // backslashes; e.g. \"x\" has quotes at 1 and 4, Substring(2, 2) is x\ and the trim
            // leaves x. Fewer than two quotes just trims whitespace.
            var firstIndex = str.IndexOf('\"');
            var lastIndex = str.LastIndexOf('\"');
            if (firstIndex >= 0 && lastIndex >= 0 && firstIndex != lastIndex)
            {
                return str.Substring(firstIndex + 1, (lastIndex - firstIndex - 1)).Trim(new[] { '\\' }).Trim();
            }

            return str.Trim();
        }

        #endregion
    }
}
