/*
 * Loads asset bundles, either synchronously or through a queue pumped every frame, and hands the
 * finished bundles to a BundleCache. AddLoad returns a BundleRequest. It finishes at once when the
 * bundle is cached, and joins an existing entry when the same bundle is already pending. Otherwise
 * it queues the missing dependencies first and parks a new Data entry in the waiting list. Update
 * moves entries whose dependency tree is fully cached into the active queue, up to
 * CONCURRENT_COUNT, then polls each entry's WWW or create request and copies its state onto every
 * attached request. Load bypasses the queue: it loads dependencies recursively and cancels pending
 * async entries for the same bundle first. Initialize must run before anything else, and as an
 * IMutexTask the manager both reports its own activity and defers to another task.
 */
#define UNITY_STANDALONE_WIN
#define LOG_ENABLED

using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
	public class BundleManager : IMutexTask
	{
		public static bool FORCE_LOADFROMCACHE = false;
		/// <summary>
		/// When true, AddLoad sends every bundle through the synchronous Load path, so the returned
		/// request is already finished.
		/// </summary>
		public static bool FORCE_SYNC_LOAD = false;
		/// <summary>
		/// Upper bound on active entries; DealWithWaitingTask stops promoting waiting entries once
		/// the queue reaches it.
		/// </summary>
		public static int CONCURRENT_COUNT = 3;
		/// <summary>
		/// True while any entry is waiting or active; entries leave the lists in Update,
		/// MarkAsComplete or ClearLoad.
		/// </summary>
		public bool isBusy
		{
			get { return _queue.Count > 0 || _waiting.Count > 0; }
		}
		/// <summary>
		/// Creates fresh lists and cache and sizes Unity's disk cache; must precede Load, AddLoad
		/// and Update, which read these fields without null checks.
		/// </summary>
		public void Initialize(ResourceMonitor monitor, PufferManager pufferManager)
		{
			_queue = new ListView<Data>();
			_waiting = new ListView<Data>();
			_cache = new BundleCache(monitor);
			_monitor = monitor;
			_pufferManager = pufferManager;
			InitUnityCache();
		}
		public void Uninitialize()
		{
			// ClearLoad marks every pending request done before the lists are dropped, so callers
			// polling them stop waiting.
			ClearLoad();
			_cache.Clear();
			_cache = null;
			_monitor = null;
		}
		public void SetMutexTask(IMutexTask task)
		{
			_mutexTask = task;
		}

		public AssetBundle GetBundle(string bundlePath)
		{
			// Use yields null for a bundle not in the cache, so an unloaded bundle gives null
			// rather than an exception.
			var ab = _cache.Use(bundlePath);
			return ab == null ? null : ab.assetbundle;
		}
		public void IterateCache(BundleCacheIteratorDelegate iterator)
		{
			_cache.Iterate(iterator);
		}
		/// <summary>
		/// Synchronous load with no request object. An already-cached bundle is only retained.
		/// Otherwise dependencies are loaded depth-first, so they are in the cache before this
		/// bundle is created.
		/// </summary>
		public void Load(BundlePackInfo info)
		{
			if (info == null ) return;

			if(_cache.Exists(info.Path))
			{
				_cache.Retain(info.Path);
				return;
			}

			// Returns false only when an AssetBundleCreateRequest is already running for this
			// bundle; the sync load is then skipped and that async load adds the bundle to the
			// cache later.
			if( !MarkAsComplete(info) )
			{
				return;
			}

			if(info.Dependencies != null)
			{
				for(int i=0; i< info.Dependencies.Count; ++i)
				{
					Load(info.Dependencies[i]);
				}
			}

            Log.LogD("BundleManager - Load(): synchronously load bundle {0}", info.Path);


            AssetBundle ab = null;
            string bundlePath = GetBundlePath(info, false);
			// Uncompressed bundles open straight from the file. Others are read whole into memory:
			// from the extract directory when Outside, otherwise from the packaged assets through
			// the native helper.
			if (info.HasFlag(EBundleFlag.UnCompress))
			{
				ab = AssetBundle.CreateFromFile(bundlePath);
			}
			else
			{
				byte[] bundleBytes = null;
				try
				{
                    if(info.Outside)
                    {
                        bundleBytes = System.IO.File.ReadAllBytes(bundlePath);
                    }
                    else
                    {
                        bundleBytes = AndroidNativeHelper.Android_ReadFileInAssets(info.Path);
                    }
				}
				catch(Exception e)
				{
                    Log.LogE("BundleManager - Load(): read bundle bytes failed, path:{0}, exception:{1}", bundlePath, e.ToString());
				}
                if (bundleBytes != null)
                {
                    ab = AssetBundle.CreateFromMemoryImmediate(bundleBytes);
                }
                else
                {
                    Log.LogE("BundleManager - Load(): ReadAllBytes failed for bundle {0}", bundlePath);
                }
			}

			// Only a created bundle enters the cache; on failure nothing is cached and nobody is
			// notified, since Load has no request.
			if(ab != null)
			{
				_cache.Add(info, ab);
			}
			else
			{
                Log.LogE("BundleManager - Load(): synchronously load bundle failed {0}", info.Path);
			}
		}
		/// <summary>
		/// Starts an async load and returns the request the caller polls; null only for null info.
		/// useCreateFromMemory picks reading bytes plus CreateFromMemory instead of WWW, and reload
		/// unloads an already cached bundle so it is fetched again.
		/// </summary>
		public BundleRequest AddLoad(BundlePackInfo info, bool useCreateFromMemory = false, bool reload = false)
		{
			if (info == null )
				return null;

			BundleRequest br = BundleRequest.Create();

			// A cached bundle or an in-package no-bundle entry needs no load, so the caller gets
			// an already finished request.
			if (MarkAsLoaded(info))
			{
				if (reload)
				{
					ForceUnload(info);
				}
				else
				{
					br.isDone = true;
					br.progress = 1.0f;
					br.error = string.Empty;
					return br;
				}
			}

			// Uncompressed bundles and FORCE_SYNC_LOAD go through Load, and the request reports
			// done with no error even if that load logged a failure.
			if(info.HasFlag(EBundleFlag.UnCompress) || FORCE_SYNC_LOAD)
			{
				Load(info);
				br.isDone = true;
				br.progress = 1.0f;
				br.error = string.Empty;
				return br;
			}

			// When a queued or waiting entry already holds this same info instance (reference
			// comparison), the new request is attached to it and shares its outcome.
			if( MarkAsLoading(info, br) )
			{
                Log.LogD("BundleManager - AddLoad(): bundle is in loading, bundle:{0}", info.Path);
				return br;
			}

			// Missing dependencies are queued before this entry and linked into br, so br's
			// isDone, error and progress include them.
			AddDependencyLoad(info, br);
            
            Data data = new Data();
			data.info = info;
			data.useCreateFromMemory = useCreateFromMemory;
			data.requests.Add(br);

			_waiting.Add(data);

            // Puffer packages also start a download; br reports not done until pufferRequest
            // finishes.
            if (info.ResPkgType == PkgType.Puffer)
            {
                br.pufferRequest = _pufferManager.Download(info.Path);
            }

            Log.LogD("BundleManager - AddLoad(): bundle add to waiting queue, bundle:{0}", info.Path);
			return br;
		}
		/// <summary>
		/// Per-frame pump, in this order: drop entries whose requests are all done; if no mutex
		/// task is working, promote waiting entries and, with an empty queue, update the cache;
		/// then poll each active entry and drop it when its load finishes. Loops run backwards so
		/// RemoveAt does not skip entries.
		/// </summary>
		public void Update()
		{
            for( var i=_queue.Count-1; i>=0; --i)
            {
                var data = _queue[i];
                // Catches entries finished from outside the poll loop; an entry with no requests
                // also counts as done.
                if (data.isDone)
                {
                    _queue.RemoveAt(i);
                }
            }

			if(_mutexTask == null || !_mutexTask.IsMutexTaskWorking())
			{
				DealWithWaitingTask();

                if (_queue.Count == 0)
                {
                    _cache.Update(); // Cache favors bundle loading, so it needs no update when processing queue.
                }
			}

			for( var i=_queue.Count-1; i>=0; --i)
			{
				var data = _queue[i];
				if(DealWithLoad(data))
				{
					_queue.RemoveAt(i);
                }
			}
		}

		/// <summary>
		/// True when no load is needed: the bundle is cached (and gets retained) or is a no-bundle
		/// entry that is not Outside.
		/// </summary>
		private bool MarkAsLoaded(BundlePackInfo info)
		{
			if (_cache.Exists(info.Path))
			{
				_cache.Retain(info.Path);
				return true;
			}

			if (info.IsNoBundle() && !info.Outside) return true;

            return false;
		}
		/// <summary>
		/// A request joining an active entry copies the first request's current state, so it reads
		/// consistently until the next poll overwrites all of them.
		/// </summary>
		private bool MarkAsLoading(BundlePackInfo info, BundleRequest request)
		{
			for(int i=0; i<_queue.Count; ++i)
			{
				var data = _queue[i];
				if(data.info == info)
				{
					if (data.requests.Count > 0)
					{
						request.isDone = data.requests[0].isDone;
						request.error = data.requests[0].error;
						request.progress = data.requests[0].progress;
					}
					data.requests.Add(request);
                    return true;
				}
			}
			for(int i=0; i<_waiting.Count; ++i)
			{
				if(_waiting[i].info == info)
				{
					_waiting[i].requests.Add(request);
					return true;
				}
			}
            return false;
		}
        /// <summary>
        /// Clears pending async work for info so a sync load can replace it. Both lists are scanned
        /// backwards so every matching entry can be removed safely. A running WWW is disposed, and
        /// all attached requests are reported done with no error.
        /// </summary>
        private bool MarkAsComplete(BundlePackInfo info)
        {
            for( var i=_queue.Count-1; i>=0; --i)
            {
                var data = _queue[i];
                if(data.info == info)
                {
                    if (data.abcr != null)
                    {
                        Log.LogE("BundleManager - MarkAsComplete(): failed to finish async load immediately while sync loading, bundle:{0}", info.Path);
                        return false;
                    }
                    if (data.www != null)
                    {
                        Log.LogD("BundleManager - MarkAsComplete(): finish async load immediately while sync loading, bundle:{0}", info.Path);
                        data.www.Dispose();
                        data.www = null;
                    }
                    for(int r=0; r<data.requests.Count; ++r)
                    {
                        var br = data.requests[r];
                        br.isDone = true;
                        br.error = string.Empty;
                        br.progress = 1.0f;
                    }
                    _queue.RemoveAt(i);
                }
            }
            for( var i=_waiting.Count-1; i>=0; --i)
            {
                var data = _waiting[i];
                if(data.info == info)
                {
                    for(int r=0; r<data.requests.Count; ++r)
                    {
                        var br = data.requests[r];
                        br.isDone = true;
                        br.error = string.Empty;
                        br.progress = 1.0f;
                    }
                    _waiting.RemoveAt(i);
                }
            }
            return true;
        }
		/// <summary>
		/// Cached dependencies are skipped. Each other one goes through AddLoad, which recurses
		/// into its own dependencies and joins loads already pending.
		/// </summary>
		private void AddDependencyLoad(BundlePackInfo info, BundleRequest request)
		{
			if(info.Dependencies == null) return;

			for(int i=0; i< info.Dependencies.Count; ++i)
			{
				if(_cache.Exists(info.Dependencies[i].Path))
				{
					continue;
				}
				var subBr = AddLoad(info.Dependencies[i]);
				if (subBr != null)
				{
					request.AddDependency(subBr);
				}
			}
		}
		/// <summary>
		/// Promotes, in list order, waiting entries whose dependency tree is fully cached. The
		/// index advances only when an entry stays, because Remove shifts the next one into slot i.
		/// Example: CONCURRENT_COUNT 3, queue holds 2, waiting [A ready, B, C ready]: A moves, the
		/// queue hits 3, and C keeps waiting.
		/// </summary>
		private void DealWithWaitingTask()
		{
			if(_queue.Count >= CONCURRENT_COUNT)
			{
				return;
			}

			for(int i=0; i<_waiting.Count;)
			{
				var waitingData = _waiting[i];
				if( IsReady(waitingData.info) )
				{
					Log.LogD("BundleManager - DealWithWaitingTask(): add bundle task to loading queue, bundle:{0}", waitingData.info.Path);
					_queue.Add(waitingData);
					_waiting.Remove(waitingData);
					if(_queue.Count >= CONCURRENT_COUNT)
					{
						break;
					}
				}
				else
				{
					++i;
				}
			}
		}
		/// <summary>
		/// Every direct dependency, and recursively each of theirs, must already be in the cache;
		/// null Dependencies counts as ready.
		/// </summary>
		private bool IsReady(BundlePackInfo info)
		{
			if(info.Dependencies == null) return true;

			for(int i=0; i<info.Dependencies.Count; ++i)
			{
				var dependencyInfo = info.Dependencies[i];
				if( !_cache.Exists(dependencyInfo.Path) )
				{
					return false;
				}
				if( !IsReady(dependencyInfo) )
				{
					return false;
				}
			}

			return true;
		}
		/// <summary>
		/// Destroy marks each request done and disposes any WWW before the lists are cleared and
		/// set to null.
		/// </summary>
		private void ClearLoad()
		{
            for( int i=0; i<_waiting.Count; ++i)
            {
                var data = _waiting[i];
                data.Destroy();
            }
            _waiting.Clear();
            _waiting = null;

            for (int i = 0; i < _queue.Count; ++i)
            {
                var data = _queue[i];
                data.Destroy();
            }
            _queue.Clear();
            _queue = null;
		}
		/// <summary>
		/// Returns true when the entry's load has finished and it should leave the active queue.
		/// </summary>
		private bool DealWithLoad(Data data)
		{
			if (data.useCreateFromMemory)
			{
				return DealWithLoad_ABCR(data);
			}
			return DealWithLoad_WWW(data);
		}
		/// <summary>
		/// The first call reads the bytes and starts AssetBundle.CreateFromMemory; later calls only
		/// poll it. If the bytes cannot be read, all requests finish at once with an error.
		/// </summary>
		private bool DealWithLoad_ABCR(Data data)
		{
			BundlePackInfo bundle = data.info;
			if(bundle == null)
	        {
                Log.LogE("BundleManager - DealWithLoad_ABCR(): bundle pack info is null.");
				return true;
			}

			if(data.abcr == null)
			{
                string bundlePath = GetBundlePath(bundle, false);
				byte[] bundleBytes = null;

				try
				{
                    if(bundle.Outside)
                    {
                        bundleBytes = System.IO.File.ReadAllBytes(bundlePath);
                    }
                    else
                    {
                        bundleBytes = AndroidNativeHelper.Android_ReadFileInAssets(bundle.Path);
                    }
				}
				catch(Exception e)
				{
                    Log.LogE("BundleManager - DealWithLoad_ABCR(): read bundle bytes failed, path:{0}, exception:{1}", bundlePath, e.ToString());
				}

				if(bundleBytes != null)
				{
					data.abcr = AssetBundle.CreateFromMemory(bundleBytes);
					Log.LogD("BundleManager - DealWithLoad_ABCR(): start async load bundle {0}", data.info.Path); 
				}
	            else
	            {
		    		// Returning true drops the entry; its requests are marked done with an error.
		    		for (int i = 0; i < data.requests.Count; ++i)
		    		{
		    			var br = data.requests[i];
		    			br.isDone = true;
		    			br.progress = 1.0f;
		    			br.error = "read bundle bytes failed.";
		    		}
		    		return true;
	       		}
			}

			// A create request exposes no error text, so requests get an empty error; a null
			// bundle after completion is reported below instead.
			bool isDone = data.abcr.isDone;
			float process = data.abcr.progress;
			string error = string.Empty;

            for (int i = 0; i < data.requests.Count; ++i)
            {
                var br = data.requests[i];
                br.isDone = isDone;
                br.error = error;
                br.progress = process;
            }

			if(isDone)
			{
				if(data.abcr.assetBundle != null)
				{
					Log.LogD("BundleManager - DealWithLoad_ABCR(): bundle loaded, {0}", data.info.Path);
					_cache.Add(bundle, data.abcr.assetBundle);
				}
				else
				{
                    Log.LogE("BundleManager - DealWithLoad_ABCR(): www.assetBundle is null after loading complete, bundle:{0}", data.info.Path);
					for (int i = 0; i < data.requests.Count; ++i)
					{
						var br = data.requests[i];
						br.error = "www is done, but www.assetBundle is null.";
					}
				}
			}

			return isDone;
		}
		/// <summary>
		/// The first call starts a WWW: a plain WWW for bundles flagged UseWWW unless
		/// FORCE_LOADFROMCACHE is set, otherwise LoadFromCacheOrDownload with version 0. Later
		/// calls only poll it and copy its state to every request.
		/// </summary>
		private bool DealWithLoad_WWW(Data data)
		{
			BundlePackInfo bundle = data.info;
			if(bundle == null)
			{
                Log.LogE("BundleManager - DealWithLoad_WWW(): bundle pack info is null.");
				return true;
			}

			if(data.www == null)
			{
                string bundlePath = GetBundlePath(bundle, true);
				if(bundle.HasFlag(EBundleFlag.UseWWW) && !FORCE_LOADFROMCACHE)
				{
					data.www = new WWW(bundlePath);
				}
				else
				{
					data.www = WWW.LoadFromCacheOrDownload(bundlePath, 0);
				}
				Log.LogD("BundleManager - DealWithLoad_WWW(): start async load bundle {0}", data.info.Path); 
			}

			bool isDone = data.www.isDone;
			float process = data.www.progress;
			string error = data.www.error;

            for (int i = 0; i < data.requests.Count; ++i)
            {
                var br = data.requests[i];
                br.isDone = isDone;
                br.error = error;
                br.progress = process;
            }

			// The WWW is disposed on every outcome, so a successful bundle is taken from it and
			// cached before Dispose runs.
			if(isDone)
			{
				if(!string.IsNullOrEmpty(error))
				{
                    Log.LogE("BundleManager - DealWithLoad_WWW(): loading bundle failed, bundle:{0}, error:{1}", data.info.Path, error);
				}
				else if(data.www.assetBundle != null)
				{
					Log.LogD("BundleManager - DealWithLoad_WWW(): bundle loaded, {0}", data.info.Path);
					_cache.Add(bundle, data.www.assetBundle);
				}
				else
				{
                    Log.LogE("BundleManager - DealWithLoad_WWW(): www.assetBundle is null after loading complete, bundle:{0}", data.info.Path);
					for (int i = 0; i < data.requests.Count; ++i)
					{
						var br = data.requests[i];
						br.error = "www is done, but www.assetBundle is null.";
					}
				}

				data.www.Dispose();
				data.www = null;
			}

			return isDone;
		}
		/// <summary>
		/// Outside bundles live under the IFS extract path, and all others under streaming assets;
		/// withHeader picks the URL-style forms that WWW loads from.
		/// </summary>
		private string GetBundlePath(BundlePackInfo info, bool withHeader)
		{
			if(info.Outside)
			{
				if(withHeader)
				{
                    return FileManager.CombinePath(FileManager.GetIFSExtractPathWithHeader(), info.Path);
				}
				return FileManager.CombinePath(FileManager.GetIFSExtractPath(), info.Path);
			}

			if (withHeader)
			{
                return FileManager.GetStreamingAssetsPathWithHeader(info.Path);
			}
			return FileManager.CombinePath(Application.streamingAssetsPath, info.Path);
		}
		public void Unload(BundlePackInfo info)
		{
			// In-package no-bundle entries never enter the cache, so there is nothing to unload;
			// the same guard appears in the other unload methods.
			if(info.IsNoBundle() && !info.Outside) return;
			_cache.Unload(info.Path);
		}
		public void UnloadUnused(bool unloadImmediate, ListView<BundlePackInfo> bundleInUsing)
		{
            // CanUnload lets the cache keep bundles that a pending load still lists as a
            // dependency.
            _cache.UnloadUnused(unloadImmediate, bundleInUsing, CanUnload);
        }
        /// <summary>
        /// Unloads only bundles whose Life is Immediate and returns the cache's result; false for
        /// null, any other life, or an in-package no-bundle entry.
        /// </summary>
        public bool AssetLoaded(BundlePackInfo info)
        {
            if (info == null) return false;

            if (info.Life != EBundleLife.Immediate) return false;

            if (info.IsNoBundle() && !info.Outside) return false;

            return _cache.Unload(info.Path);
        }
        public void ForceUnload(BundlePackInfo info)
		{
            if (info.IsNoBundle() && !info.Outside) return;

            _cache.ForceUnload(info.Path);
		}
		public void ImmediateUnload(BundlePackInfo info, bool unloadAllLoadedObjects = false)
		{
			if(info.IsNoBundle() && !info.Outside) return;
			// CanUnload is evaluated here once and passed to the cache as a plain bool.
			_cache.ImmediateUnload(info.Path, unloadAllLoadedObjects, CanUnload(info));
		}

        /// <summary>
        /// False when any waiting or active entry lists info as a direct dependency; dependents
        /// further up the tree are not checked.
        /// </summary>
        private bool CanUnload(BundlePackInfo info)
        {
            for (int i = 0; i < _waiting.Count; ++i)
            {
                var data = _waiting[i];

                if (data.info.Dependencies == null) continue;

                if (data.info.Dependencies.Contains(info))
                {
                    return false;
                }
            }
            for (int i = 0; i < _queue.Count; ++i)
            {
                var data = _queue[i];

                if (data.info.Dependencies == null) continue;

                if (data.info.Dependencies.Contains(info))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// True only while an active entry has a WWW or create request in flight; promoted entries
        /// not yet started by Update do not count.
        /// </summary>
        public bool IsMutexTaskWorking()
        {
            for (int i = 0; i < _queue.Count; ++i)
            {
                if (_queue[i].www != null || _queue[i].abcr != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Caps Unity's bundle disk cache from free external storage: a reading of 0 or less, or
        /// above 4096, gives 400 MB, above 1024 gives 300 MB, anything else 200 MB. Example: 2048
        /// gives 300 MB.
        /// </summary>
        private void InitUnityCache()
        {
            float availableExternalMemorySize = 0;
            availableExternalMemorySize = AndroidNativeHelper.GetAvailableExternalMemorySize();
            if (availableExternalMemorySize <= 0 || availableExternalMemorySize > 4096)
            {
                Caching.maximumAvailableDiskSpace = 400 * 1024 * 1024;
            }                  
            else if (availableExternalMemorySize > 1024)
            {
                Caching.maximumAvailableDiskSpace = 300 * 1024 * 1024;
            }
            else
            {
                Caching.maximumAvailableDiskSpace = 200 * 1024 * 1024;
            }
        }

        /// <summary>
        /// Active entries being polled; after promotion it holds at most CONCURRENT_COUNT, though
        /// sync paths never add to it.
        /// </summary>
        private ListView<Data> _queue;
		/// <summary>
		/// Entries held back until all their dependencies are cached.
		/// </summary>
		private ListView<Data> _waiting;
        private PufferManager _pufferManager;
        private BundleCache _cache = null;
		private ResourceMonitor _monitor = null;
		/// <summary>
		/// While this reports work, Update promotes nothing and skips the cache update, but still
		/// polls active entries.
		/// </summary>
		private IMutexTask _mutexTask = null;

        //AssetBundle
		class Data
		{
            /// <summary>
            /// True once every attached request is done, including requests that joined later
            /// through MarkAsLoading.
            /// </summary>
            public bool isDone
            {
                get
                {
                    for (int i = 0; i < requests.Count; ++i)
                    {
                        if (!requests[i].isDone)
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            /// <summary>
            /// Marks every request done so pollers stop waiting, and disposes a live WWW; a running
            /// create request is only dropped.
            /// </summary>
            public void Destroy()
            {
				for(int i = 0; i < requests.Count; ++i)
				{
					requests[i].MarkDone();
				}

                if(www != null)
                {
                    www.Dispose();
                    www = null;
                }

                abcr = null;
            }

			public BundlePackInfo info;
            public bool useCreateFromMemory;
            public WWW www;
            /// <summary>
            /// Set only on the CreateFromMemory path; a non-null value blocks a sync Load from
            /// taking over this bundle.
            /// </summary>
            public AssetBundleCreateRequest abcr;

            /// <summary>
            /// Every caller's request for this bundle; the first is the one that created the entry
            /// and is the state source for joiners.
            /// </summary>
            public ListView<BundleRequest> requests = new ListView<BundleRequest>();
		}
	}
}
