/*
 * Loads resources either at once or over several frames, with one shared ResourceCache so each
 * path maps to one reference-counted CResource. Load chooses a direct, asset bundle or
 * package-folder load from the ResourcePackInfo and finishes within the call. AddLoad queues a
 * Data entry, and Update advances it each frame: it waits for a Puffer download, then for the
 * bundle, then for any mutex task, and then steps the load enumerator until it ends. Finished
 * GameObjects go through RepaireMachine on both paths. The manager is also an IMutexTask that
 * reports busy while any queued load has started, so another loader can be made to wait for it.
 */
using System;
using System.Collections;
using Assets.Plugins.Common;
using Assets.Plugins.Resource.WeakRef;
using UnityEngine;

namespace Assets.Plugins.Resource
{
	public class ResourceManager : IMutexTask
	{
		/// <summary>
		/// One queued asynchronous load: callers poll request, while the bundle, Puffer and
		/// enumerator fields record the stage the load has reached.
		/// </summary>
		private class Data
		{
			public string path;
			public ResourcePackInfo info;
			public CResourceRequest request;
			public BundleRequest bundleRequest;
			public PufferManager.PufferRequest pufferRequest;
			public IEnumerator enumerator;
		}

		private BundleManager _bundleManager;

		private PufferManager _pufferManager;

		private RepaireMachine _repaireMachine;

		private ResourceCache _cache;

		private ResourceMonitor _monitor;

		/// <summary>
		/// Optional task whose work blocks this manager from starting new resource loads.
		/// </summary>
		private IMutexTask _mutexTask;

		private ListView<Data> _queue;

		public ResourceManager()
		{
		}

		public void Initialize(BundleManager bundleManager, ResourceMonitor monitor, PufferManager pufferManager)
		{
			this._bundleManager = bundleManager;
			this._monitor = monitor;
			this._pufferManager = pufferManager;
			this._cache = new ResourceCache(this._monitor);
			this._repaireMachine = new RepaireMachine();
			this._queue = new ListView<Data>();
		}

		public void Uninitialize()
		{
			this.ClearLoad();
			this._monitor = null;
			this._bundleManager = null;
			this._repaireMachine = null;
			this._cache.Clear();
			this._cache = null;
		}

		public void SetMutexTask(IMutexTask task)
		{
			this._mutexTask = task;
		}

		public bool Exists(string resource)
		{
			return this._cache.Exists(resource);
		}

		public CResource Load(string path, ResourcePackInfo resPackInfo, string realResPath)
		{
			// Add returns the cached entry, so Content is already set when the resource is in
			// memory and the loading below is skipped.
			CResource resource = this._cache.Add(path, realResPath);

			if (resource.Content == null)
			{
				if (resPackInfo != null)
				{
					// Pack type 0 is treated as a bundle pack: a no-bundle pack that is not
					// outside loads the resource directly, and any other pack loads its bundle
					// first.
					if (resPackInfo.GetPackType() == 0)
					{
						BundlePackInfo package = resPackInfo as BundlePackInfo;
						if (package.IsNoBundle() && !package.Outside)
						{
							resource.Load();
						}
						else
						{
							this._bundleManager.Load(package);
							AssetBundle bundle = this._bundleManager.GetBundle(resPackInfo.Path);
							if (bundle != null)
							{
								resource.Load(bundle);
								if (this._bundleManager.AssetLoaded(package))
								{
									resource.UsingCache = true;
								}
							}
							else
							{
                                Log.LogE("Loading bundle failed for path:{0}, bundle path:{1}", resource.Path, resPackInfo.Path);
							}
						}

					}
					else
					{
						// Other pack types load from their package folder and tell the resource
						// whether its file lies outside.
						resource.Load(ResourcePackInfo.GetPkgPath(resPackInfo), resPackInfo.IsOutside(resource.Path));
					}
				}
				else
				{
					resource.Load();
				}
				Log.LogD("ResourceManager - Load(): synchronously load resource {0} {1}", resource.Path, resource.Content == null ? "failed" : "succeed");
			}

			// Deserialize is tried first, and Repaire runs only when it returns false.
			if (resource.Content is GameObject && !this._repaireMachine.Deserialize(resource))
			{
				this._repaireMachine.Repaire(resource.Content as GameObject);
			}

			return resource;
		}

