/*
 * Queues asset load requests in a priority-ordered tree and moves each one through bundle loading,
 * resource loading and cache insertion, all driven by one coroutine. Results go to a C# callback,
 * a Lua callback ID, or both. Top-level tree nodes are requested assets, sorted by ascending
 * priority value. Child nodes are associated assets found after the parent is cached, and they
 * take the parent's priority. AddLoad and the RemoveLoad overloads edit the tree, while Load
 * advances it one step at a time and yields once the per-frame time budget is used up or nothing
 * is ready.
 */
#define EX_LOG
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.Lua;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Assets.Scripts.Framework.AssetService.Asset;

namespace Assets.Scripts.Framework.AssetService.Loader
{
    /// <summary>
    /// The constructor registers the instance as the shared AsynchronousLoadInfo.Info, so that slot
    /// reports whichever loader was constructed last.
    /// </summary>
    public class AsynchronousLoader : Assets.Plugins.Common.CNS.Information.AsynchronousLoadInfo.IInfo
    {
        /// <summary>
        /// Normal path is Ready, LoadingBundle, LoadBundleSuccess or LoadBundleFailed,
        /// LoadingResource, then one of the three Completed states. Ready may jump straight to
        /// LoadingResource when the resource already exists, or to CompletedSuccess when enough
        /// copies are cached.
        /// </summary>
        private const int LoadStateReady = 0;
        private const int LoadStateLoadingBundle = 1;
        private const int LoadStateLoadBundleSuccess = 2;
        private const int LoadStateLoadBundleFailed = 3;
        private const int LoadStateLoadingResource = 4;
        private const int LoadStateCompletedSuccess = 5;
        private const int LoadStateCompletedBundleFailed = 6;
        private const int LoadStateCompletedResourceFailed = 7;

        /// <summary>
        /// Instances are changed in place through node.Value, so Value must stay a field: a
        /// property would return a copy and those assignments would not compile. BundleLoadType is
        /// captured when the entry is created.
        /// </summary>
        private struct LoadData
        {
            public AssetData Data;
            public int BundleLoadType;
            public CResourceRequest Request;
            public int LoadState;
        }

        private readonly AssetManager _assetManager;
        private readonly CMTree<LoadData> _data;
        private readonly CMList<CResourceRequest> _cancelResourceRequest;
        private bool _pause;
        /// <summary>
        /// Number of frames that may pass without work before DoEvaluate allows a step even over
        /// budget.
        /// </summary>
        private int _maxEvaluateBusyCount;
        /// <summary>
        /// Time budget in milliseconds measured from the last yield; see DoEvaluate.
        /// </summary>
        private double _standardDeltaTime;
        private System.DateTime _lastEvaluateTime;
        /// <summary>
        /// Frame in which DoEvaluate last allowed work.
        /// </summary>
        private int _evaluateIdleFrame;
        private int _bundleLoadType;

        public AsynchronousLoader(AssetManager assetManager)
        {
            _data = new CMTree<LoadData>();
            _cancelResourceRequest = new CMList<CResourceRequest>(8);
            _maxEvaluateBusyCount = 1;
            // 1000 / 27 is about 37.04 ms per step window.
            _standardDeltaTime = 1000f / 27f;

            _assetManager = assetManager;
            Assets.Plugins.Common.CNS.Information.AsynchronousLoadInfo.Info = this;
            // Devices whose AutoDeviceLevel is below 2 get a longer 50 ms window.
            if ((int)SimpleSingleton<SystemSetting>.GetInstance().AutoDeviceLevel < 2)
            {
                _standardDeltaTime = 50;
            }
        }

        public bool Pause
        {
            set { _pause = value; }
        }

