/*
 * Loads assets in two modes: priority-zero tasks are gathered into a list and loaded together
 * behind a loading screen when Load is called, while other tasks go to an AsynchronousLoader
 * running as a coroutine on this component. Initialize must run first, since it creates the list
 * and starts that background coroutine, and Uninitialize stops it along with every other coroutine
 * here. A Load call pauses the background loader, optionally frees unused assets, loads bundles
 * and then resources while driving a progress bar, and resumes the background loader before
 * calling the completion handler.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService.Asset;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.Lua;

namespace Assets.Scripts.Framework.AssetService.Loader
{
    public class Loader : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Loading UI kinds passed to Load as uiType; ShowLoadingUI has no branch for
        /// LoadingNotShow, so that value runs the load with no UI and every progress update is
        /// skipped.
        /// </summary>
        public const int LoadingCustom = -2;
        public const int LoadingNotShow = -1;
        public const int LoadingScene = 0;
        public const int LoadingWait = 1;
        public const int LoadingCutScene = 2;

        /// <summary>
        /// A task whose Priority equals this value is queued for the next blocking Load; any other
        /// priority is handed to the background loader.
        /// </summary>
        private const int PriorityWait = 0;
        private const int NoCallbackID = 0;
        /// <summary>
        /// Compared with AssetData.Type: entries of these two types always count as needing a load,
        /// while any other type is loaded only while its cached count is below its requested Count.
        /// </summary>
        private const int AssetTypeScene = 99;
        private const int AssetTypeResource = 100;

        private AssetManager _assetManager;
        private AssetCollectFilter _collectFilter;
        private UILoadingWait _loadingWaitUI;
        private UICutSceneLoading _loadingCutSceneUI;
        private UILuaLoadingScene _luaLoadingSceneUI;
        private UILoadingCustom _loadingCustom;
        /// <summary>
        /// Blocking tasks queued by AddTask and waiting for the next Load; it is cleared once that
        /// load finishes or when nothing in it needs loading.
        /// </summary>
        private CMList<AssetData> _data;
        /// <summary>
        /// Set while a blocking load coroutine runs, and used to reject new blocking tasks and
        /// overlapping Load calls.
        /// </summary>
        private bool _synLoading;
        static public bool SYNC_BUNDLE = true;
        /// <summary>
        /// Only read when SYNC_BUNDLE is true; it then makes bundles load one by one, spread over
        /// frames within the per-frame time budget in milliseconds below.
        /// </summary>
        static public bool SYNC_BUNDLE_SEPARATE_FRAME = false;
        static public float SYNC_BUNDLE_PER_FRAME_TIME = 10f;
        /// <summary>
        /// Pending asynchronous resource requests of one blocking load, keyed by file name; cleared
        /// at the start of each resource pass.
        /// </summary>
        private DictionaryView<string, CResourceRequest> _resourceQueue = new DictionaryView<string, CResourceRequest>();
        private AsynchronousLoader _asynchronousLoader;
        static public bool ASYNC_RESOURCE = false;
        /// <summary>
        /// Set by MarkUnloadUnused and cleared by UnloadUnused, so the next Load frees unused
        /// assets first.
        /// </summary>
        private bool _unloadUnused;
        /// <summary>
        /// Kept only to report the running load's states when an overlapping Load is rejected.
        /// </summary>
        private string _curSyncLoadGameState = null;
        private string _curSyncLoadUIState = null;

        public bool IsBusy
        {
            // True during a blocking load even while the background loader itself is idle.
            get
            {
                if (_synLoading) return true;
                return _asynchronousLoader.IsBusy;
            }
        }

        public int BundleLoadType
        {
            // Forwarded unchanged to the background loader; there is no getter.
            set
            {
                _asynchronousLoader.BundleLoadType = value;
            }
        }

        /// <summary>
        /// The loader coroutine is started on this component, so it lives only while this object is
        /// active and until Uninitialize stops it.
        /// </summary>
        public void Initialize(AssetManager assetManager)
        {
            _assetManager = assetManager;
            _collectFilter = new AssetCollectFilter();
            _data = new CMList<AssetData>(8, 0);
            _asynchronousLoader = new AsynchronousLoader(_assetManager);
            StartCoroutine(_asynchronousLoader.Load());
        }

        /// <summary>
        /// Only the scene and cut-scene screens are destroyed; the wait and custom screens are just
        /// dropped. After this call, _data and the background loader are null, so any further call
        /// needs a new Initialize.
        /// </summary>
        public void Uninitialize()
        {
            StopAllCoroutines();
            _assetManager = null;
            if (_luaLoadingSceneUI != null)
            {
                _luaLoadingSceneUI.Destroy();
                _luaLoadingSceneUI = null;
            }
            if (_loadingCutSceneUI != null)
            {
                _loadingCutSceneUI.Destroy();
                _loadingCutSceneUI = null;
            }
            _loadingWaitUI = null;
            _loadingCustom = null;
            _data.Clear();
            _data = null;
            _synLoading = false;
            _asynchronousLoader = null;
        }

        public void GetUIState(ref CMList<string> uiStateName)
        {
            _asynchronousLoader.GetUIState(ref uiStateName);
        }

        /// <summary>
        /// Routes a task by priority. Blocking tasks are merged by name, ignoring case: if the list
        /// holds an entry with Count 2, a new one with Count 5 replaces it, while Count 1 or 2
        /// leaves it as it is. The callback check only logs; the task is still queued.
        /// </summary>
        public void AddTask(ref AssetData assetData)
        {
            if (assetData.Priority == PriorityWait)
            {
                if (_synLoading)
                {
                    Log.LogE("Loader.AddTask : load is running, cannot add task - {0}", assetData.Name);
                    return;
                }
                if (assetData.Callback != null || assetData.CallbackID != NoCallbackID)
                {
                    Log.LogE("Loader.AddTask : wait load cannot be callback - {0}", assetData.Name);
                }
                for (int i = 0; i < _data.Count; ++i)
                {
                    var tmp = _data[i];
                    if (tmp.Name.Equals(assetData.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        //ONLY UPDATE COUNT
                        var tmp_data = _data[i];
                        if (tmp_data.Count < assetData.Count)
                        {
                            _data[i] = assetData;
                        }
                        return;
                    }
                }
                _data.Add(assetData);
            }
            else
            {
                //CURRENTLY ONLY AB SUPPORT ASYNC LOADING
                if (assetData.Type == AssetTypeScene)
                {
                    Log.LogE("Loader.AddTask : scene cannot be loaded asynchronously - {0}", assetData.Name);
                    return;
                }
                _asynchronousLoader.AddLoad(ref assetData);
            }
        }

        /// <summary>
        /// These three forward to the background loader only, so tasks already queued in _data for
        /// a blocking load are not removed.
        /// </summary>
        public void ClearTask(CMList<string> gameState, CMList<string> uiState)
        {
            _asynchronousLoader.RemoveLoad(gameState, uiState);
        }

        public void CancelTask(IAssetLoadCallback callback, string assetName)
        {
            _asynchronousLoader.RemoveLoad(callback, assetName);
        }

        public void CancelTask(int callbackID, string assetName)
        {
            _asynchronousLoader.RemoveLoad(callbackID, assetName);
        }

        /// <summary>
        /// Takes effect on the next Load, including one that ends up with nothing to load.
        /// </summary>
        public void MarkUnloadUnused()
        {
            _unloadUnused = true;
        }

        /// <summary>
        /// Returns true when a coroutine was started, either the blocking load or a standalone
        /// unload, and completedEventHandler is invoked only in that case; on false the caller must
        /// continue on its own. The background loader stays paused until that coroutine finishes.
        /// </summary>
        public bool Load(string gameState, string uiState, int uiType, Action completedEventHandler, int assetCountPerFrame, int sceneID)
        {
            if (_synLoading)
            {
                Log.LogE("Loader.Load : load is runing - request {0}:{1} cur {2}:{3}", string.IsNullOrEmpty(gameState) ? string.Empty : gameState, string.IsNullOrEmpty(uiState) ? string.Empty : uiState, string.IsNullOrEmpty(_curSyncLoadGameState) ? string.Empty : _curSyncLoadGameState, string.IsNullOrEmpty(_curSyncLoadUIState) ? string.Empty : _curSyncLoadUIState);
                // Even while a blocking load runs, a pending unload request still starts a
                // separate unload coroutine that gets this call's handler.
                if (_unloadUnused)
                {
                    _asynchronousLoader.Pause = true;
                    StartCoroutine(UnloadUnused(true, completedEventHandler));
                    return true;
                }
                return false;
            }
            _curSyncLoadGameState = gameState;
            _curSyncLoadUIState = uiState;
            // Collect adds to the entries AddTask queued since the last load, so both are loaded.
            _collectFilter.Collect(gameState, uiState);
            if (_data.Count == 0)
            {
                if (_unloadUnused)
                {
                    _asynchronousLoader.Pause = true;
                    StartCoroutine(UnloadUnused(true, completedEventHandler));
                    return true;
                }
                return false;
            }

            bool bHaveAssetLoad = false;

            // An entry needs loading when it is a scene or resource, or when its Count exceeds the
            // cache; for example Count 3 with 1 cached means two more copies.
            for (int i = 0; i < _data.Count; ++i)
            {
                var tmp = _data[i];
                if (tmp.Type == AssetTypeScene || tmp.Type == AssetTypeResource ||  tmp.Count > _assetManager.GetCacheCount(tmp.Name))
                {
                    bHaveAssetLoad = true;
                    break;
                }
            }
            if (!bHaveAssetLoad)
            {
                // Every entry is cached already, so none is kept for a later load.
                _data.Clear();
                if (_unloadUnused)
                {
                    _asynchronousLoader.Pause = true;
                    StartCoroutine(UnloadUnused(true, completedEventHandler));
                    return true;
                }
                return false;
            }

            // The flag and the pause are set before the coroutine starts, so a second Load in the
            // same frame is already rejected.
            _synLoading = true;
            _asynchronousLoader.Pause = true;
            StartCoroutine(SynchronousLoad(uiType, completedEventHandler, assetCountPerFrame, sceneID));
            return true;
        }

        /// <summary>
        /// When resumeAsynchronousLoad is true the call stands alone, so it shows the wait screen
        /// and unpauses the background loader at the end; SynchronousLoad passes false because it
        /// owns the screen and resumes the loader itself.
        /// </summary>
        IEnumerator UnloadUnused(bool resumeAsynchronousLoad, Action completedEventHandler)
        {
            Log.LogW("Loader.UnloadUnused : garbage collect");
            ILoadingUI loadingUI = null;
            if (resumeAsynchronousLoad)
            {
                if (_loadingWaitUI == null)
                {
                    _loadingWaitUI = new UILoadingWait();
                }
                _loadingWaitUI.Show(true, Localize.GetString("LoadingText"));
                loadingUI = _loadingWaitUI;
            }

            // Waits for the background loader's in-flight load to finish before freeing memory.
            while (_asynchronousLoader.IsLoading)
            {
                yield return null;
            }

            yield return ExtResources.UnloadUnusedAssets();
            if (!Assets.Scripts.Logic.Boot.Boot.DisableGCCollect)
            {
                System.GC.Collect();
            }
            _unloadUnused = false;
            if (resumeAsynchronousLoad)
            {
                _asynchronousLoader.Pause = false;
            }
            if (loadingUI != null)
            {
                loadingUI.Show(false);
            }
            if (completedEventHandler != null)
            {
                // The handler runs after the end of the frame, so the hidden loading screen has
                // been drawn first.
                yield return new UnityEngine.WaitForEndOfFrame();
                completedEventHandler();
            }
        }

        /// <summary>
        /// Progress runs from 0 to 1: bundles fill the first third and resources the rest, unless
        /// bundle preloading is skipped, in which case resources span the whole bar. Nested
        /// enumerators are stepped by hand and their Current is yielded, so their waits run inside
        /// this one coroutine.
        /// </summary>
        IEnumerator SynchronousLoad(int uiType, Action completedEventHandler, int assetCountPerFrame, int sceneID)
        {
            ILoadingUI loadingUI = ShowLoadingUI(uiType, sceneID);

            float progress = 0f;
            // The scene loading screen gets one frame to appear before heavy work starts.
            if (uiType == LoadingScene)
            {
                yield return null;
            }

            //unload unused
            if (_unloadUnused)
            {
                IEnumerator unload = UnloadUnused(false, null);
                while (unload != null && unload.MoveNext())
                {
                    yield return unload.Current;
                }
            }
            Stopwatch sw = Stopwatch.StartNew();
            progress = 0.33333334f;

            // Holds files of entries whose requested Count exceeds the cache, and is never null
            // here because Load returns early on an empty list.
            ListView<string> bundleNames = GetAssetPathList();
            if (SYNC_BUNDLE)
            {
                if (SYNC_BUNDLE_SEPARATE_FRAME)
                {
                    IEnumerator loadBundles = SynchronousLoad_LoadBundles(bundleNames, loadingUI, progress);
                    while (loadBundles != null && loadBundles.MoveNext())
                    {
                        yield return loadBundles.Current;
                    }
                    for (int i = 0; i < bundleNames.Count; ++i)
                    {
                        Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().LoadBundleSync(bundleNames[i]);
                    }
                    sw.Stop();
                    UnityEngine.Debug.Log(string.Format("sync load bundle cost {0}", sw.ElapsedMilliseconds));

                }
                else
                {
                    // With synchronous bundles in one frame there is no bundle stage here, so the
                    // resource stage starts from zero.
                    progress = 0f;
                }
            }
            else
            {
                // The bundle request's own progress from 0 to 1 is scaled into the first third;
                // for example 0.6 shows as 0.2.
                BundleRequest resourceRequest = Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().LoadBundleAsync(bundleNames);
                while (!resourceRequest.isDone)
                {
                    UpdateProgress(loadingUI, resourceRequest.progress * 0.33333334f);
                    yield return null;
                }
                resourceRequest.Destroy();
                sw.Stop();
                UnityEngine.Debug.Log(string.Format("async load bundle cast {0}", sw.ElapsedMilliseconds));
            }

            sw.Reset();
            sw.Start();
            IEnumerator loadResource = SynchronousLoad_LoadResource(loadingUI, progress, assetCountPerFrame);
            while (loadResource != null && loadResource.MoveNext())
            {
                yield return loadResource.Current;
            }

            sw.Stop();
            UnityEngine.Debug.Log(string.Format("load resource cast {0}", sw.ElapsedMilliseconds));

            // Forces the bar to full even if resource steps did not reach exactly 1.
            UpdateProgress(loadingUI, 1.0f);

            bool bWaitedLoadingUI = false;
            // Waits for the screen to finish its own progress display; if it was already done, one
            // frame is still yielded so the full bar is drawn.
            while (loadingUI != null && !loadingUI.IsCompleted)
            {
                bWaitedLoadingUI = true;
                yield return null;
            }

            if (!bWaitedLoadingUI)
            {
                yield return null;
            }

            // Clearing the list and flag before the handler lets the handler start a new blocking
            // load.
            _data.Clear();
            _synLoading = false;

            _asynchronousLoader.Pause = false;

            // The handler runs before the loading screen is hidden, so its work happens while the
            // screen still covers the view.
            if (completedEventHandler != null)
            {
                yield return new UnityEngine.WaitForEndOfFrame();
                completedEventHandler();
            }
            if (loadingUI != null)
            {
                IEnumerator hide = HideLoadingUI(loadingUI);
                while (hide != null && hide.MoveNext())
                {
                    yield return hide.Current;
                }
            }

        }

        /// <summary>
        /// Loads bundles under a per-frame time budget. Each load's elapsed ticks are turned into
        /// milliseconds and subtracted; with a 10 ms budget and bundles taking 4 ms each, the third
        /// load takes it to -2, the budget resets, and the coroutine yields a frame.
        /// </summary>
        IEnumerator SynchronousLoad_LoadBundles(ListView<string> bundleNames, ILoadingUI loadingUI, float progress)
        {
            UnityEngine.Debug.Log(string.Format("loader start loading bundles count: {0} ", bundleNames.Count));

            float maxTime = SYNC_BUNDLE_PER_FRAME_TIME;
            // Stopwatch.Frequency is ticks per second, so this gives ticks per millisecond.
            float tickPerMS = (float)(Stopwatch.Frequency / 1000f);

            float usedTime = 0;
            float allUsedTime = 0;
            Stopwatch sw = Stopwatch.StartNew();


            for (int i = 0; i < bundleNames.Count;)
            {

                sw.Reset();
                sw.Start();

                Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().LoadBundleSync(bundleNames[i]);

                // Uses the index before the load, so the value shown for bundle i is i of count
                // parts of the bundle stage's share.
                UpdateProgress(loadingUI, (float)i / bundleNames.Count * progress);

                allUsedTime += 1;
                usedTime = (sw.ElapsedTicks / tickPerMS);

                maxTime -= usedTime;

                if (maxTime < 0 || maxTime < float.Epsilon)
                {
                    maxTime = SYNC_BUNDLE_PER_FRAME_TIME;
                    allUsedTime = 0;

                    yield return null;
                }

                ++i;
            }
        }

        /// <summary>
        /// Progress continues from the given value; with progress 1/3 and 4 assets to load, delta
        /// is 1/6 and each loaded entry adds that much. Entries already cached are skipped without
        /// moving the bar, matching CalculateAssetCount, which also sizes delta.
        /// </summary>
        IEnumerator SynchronousLoad_LoadResource(ILoadingUI loadingUI, float progress, int assetCountPerFrame)
        {
            // Zero or negative values fall back to 20 entries per frame.
            if (assetCountPerFrame < 1)
            {
                assetCountPerFrame = 20;
            }
            _resourceQueue.Clear();
            int assetCount = CalculateAssetCount();
            float delta = (1f - progress) / assetCount;
            for (int i = 0; i < _data.Count; ++i)
            {
                AssetData assetData = _data[i];
                //CHECK IF NEED LOAD
                if (assetData.Type != AssetTypeScene && assetData.Type != AssetTypeResource && assetData.Count <= _assetManager.GetCacheCount(assetData.Name))
                {
                    continue;
                }
                switch (assetData.Type)
                {
                    case AssetTypeScene:
                        {
                            // The scene's bundle is loaded first so the level can be found, and
                            // ResourceService is told once the level has loaded.
                            Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().LoadBundleSync(assetData.Filename);
                            UnityEngine.Application.LoadLevel(assetData.Filename);
                            Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().UnityLevelLoaded(assetData.Filename);
                            break;
                        }
                    case AssetTypeResource:
                        {
                            // Resource-type entries are not stored in the asset cache; the loaded
                            // resource goes straight to the entry's callback, and on null content
                            // it is released.
                            CResource resource = Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().GetResource(assetData.Filename);
                            if (resource == null)
                            {
                                //FAILED, MAYBE DONT HAVE THIS FILE
                                Log.LogE("Loader.Coroutine : failed to load resource - {0}", assetData.Filename);
                            }
                            else if (resource.Content == null)
                            {
                                //FAILED, MAYBE DONT HAVE THIS ASSET
                                Log.LogE("Loader.Coroutine : failed to load resource (null content) - {0}", assetData.Filename);
                                Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().UnloadResource(resource, true);
                            }
                            else
                            {
                                //CALL BACK
                                if (assetData.Callback != null)
                                {
                                    assetData.Callback.OnLoadAssetCompleted(assetData.Name, NoCallbackID, resource);
                                }
                            }
                            break;
                        }
                    default:
                        {
                            if (ASYNC_RESOURCE)
                            {
                                // In async mode the request is only started here; its results are
                                // cached in the second pass below.
                                CResourceRequest req = Assets.Plugins.Common.MonoSingleton<ResourceService>.GetInstance().GetResourceAsync(assetData.Filename);
                                _resourceQueue.Add(assetData.Filename, req);
                            }
                            else
                            {
                                // Creates cache copies until the cached count reaches Count; with
                                // Count 3 and 1 cached, two resources are fetched and added. Any
                                // failure logs, releases that resource and stops this entry,
                                // leaving it partly filled.
                                int oldCount = _assetManager.GetCacheCount(assetData.Name);
                                while (oldCount < assetData.Count)
                                {
                                    CResource resource = Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().GetResource(assetData.Filename);
                                    if (resource == null)
                                    {
                                        //FAILED, MAYBE DONT HAVE THIS FILE
                                        Log.LogE("Loader.Coroutine : failed to load resource - {0}", assetData.Filename);
                                        break;
                                    }
                                    if (resource.Content == null)
                                    {
                                        //FAILED, MAYBE DONT HAVE THIS ASSET
                                        Log.LogE("Loader.Coroutine : failed to load resource (null content) - {0}", assetData.Filename);
                                        Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().UnloadResource(resource, true);
                                        break;
                                    }
                                    if (_assetManager.AddCache(assetData, resource, true) == null)
                                    {
                                        //FAILED, MAYBE CANT CREATE 
                                        Log.LogE("Loader.Coroutine : failed to add cache - {0}", assetData.Name);
                                        Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().UnloadResource(resource, true);
                                        break;
                                    }
                                    ++oldCount;
                                }
                            }
                            break;
                        }
                }
                progress += delta;
                UpdateProgress(loadingUI, progress);
                // The test uses the list index, so skipped entries still count; with 20 per frame,
                // the loop yields after the entry at index 19 if that entry was loaded.
                if ((i + 1) % assetCountPerFrame == 0)
                {
                    yield return null;
                }
            }

            // Each entry is checked once in list order: a finished request fills the cache as in
            // the synchronous path, then the request's resource is released and its queue entry
            // removed. A frame is yielded after each check, and the pass stops once the queue is
            // empty.
            if (ASYNC_RESOURCE)
            {
                for(int i = 0; i < _data.Count; ++i)
                {
                    AssetData assetData = _data[i];
                    if (assetData.Type == AssetTypeScene)
                    {
                        continue;
                    }
                    CResourceRequest req;
                    _resourceQueue.TryGetValue(assetData.Filename, out req);
                    if (req == null)
                    {
                        continue;
                    }
                    if (req.isDone)
                    {
                        int oldCount = _assetManager.GetCacheCount(assetData.Name);
                        while (oldCount < assetData.Count)
                        {
                            CResource resource = Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().GetResource(assetData.Filename);
                            if (resource == null)
                            {
                                //FAILED, MAYBE DONT HAVE THIS FILE
                                Log.LogE("Loader.Coroutine : failed to load resource - {0}", assetData.Filename);
                                break;
                            }
                            if (resource.Content == null)
                            {
                                //FAILED, MAYBE DONT HAVE THIS ASSET
                                Log.LogE("Loader.Coroutine : failed to load resource (null content) - {0}", assetData.Filename);
                                Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().UnloadResource(resource, true);
                                break;
                            }
                            if (_assetManager.AddCache(assetData, resource, true) == null)
                            {
                                //FAILED, MAYBE CANT CREATE 
                                Log.LogE("Loader.Coroutine : failed to add cache - {0}", assetData.Name);
                                Assets.Plugins.Common.MonoSingleton<Assets.Plugins.Resource.ResourceService>.GetInstance().UnloadResource(resource, true);
                                break;
                            }
                            ++oldCount;
                        }

                        CResource resourceForUnload = req.resource;
                        Assets.Plugins.Common.MonoSingleton<ResourceService>.GetInstance().UnloadResource(resourceForUnload, true);
                        _resourceQueue.Remove(assetData.Filename);
                    }
                    if (_resourceQueue.Count == 0)
                    {
                        break;
                    }
                    yield return null;
                }
            }

            // Lets the Lua framework load its own assets and advances progress by one delta per
            // asset it reports, matching the count added in CalculateAssetCount.
            int customAssetCount = Assets.Plugins.Common.MonoSingleton<Assets.Scripts.Framework.Lua.LuaService>.GetInstance().LuaFramework.CustomLoadAsset();
            if (customAssetCount != 0)
            {
                progress += delta * customAssetCount;
                UpdateProgress(loadingUI, progress);
                yield return null;
            }

        }

        /// <summary>
        /// Screens are created once and reused on later loads; the scene and cut-scene screens take
        /// a background chosen by sceneID. An unknown type returns null, which every caller treats
        /// as no screen.
        /// </summary>
        private ILoadingUI ShowLoadingUI(int type, int sceneID)
        {
            ILoadingUI loadingUI = null;
            if (type == LoadingCustom)
            {
                if (_loadingCustom == null)
                {
                    _loadingCustom = new UILoadingCustom();
                }
                loadingUI = _loadingCustom;
            }
            else if (type == LoadingScene)
            {
                if (_luaLoadingSceneUI == null)
                {
                    _luaLoadingSceneUI = new UILuaLoadingScene();
                }
                _luaLoadingSceneUI.SetBackground(sceneID);
                loadingUI = _luaLoadingSceneUI;
            }
            else if (type == LoadingWait)
            {
                if (_loadingWaitUI == null)
                {
                    _loadingWaitUI = new UILoadingWait();
                }
                loadingUI = _loadingWaitUI;
            }
            else if (type == LoadingCutScene)
            {
                if (_loadingCutSceneUI == null)
                {
                    _loadingCutSceneUI = new UICutSceneLoading();
                }
                _loadingCutSceneUI.SetBackground(sceneID);
                loadingUI = _loadingCutSceneUI;
            }
            if (loadingUI != null)
            {
                loadingUI.Show(true);
            }
            return loadingUI;
        }

        /// <summary>
        /// Hides the screen after the delay it requests, skipping delays of 0.01 seconds or less.
        /// If Lua is available, the global AssetService.OnLoadingAllowHideLoadUI is polled every
        /// frame until it returns true; without Lua the screen hides at once.
        /// </summary>
        private IEnumerator HideLoadingUI(ILoadingUI loadingUI)
        {
            if (loadingUI != null)
            {
                float delay = loadingUI.DelayHideAction();
                if (delay > 0.01)
                {
                    yield return new UnityEngine.WaitForSeconds(delay);
                }
                Func<bool> hideAction = null;

                if (Assets.Scripts.Framework.Lua.LuaService.IsValidate() && Assets.Plugins.Common.MonoSingleton<Assets.Scripts.Framework.Lua.LuaService>.GetInstance().LuaEnv != null && Assets.Plugins.Common.MonoSingleton<Assets.Scripts.Framework.Lua.LuaService>.GetInstance().LuaEnv.Global != null)
                {
                    hideAction = Assets.Plugins.Common.MonoSingleton<Assets.Scripts.Framework.Lua.LuaService>.GetInstance().LuaEnv.Global.GetInPath<Func<bool>>("AssetService.OnLoadingAllowHideLoadUI");
                }

                while (hideAction != null && !hideAction())
                {
                    yield return null;
                }
                loadingUI.Show(false);
            }
        }

        static void UpdateProgress(ILoadingUI loadingUI, float progress)
        {
            if (loadingUI != null)
            {
                loadingUI.SetProgress(progress);
            }
        }

        /// <summary>
        /// Counts entries that still need loading plus any Lua custom assets, and returns at least
        /// 1 so the division computing delta never divides by zero.
        /// </summary>
        private int CalculateAssetCount()
        {
            int count = 0;
            for (int i = 0; i < _data.Count; ++i)
            {
                AssetData assetData = _data[i];
                //CHECK IF NEED LOAD
                if (assetData.Type != AssetTypeScene && assetData.Type != AssetTypeResource && assetData.Count <= _assetManager.GetCacheCount(assetData.Name))
                {
                    continue;
                }
                ++count;
            }
            if (Assets.Scripts.Framework.Lua.LuaService.IsValidate() && MonoSingleton<LuaService>.GetInstance().LuaFramework != null)
            {
                int customAssetCount = MonoSingleton<LuaService>.GetInstance().LuaFramework.GetCustomLoadAssetCount();
                if (customAssetCount > 0)
                {
                    count += customAssetCount;
                }
            }
            return (count > 0 ? count : 1);
        }

        /// <summary>
        /// Lists the files whose entries want more copies than are cached; scene and resource
        /// entries are included only by that same count test. Returns null for an empty list.
        /// </summary>
        private ListView<string> GetAssetPathList()
        {
            if (_data.Count == 0)
                return null;
            ListView<string> outList = new ListView<string>(_data.Count);
            for (int i = 0; i < _data.Count; ++i)
            {
                AssetData assetData = _data[i];
                if (assetData.Count > _assetManager.GetCacheCount(assetData.Name))
                {
                    outList.Add(assetData.Filename);
                }
            }
            return outList;
        }
    }
}