		public CResourceRequest AddLoad(string path, ResourcePackInfo packInfo, string realResPath)
		{
			CResourceRequest request = null;
			// The cache reference is taken first, so a repeated request for the same path still
			// adds a reference each time, even when it shares the queued request below.
			CResource resource = this._cache.Add(path, realResPath);
			if (resource.Content != null)
			{
				request = new CResourceRequest();
				request.resource = resource;
				request.progress = 1f;
				request.isDone = true;
				return request;
			}

			// A path already in the queue, compared ignoring case, returns the existing request
			// instead of queuing a second load.
			if (this.MarkAsLoading(path, out request))
			{
				return request;
			}

			Data data = new Data();
			data.path = path;
			data.info = packInfo;
			data.request = new CResourceRequest();
			data.request.resource = resource;

			this._queue.Add(data);

			// A null result from Download leaves pufferRequest null, so Update then treats the
			// entry as not waiting on Puffer.
			if (packInfo != null && packInfo.ResPkgType == PkgType.Puffer)
			{
				data.pufferRequest = this._pufferManager.Download(path);
			}

			return data.request;
		}

		public bool Unload(CResource resource, bool immediately = false)
		{
			return this._cache.Remove(resource, immediately);
		}

		public void UnloadUnused()
		{
			this._cache.UnloadUnused();
			Resources.UnloadUnusedAssets();
		}

		public ListView<BundlePackInfo> GetUsingBundles()
		{
			// Returns null when the queue is empty. Otherwise it returns the non-resident bundles
			// of the queued loads and their direct non-resident dependencies, each listed once.
			ListView<BundlePackInfo> result = null;
			for (int i = 0; i < this._queue.Count; ++i)
			{
				if (result == null)
				{
					result = new ListView<BundlePackInfo>();
				}
				BundlePackInfo info = this._queue[i].info as BundlePackInfo;
				if (info != null)
				{
					if (info.Life == EBundleLife.Resident)
					{
						continue;
					}
					if (!result.Contains(info))
					{
						result.Add(info);
						if (info.Dependencies != null)
						{
							for (int j = 0; j < info.Dependencies.Count; ++j)
							{
								BundlePackInfo dependency = info.Dependencies[j];
								if (dependency.Life == EBundleLife.Resident)
								{
									continue;
								}
								if (!result.Contains(dependency))
								{
									result.Add(dependency);
								}
							}
						}
					}
				}

			}
			return result;
		}

		public void IterateCache(ResourceCacheIteratorDelegate iterator)
		{
			this._cache.Iterate(iterator);
		}

		private bool MarkAsLoading(string path, out CResourceRequest request)
		{
			request = null;
			for (int i = 0; i < this._queue.Count; i++)
			{
				Data data = this._queue[i];
				if (path.Equals(data.path, StringComparison.OrdinalIgnoreCase))
				{
					request = data.request;
					return true;
				}
			}
			return false;
		}

