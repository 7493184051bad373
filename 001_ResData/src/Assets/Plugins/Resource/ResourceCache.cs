/*
 * Keeps a reference-counted cache of CResource objects keyed by path, ignoring case. Add either
 * returns the cached entry with one more reference or creates a new one through CResource.Get.
 * Remove drops a reference and, when asked to act immediately, unloads and recycles the entry once
 * its count reaches zero. Entries released without the immediate flag stay cached at zero until
 * UnloadUnused sweeps them.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
	public class ResourceCache
	{
		private DictionaryView<string, CResource> _resources;

		private ResourceMonitor _monitor;

		public ResourceCache(ResourceMonitor monitor)
		{
			this._resources = new DictionaryView<string, CResource>(StringComparer.OrdinalIgnoreCase);
			this._monitor = monitor;
		}

		~ResourceCache()
		{
			this._resources = null;
			this._monitor = null;
		}

		public CResource Add(string path, string loadPath)
		{
			CResource resource = null;
			// An entry revived from zero references is flagged UsingCache before its count goes
			// up.
			if (this._resources.TryGetValue(path, out resource))
			{
				if (resource.RefCnt == 0)
				{
					resource.UsingCache = true;
				}
				resource.RefCnt++;
			}
			else
			{				
				resource = CResource.Get(path, loadPath);
				this._resources.Add(path, resource);

			}
			return resource;
		}

		public bool Remove(CResource resource, bool immediately)
		{
			if (resource == null || string.IsNullOrEmpty(resource.OriginPath))
			{
				return true;
			}

			// Deferred removal only lowers the count, and the zero-count entry is unloaded later
			// by UnloadUnused.
			if (this._resources.ContainsKey(resource.OriginPath))
			{
				if (immediately)
				{
					if (--resource.RefCnt <= 0)
					{
						resource.Unload();
						this._resources.Remove(resource.OriginPath);
						CResource.Recycle(resource);
					}
					return resource.RefCnt <= 0;
				}
				else
				{
					if (resource.RefCnt > 0)
					{
						resource.RefCnt--;
					}
					else
					{
						Log.LogE("Unloading resource [{0}] while its reference count is zero.", resource.Path);
					}
					return resource.RefCnt <= 0;
				}
			}
			else
			{
				Log.LogE("ResourceCache - Remove(): remove resource witch is not in cache, path:{0}", resource.Path);

				// A resource this cache does not hold is still unloaded and recycled, and false is
				// returned.
				resource.Unload();
				CResource.Recycle(resource);
				return false;
			}
		}

		public bool Exists(string resource)
		{
			return this._resources.ContainsKey(resource);
		}

		public void Iterate(ResourceCacheIteratorDelegate iterator)
		{
			if (iterator != null)
			{
				var iter = this._resources.GetEnumerator();
				while (iter.MoveNext())
				{
					iterator.Invoke(iter.Current.Value);
				}
			}
		}

		public void UnloadUnused()
		{
			ListView<string> removingList = null;
			var iter = this._resources.GetEnumerator();
			while (iter.MoveNext())
			{
				if (iter.Current.Value.RefCnt <= 0)
				{
					if (removingList == null)
					{
						removingList = new ListView<string>();
					}
					removingList.Add(iter.Current.Key);
					iter.Current.Value.Unload();
					CResource.Recycle(iter.Current.Value);
				}
			}

			// Keys are removed only after the loop so the dictionary is not changed while it is
			// being enumerated.
			for (int i = 0; removingList != null && i < removingList.Count; i++)
			{
				this._resources.Remove(removingList[i]);
			}
		}

		public void Clear()
		{
			var iter = this._resources.GetEnumerator();
			while (iter.MoveNext())
			{
				iter.Current.Value.Unload();
			}
			this._resources.Clear();
		}
	}
}