        /// <summary>
        /// True when any top-level request has a priority value below 30000. Associated child
        /// entries are not checked.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                for (int i = 0; i < _data.DummyRoot.Child.Count; ++i)
                {
                    if (_data.DummyRoot.Child[i].Value.Data.Priority < 30000)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Walks the whole tree, children included. A node counts as loading while its bundle is in
        /// flight, or while its resource request exists and is not done.
        /// </summary>
        public bool IsLoading
        {
            get
            {
                CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator();
                while (pe.MoveNext())
                {
                    LoadData data = pe.CurrentNode.Value;
                    if (data.LoadState == LoadStateLoadingBundle)
                        return true;
                    else if (data.LoadState == LoadStateLoadingResource && data.Request != null && !data.Request.isDone)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Only affects entries created by AddLoad after the change. Associated children copy their
        /// parent's value instead.
        /// </summary>
        public int BundleLoadType
        {
            set { _bundleLoadType = value; }
        }

        /// <summary>
        /// Builds a debug listing in preorder, so children follow their parent, each tagged with a
        /// coloured state label. Returns null when nothing is queued.
        /// </summary>
        public string GetOutputInfo()
        {
            if (_data.IsEmpty)
            {
                return null;
            }

            StringBuilder builder = StringBuilderOperator.Formatter;
            builder.AppendLine(string.Format("Frame {0}", Time.frameCount));

            int index = 0;
            CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator();
            while (pe.MoveNext())
            {
                if (pe.CurrentNode == null)
                    continue;
                string loadPath = pe.CurrentNode.Value.Data.Name;
                if (string.IsNullOrEmpty(loadPath))
                    continue;
                int loadState = pe.CurrentNode.Value.LoadState;
                switch (loadState)
                {
                    case LoadStateReady:
                        loadPath += " [ffffff][ready][-]";
                        break;
                    case LoadStateLoadingBundle:
                        loadPath += " [ff0000][load bundle][-]";
                        break;
                    case LoadStateLoadBundleSuccess:
                    case LoadStateLoadBundleFailed:
                        loadPath += " [00ff00][load bundle completed][-]";
                        break;
                    case LoadStateLoadingResource:
                        loadPath += " [0000ff][load resource][-]";
                        break;
                    case LoadStateCompletedSuccess:
                    case LoadStateCompletedBundleFailed:
                    case LoadStateCompletedResourceFailed:
                        loadPath += " [ff00ff][load completed][-]";
                        break;
                }

                // The index counts only entries that were printed, so skipped nameless nodes leave
                // no gaps.
                builder.AppendLine(string.Format("{0}. {1}", index++, loadPath));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Appends the StateName of every top-level entry whose Life is 2. A name already in the
        /// list, compared case-insensitively, is not added again.
        /// </summary>
        public void GetUIState(ref CMList<string> uiStateName)
        {
            for (int i = 0; i < _data.DummyRoot.Child.Count; ++i)
            {
                CMTree<LoadData>.Node node = _data.DummyRoot.Child[i];
                if (node.Value.Data.Life == 2 && !string.IsNullOrEmpty(node.Value.Data.StateName) &&
                    uiStateName.IndexOf(node.Value.Data.StateName, StringComparer.OrdinalIgnoreCase) == CMList<string>.InvalidIndex)
                    uiStateName.Add(node.Value.Data.StateName);
            }
        }

        /// <summary>
        /// Deduplicates against top-level entries only and keeps them ordered by priority, with
        /// equal priorities in arrival order.
        /// </summary>
        public void AddLoad(ref AssetData data)
        {
            for (int i = 0; i < _data.DummyRoot.Child.Count; ++i)
            {
                CMTree<LoadData>.Node node = _data.DummyRoot.Child[i];
                // Two requests are the same when Type, Callback and CallbackID match and Name
                // matches ignoring case.
                if (node.Value.Data.Type != data.Type || node.Value.Data.Callback != data.Callback ||
                    node.Value.Data.CallbackID != data.CallbackID || !node.Value.Data.Name.Equals(data.Name, StringComparison.OrdinalIgnoreCase))
                    continue;

                int oldPriority = node.Value.Data.Priority;
                // The existing entry already has a smaller priority value, so the new request is
                // dropped entirely and its data is not stored.
                if (oldPriority < data.Priority)
                    return;

                // At equal or smaller priority the new data replaces the old, and the node's load
                // state and progress are kept.
                node.Value.Data = data;
                if (oldPriority == data.Priority)
                    return;

                // Children must share the root's priority, because DoLoadBundle stops at the first
                // Ready node whose priority differs from the head's.
                CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator(node);
                while (pe.MoveNext())
                    pe.CurrentNode.Value.Data.Priority = data.Priority;

                // Reinserts after the last entry whose value is less than or equal to the new one.
                // Example: [10, 20, 30] with 30 re-requested at 15 becomes [10, 20], then j = 0
                // matches (10 <= 15), giving [10, 15, 20]. If no entry qualifies, the node goes to
                // the front.
                _data.DummyRoot.Child.RemoveAt(i);
                for (int j = _data.DummyRoot.Child.Count - 1; j >= 0; --j)
                {
                    if (_data.DummyRoot.Child[j].Value.Data.Priority <= data.Priority)
                    {
                        _data.DummyRoot.Child.Insert(j + 1, node);
                        return;
                    }
                }

                _data.DummyRoot.Child.Insert(0, node);
                return;
            }

            LoadData loadData;
            loadData.Data = data;
            loadData.BundleLoadType = _bundleLoadType;
            loadData.Request = null;
            loadData.LoadState = LoadStateReady;

            // Finds the position after the last entry with priority less than or equal to the new
            // one. Example: [10, 20, 20, 30] with a new 20 gives insertIndex 3, just ahead of 30.
            // An empty list or a value below all others gives 0.
            int insertIndex = 0;
            for (int i = _data.DummyRoot.Child.Count - 1; i >= 0; --i)
            {
                if (_data.DummyRoot.Child[i].Value.Data.Priority <= data.Priority)
                {
                    insertIndex = i + 1;
                    break;
                }
            }

            // The node at insertIndex is passed as the insertion reference; when the index is past
            // the end, the entry is appended.
            if (insertIndex >= _data.DummyRoot.Child.Count)
            {
                _data.Add(loadData);
            }
            else
            {
                CMTree<LoadData>.Node insertNode = _data.DummyRoot.Child[insertIndex];
                _data.Insert(loadData, insertNode);
            }
        }

        /// <summary>
        /// Removes every top-level entry owned by the callback. A null or empty assetName matches
        /// all of them; otherwise the name is compared ignoring case.
        /// </summary>
        public void RemoveLoad(IAssetLoadCallback callback, string assetName)
        {
            if (callback == null)
            {
                Log.LogE("AsynchronousLoader.RemoveLoad : invalid parameter");
                return;
            }

            // Walks backwards so that deleting an entry does not shift the indices still to be
            // visited.
            for (int i = _data.DummyRoot.Child.Count - 1; i >= 0; --i)
            {
                CMTree<LoadData>.Node node = _data.DummyRoot.Child[i];
                if (node.Value.Data.Callback != callback ||
                    (!string.IsNullOrEmpty(assetName) && !node.Value.Data.Name.Equals(assetName, StringComparison.OrdinalIgnoreCase)))
                    continue;

                // Requests already issued for the subtree are not dropped. They are queued so
                // DoLoadCancel can unload their result once it arrives.
                CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator(node);
                while (pe.MoveNext())
                {
                    if (pe.CurrentNode.Value.LoadState == LoadStateLoadingResource && pe.CurrentNode.Value.Request != null)
                        _cancelResourceRequest.Add(pe.CurrentNode.Value.Request);
                }

                _data.Delete(node);
            }
        }

        /// <summary>
        /// Same as the callback overload but matches on the Lua callback ID. An ID of 0 means no
        /// Lua callback and is rejected.
        /// </summary>
        public void RemoveLoad(int callbackID, string assetName)
        {
            if (callbackID == 0)
            {
                Log.LogE("AsynchronousLoader.RemoveLoad : invalid paramter");
                return;
            }

            for (int i = _data.DummyRoot.Child.Count - 1; i >= 0; --i)
            {
                CMTree<LoadData>.Node node = _data.DummyRoot.Child[i];
                if (node.Value.Data.CallbackID != callbackID ||
                    (!string.IsNullOrEmpty(assetName) && !node.Value.Data.Name.Equals(assetName, StringComparison.OrdinalIgnoreCase)))
                    continue;

                CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator(node);
                while (pe.MoveNext())
                {
                    if (pe.CurrentNode.Value.LoadState == LoadStateLoadingResource && pe.CurrentNode.Value.Request != null)
                        _cancelResourceRequest.Add(pe.CurrentNode.Value.Request);
                }

                _data.Delete(node);
            }
        }

        /// <summary>
        /// Removes every top-level entry that AssetAssistor.IsAssetDead reports as dead for the
        /// given game and UI states, together with its associated children.
        /// </summary>
        public void RemoveLoad(CMList<string> gameState, CMList<string> uiState)
        {
            if (gameState == null || uiState == null)
            {
                Log.LogE("AsynchronousLoader.RemoveLoad 2 : invalid parameter");
                return;
            }

            for (int i = _data.DummyRoot.Child.Count - 1; i >= 0; --i)
            {
                CMTree<LoadData>.Node node = _data.DummyRoot.Child[i];
                if (!AssetAssistor.IsAssetDead(ref node.Value.Data, gameState, uiState))
                    continue;

                CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator(node);
                while (pe.MoveNext())
                {
                    if (pe.CurrentNode.Value.LoadState == LoadStateLoadingResource && pe.CurrentNode.Value.Request != null)
                        _cancelResourceRequest.Add(pe.CurrentNode.Value.Request);
                }

                _data.Delete(node);
            }
        }

        /// <summary>
        /// Endless coroutine that must be started by the owner. Each pass performs at most one
        /// meaningful step and then continues or yields. The lists are allocated once and reused
        /// across passes.
        /// </summary>
        public IEnumerator Load()
        {
            CMList<AssetData> associateAssetData = new CMList<AssetData>(8);
            CMList<BundleRequest> bundleRequests = new CMList<BundleRequest>(8);

            _lastEvaluateTime = System.DateTime.Now;
            // No work is done until the end of the first frame.
            yield return new WaitForEndOfFrame();
            // _lastEvaluateTime is reset before every yield, so DoEvaluate measures time since the
            // coroutine last gave up the frame.
            for (;;)
            {
                // 1. repeat frame
                if (DoLoadCancel())
                {
                    // While any cancelled request is still pending, all other loading stalls.
                    _lastEvaluateTime = System.DateTime.Now;
                    yield return new WaitForEndOfFrame();
                    continue;
                }

                // 2. skip frame
                if (_pause || _data.IsEmpty)
                {
                    _lastEvaluateTime = System.DateTime.Now;
                    yield return new WaitForEndOfFrame();
                    continue;
                }

                // 3. repeat frame
                if (!DoEvaluate())
                {
                    _lastEvaluateTime = System.DateTime.Now;
                    yield return new WaitForEndOfFrame();
                    continue;
                }

                // Finished bundle requests are resolved before a new one is started, so nodes
                // freed by them can move on in this same pass.
                DoLoadBundleComplete(bundleRequests);
                DoLoadBundle(bundleRequests);
                // Completion and callbacks happen without yielding, because one completion can
                // immediately allow another.
                if (DoLoadCompleted(associateAssetData))
                    continue;

                // 4. skip
                bool completeDone;
                // Yields only when a resource request is still pending; a finished step continues
                // at once within the frame budget.
                if (DoInstantiateResource(out completeDone))
                {
                    if (!completeDone)
                    {
                        _lastEvaluateTime = System.DateTime.Now;
                        yield return new WaitForEndOfFrame();
                    }
                    continue;
                }

                // Starting one resource request or marking one bundle failure is followed by
                // another pass without yielding.
                if (DoLoadResource())
                    continue;

                // Nothing advanced this pass, so the coroutine waits for the next frame.
                _lastEvaluateTime = System.DateTime.Now;
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Allows a step while the time since the last yield is within the budget. Example: with a
        /// 37.04 ms budget, 20 ms elapsed returns true. At 45 ms, it returns true only if more than
        /// _maxEvaluateBusyCount frames (1 by default) have passed since the last allowed frame;
        /// otherwise false, so a slow device still gets a step at least every other frame.
        /// </summary>
        private bool DoEvaluate()
        {
            System.DateTime currentTime = System.DateTime.Now;
            int currentFrame = Time.frameCount;
            System.TimeSpan diffTime = currentTime - _lastEvaluateTime;
            double deltaTime = diffTime.TotalMilliseconds;
            if (deltaTime <= _standardDeltaTime)
            {
                _evaluateIdleFrame = currentFrame;
                return true;
            }

            // After a within-budget pass _evaluateIdleFrame equals the current frame, so an
            // over-budget pass in the same frame returns false and forces a yield.
            if (currentFrame - _evaluateIdleFrame > _maxEvaluateBusyCount)
            {
                _evaluateIdleFrame = currentFrame;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Starts at most one bundle load per pass. Only Ready nodes at the head's priority are
        /// eligible, because priorities are sorted and children share their root's priority.
        /// </summary>
        private void DoLoadBundle(CMList<BundleRequest> requests)
        {
            if (_data.FirstNode == null)
                return;

            int priority = _data.FirstNode.Value.Data.Priority;
            CMTree<LoadData>.Node node = null;
            CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator();
            while (pe.MoveNext())
            {
                CMTree<LoadData>.Node n = pe.CurrentNode;
                if (n.Value.LoadState != LoadStateReady)
                    continue;

                // The first Ready node at a lower priority ends the search, so less urgent
                // requests wait until every Ready node at the head priority has moved on.
                if (n.Value.Data.Priority != priority)
                    break;

                // Nodes that are already cached enough times, or whose resource is already
                // available, skip the bundle step, and the search moves on to the next node.
                if (MarkCompleted(n) || MarkLoadingResource(n))
                    continue;

                n.Value.LoadState = LoadStateLoadingBundle;
                node = n;
                break;
            }

            if (node == null)
                return;

            // If the request comes back null, the node has already been marked LoadingBundle and
            // is left in that state.
            BundleRequest request = MonoSingleton<ResourceService>.GetInstance().LoadBundleAsync(node.Value.Data.Filename, node.Value.BundleLoadType);
            if (request == null)
            {
                Log.LogE("AsynchronousLoader.DoLoadBundle: request is null for asset:{0}", node.Value.Data.Filename);
                return;
            }

            // A request that is already finished is resolved and destroyed here; otherwise
            // DoLoadBundleComplete polls it on later passes.
            if (request.isDone)
            {
                node.Value.LoadState = string.IsNullOrEmpty(request.error) ? LoadStateLoadBundleSuccess : LoadStateLoadBundleFailed;
                request.Destroy();
            }
            else
            {
                requests.Add(request);
            }
        }

        /// <summary>
        /// Walks the requests backwards so RemoveAt is safe. A finished request resolves every
        /// Ready or LoadingBundle node whose Filename is among its resources, so several nodes
        /// waiting on the same file finish together.
        /// </summary>
        private void DoLoadBundleComplete(CMList<BundleRequest> requests)
        {
            if (requests.Count == 0)
                return;

            for (int i = requests.Count - 1; i >= 0; --i)
            {
                BundleRequest request = requests[i];

                // A request with no resource names cannot be matched to any node; it is destroyed
                // and dropped.
                if (request.resources == null || request.resources.Count == 0)
                {
                    request.Destroy();
                    requests.RemoveAt(i);
                    continue;
                }

                // More than one resource name is logged, but the request is still matched against
                // all of its names.
                if (request.resources.Count != 1)
                    Log.LogE("AsynchronousLoader.DoLoadBundleCompleted : request error - {0}", request.resources[0]);

                if (request.isDone)
                {
                    CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator();
                    while (pe.MoveNext())
                    {
                        CMTree<LoadData>.Node node = pe.CurrentNode;
                        if (node.Value.LoadState != LoadStateReady && node.Value.LoadState != LoadStateLoadingBundle)
                            continue;

                        if (!request.resources.Contains(node.Value.Data.Filename))
                            continue;

                        node.Value.LoadState = string.IsNullOrEmpty(request.error) ? LoadStateLoadBundleSuccess : LoadStateLoadBundleFailed;
                    }

                    request.Destroy();
                    requests.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Handles the first node in preorder with a resolved bundle, and returns true after one
        /// transition.
        /// </summary>
        private bool DoLoadResource()
        {
            CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator();
            while (pe.MoveNext())
            {
                CMTree<LoadData>.Node node = pe.CurrentNode;
                if (node.Value.LoadState != LoadStateLoadBundleSuccess && node.Value.LoadState != LoadStateLoadBundleFailed)
                    continue;

                // A node that became sufficiently cached in the meantime is marked complete and
                // needs no resource request.
                if (MarkCompleted(node))
                    continue;

                if (node.Value.LoadState == LoadStateLoadBundleSuccess)
                {
                    node.Value.Request = MonoSingleton<ResourceService>.GetInstance().GetResourceAsync(node.Value.Data.Filename);
                    node.Value.LoadState = LoadStateLoadingResource;
                    return true;
                }

                Log.LogE("AsynchronousLoader.LoadResource : failed to load bundle - {0}", node.Value.Data.Filename);
                node.Value.LoadState = LoadStateCompletedBundleFailed;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles LoadingResource nodes in preorder. The first unfinished request stops the scan
        /// with completeDone false so Load yields. Failed requests are marked and skipped, and one
        /// successful cache insertion ends the pass.
        /// </summary>
        private bool DoInstantiateResource(out bool completeDone)
        {
            completeDone = true;

            CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator();
            while (pe.MoveNext())
            {
                CMTree<LoadData>.Node node = pe.CurrentNode;
                if (node.Value.LoadState != LoadStateLoadingResource)
                    continue;

                // Later LoadingResource nodes are not examined until this request finishes.
                if (!node.Value.Request.isDone)
                {
                    completeDone = false;
                    return true;
                }

                // Missing resource and missing content both lead to CompletedResourceFailed. The
                // empty-content resource is also unloaded so it is not kept loaded.
                if (node.Value.Request.resource == null)
                {
                    Log.LogE("AsynchronousLoader.InstantiateResource : failed to load resource - {0}", node.Value.Data.Filename);
                    node.Value.LoadState = LoadStateCompletedResourceFailed;
                    continue;
                }

                if (node.Value.Request.resource.Content == null)
                {
                    Log.LogE("AsynchronousLoader.InstantiateResource : failed to load resource (null content) - {0}", node.Value.Data.Filename);
                    MonoSingleton<ResourceService>.GetInstance().UnloadResource(node.Value.Request.resource);
                    node.Value.LoadState = LoadStateCompletedResourceFailed;
                    continue;
                }

                // Each pass adds one cached copy. Example: Count 3 gives three passes, and the
                // third makes the cache count reach 3, so MarkCompleted succeeds.
                BaseAsset asset = _assetManager.AddCache(node.Value.Data, node.Value.Request.resource);
                if (asset == null)
                {
                    Log.LogE("AsynchronousLoader.InstantiateResource : failed to add cache - {0}", node.Value.Data.Filename);
                    MonoSingleton<ResourceService>.GetInstance().UnloadResource(node.Value.Request.resource);
                    node.Value.LoadState = LoadStateCompletedResourceFailed;
                    return true;
                }

                if (MarkCompleted(node))
                    return true;

                // More copies are needed, so the node stays in LoadingResource with a fresh
                // synchronous resource and gains another cached copy on the next pass.
                node.Value.Request.resource = MonoSingleton<ResourceService>.GetInstance().GetResource(node.Value.Data.Filename);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Looks only at top-level entries and finishes at most one per call. A failed root reports
        /// BundleFail or ResourceFail; a successful root first gets its associated assets queued as
        /// children, then reports Success once it and all of its children are in a Completed state.
        /// </summary>
        private bool DoLoadCompleted(CMList<AssetData> associateAssetData)
        {
            for (int i = 0; i < _data.DummyRoot.Child.Count; ++i)
            {
                CMTree<LoadData>.Node node = _data.DummyRoot.Child[i];
                if (node.Value.LoadState == LoadStateCompletedBundleFailed || node.Value.LoadState == LoadStateCompletedResourceFailed)
                {
                    string assetName = node.Value.Data.Name;
                    IAssetLoadCallback callback = node.Value.Data.Callback;
                    int callbackID = node.Value.Data.CallbackID;
                    int assetStatus = node.Value.LoadState == LoadStateCompletedBundleFailed ? AssetLoadResult.BundleFail : AssetLoadResult.ResourceFail;
                    // The node is deleted before the callbacks run, so a callback that re-requests
                    // the same asset through AddLoad creates a new entry rather than updating this
                    // one.
                    _data.Delete(node);

                    if (callback != null)
                        callback.OnLoadAssetCompleted(assetName, assetStatus);

                    // The Lua side is told only when an ID was given and the Lua framework is
                    // running.
                    if (callbackID != 0 && MonoSingleton<LuaService>.IsValidate() && MonoSingleton<LuaService>.GetInstance().LuaFramework != null)
                    {
                        MonoSingleton<LuaService>.GetInstance().LuaFramework.OnLoadAssetCompleted(callbackID, assetName, assetStatus);
                    }

                    return true;
                }

                if (node.Value.LoadState != LoadStateCompletedSuccess)
                    continue;

                // Associated assets are gathered only while the node has no children, so this
                // expansion happens once per root.
                if (node.Child.Count == 0)
                {
                    BaseAsset asset = _assetManager.Borrow(node.Value.Data.Name);
                    if (asset != null)
                    {
                        associateAssetData.Clear();
                        AssetProcessor.ProcessAssociateResource(asset, ref associateAssetData, _assetManager);
                        if (associateAssetData.Count > 0)
                        {
                            for (int j = 0; j < associateAssetData.Count; ++j)
                            {
                                LoadData loadData;
                                loadData.Data = associateAssetData[j];
                                loadData.Data.Priority = node.Value.Data.Priority;
                                loadData.BundleLoadType = node.Value.BundleLoadType;
                                loadData.Request = null;
                                loadData.LoadState = LoadStateReady;
                                // Children inherit the root's priority and bundle load type so
                                // DoLoadBundle handles them with their root.
                                _data.Add(loadData, node);
                            }

                            return true;
                        }
                    }
                }

                // A child's failure does not fail the root: the child only needs to reach any
                // Completed state.
                if (IsAllCompleted(node))
                {
                    string assetName = node.Value.Data.Name;
                    IAssetLoadCallback callback = node.Value.Data.Callback;
                    int callbackID = node.Value.Data.CallbackID;
                    _data.Delete(node);

                    if (callback != null)
                        callback.OnLoadAssetCompleted(assetName, AssetLoadResult.Success);

                    if (callbackID != 0 && MonoSingleton<LuaService>.IsValidate() && MonoSingleton<LuaService>.GetInstance().LuaFramework != null)
                    {
                        MonoSingleton<LuaService>.GetInstance().LuaFramework.OnLoadAssetCompleted(callbackID, assetName, AssetLoadResult.Success);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Unloads finished cancelled requests and forgets them, walking backwards so RemoveAt is
        /// safe. Returns true while any cancelled request is still pending.
        /// </summary>
        private bool DoLoadCancel()
        {
            for (int i = _cancelResourceRequest.Count - 1; i >= 0; --i)
            {
                if (!_cancelResourceRequest[i].isDone)
                    continue;

                if (_cancelResourceRequest[i].resource != null)
                    MonoSingleton<ResourceService>.GetInstance().UnloadResource(_cancelResourceRequest[i].resource);

                _cancelResourceRequest.RemoveAt(i);
            }

            return _cancelResourceRequest.Count > 0;
        }

        /// <summary>
        /// True for each of the three terminal states.
        /// </summary>
        private bool IsCompleted(CMTree<LoadData>.Node node)
        {
            return node.Value.LoadState == LoadStateCompletedSuccess || node.Value.LoadState == LoadStateCompletedBundleFailed ||
                node.Value.LoadState == LoadStateCompletedResourceFailed;
        }

        /// <summary>
        /// Checks the node and its whole subtree in preorder.
        /// </summary>
        private bool IsAllCompleted(CMTree<LoadData>.Node node)
        {
            CMTree<LoadData>.PreorderEnumerator pe = _data.GetPreorderEnumerator(node);
            while (pe.MoveNext())
            {
                if (!IsCompleted(pe.CurrentNode))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Besides reporting the terminal states, promotes a node to CompletedSuccess when the
        /// manager already caches at least Data.Count copies under its name. A Count of 0 or less
        /// is satisfied at once.
        /// </summary>
        private bool MarkCompleted(CMTree<LoadData>.Node node)
        {
            if (IsCompleted(node))
                return true;

            if (_assetManager.GetCacheCount(node.Value.Data.Name) >= node.Value.Data.Count)
            {
                node.Value.LoadState = LoadStateCompletedSuccess;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Used when the resource is already held by ResourceService, so the bundle step is
        /// skipped.
        /// </summary>
        private bool MarkLoadingResource(CMTree<LoadData>.Node node)
        {
            if (!MonoSingleton<ResourceService>.GetInstance().ExistResource(node.Value.Data.Filename))
                return false;

            node.Value.Request = MonoSingleton<ResourceService>.GetInstance().GetResourceAsync(node.Value.Data.Filename);
            node.Value.LoadState = LoadStateLoadingResource;
            return true;
        }
    }
}