		public void Update()
		{
			// The loop runs backwards so RemoveAt(i) does not shift entries that are still to be
			// visited.
			for (int i = this._queue.Count - 1; i >= 0; i--)
			{
				Data data = this._queue[i];

				// Only done is checked, so a failed download also lets the entry go on to loading.
				if (data.pufferRequest != null && !data.pufferRequest.done)
				{
					continue;

				}

				if (!this.DoBundleLoad(data))
				{
					continue;					
				}

				// The mutex check comes after the bundle wait, so bundles keep loading while
				// another task blocks resource loads.
				if (this._mutexTask != null && this._mutexTask.IsMutexTaskWorking())
				{
					continue;
				}

				// DoResourceLoad creates the enumerator only once, and each Update then advances
				// it by one step in CheckResourceComplete.
				this.DoResourceLoad(data);
				if (this.CheckResourceComplete(data))
				{
					if (data.request.resource.Content is GameObject && !this._repaireMachine.Deserialize(data.request.resource))
					{
						this._repaireMachine.Repaire(data.request.resource.Content as GameObject);
					}

					if (this._bundleManager.AssetLoaded(data.info as BundlePackInfo))
					{
						data.request.resource.UsingCache = true;
					}
				}

				if (data.request.isDone)
				{
					this._queue.RemoveAt(i);

					if (data.enumerator != null)
					{
						if (data.request.resource == null || data.request.resource.Content == null)
						{
                            Log.LogD("ResourceManager - Load(): asynchronously load resource {0} failed", data.request.resource.Path);

						}
					}
				}
			}
		}

		private void ClearLoad()
		{
			for (int i = 0; i < this._queue.Count; i++)
			{
				Data data = this._queue[i];
				// Marking the pending requests done lets callers that poll isDone stop waiting.
				data.request.isDone = true;
			}
			this._queue.Clear();
			this._queue = null;
		}

		/// <summary>
		/// Returns true when no bundle is needed (no bundle info, a local no-bundle pack, or no
		/// bundle request created); otherwise it returns whether the bundle request has finished.
		/// </summary>
		private bool DoBundleLoad(Data data)
		{
			if (data.bundleRequest == null)
			{
				BundlePackInfo info = data.info as BundlePackInfo;
				if (info == null)
				{
					return true;
				}

				if (info.IsNoBundle() && !info.Outside)
				{
					return true;
				}

				data.bundleRequest = this._bundleManager.AddLoad(info, false, false);
				if (data.bundleRequest == null)
				{
					return true;
				}

			}

			return data.bundleRequest.isDone;
		}

		private void DoResourceLoad(Data data)
		{
			if (data.enumerator != null)
			{
				return;
			}
			if (data.info != null)
			{

				if (data.info.GetPackType() == 0)
				{
					BundlePackInfo package = data.info as BundlePackInfo;
					if (package != null)
					{
						if (!package.Outside && package.IsNoBundle())
						{
							data.enumerator = data.request.resource.LoadAsync();
						}
						else
						{
							// If the bundle is missing, the enumerator stays null and
							// CheckResourceComplete ends the request without content.
							AssetBundle bundle = this._bundleManager.GetBundle(data.info.Path);
							if (bundle != null)
							{
								data.enumerator = data.request.resource.LoadAsync(bundle);
							}
							else
							{
                                Log.LogE("ResourceManager - DoResourceLoad(): assetbundle is null while asynchronously loading resource {0}", data.path);
							}
						}
					}

				}
				else
				{
					data.enumerator = data.request.resource.LoadAsync(ResourcePackInfo.GetPkgPath(data.info), data.info.IsOutside(data.request.resource.Path));
				}
			}
			else
			{
				data.enumerator = data.request.resource.LoadAsync();
			}
		}

		private bool CheckResourceComplete(Data data)
		{
			// A missing enumerator finishes the request without content and returns false, so no
			// repair or cache flag is applied.
			if (data.enumerator == null)
			{
				Log.LogE("ResourceManager - CheckResourceComplete(): loading enumerator is null for resource:{0}", data.path);
				data.request.isDone = true;
				return false;
			}
			if (!data.enumerator.MoveNext())
			{
				data.request.isDone = true;
				return true;
			}

			return false;
		}

		public bool IsMutexTaskWorking()
		{
			// The manager counts as busy once at least one queued load has started its enumerator;
			// entries still waiting on Puffer or on bundles do not count.
			for (int i = 0; i < this._queue.Count; i++)
			{
				if (this._queue[i].enumerator != null)
				{
					return true;
				}
			}
			return false;
		}
	} ;
}
