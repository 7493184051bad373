/*
 * Caches loaded AssetBundles by path, with reference counts and frame-based expiry. Each entry is
 * a pooled Bundle. BundleCache handles lookups and the recursive use and unload of dependencies,
 * BundleCleaner does the actual releasing, and BundlePool recycles the wrappers. Normal-life
 * bundles are counted: Use increments the count, Unload decrements it, and UnloadUnused later
 * releases those at zero. Immediate-life bundles ignore the count and carry an expiry frame
 * instead. That frame is pushed far ahead by Add, Use and Retain, pulled close by Unload, and
 * checked by every Update call.
 */
using System;
using Assets.Plugins.Common;
using UnityEngine;
namespace Assets.Plugins.Resource
{
    public class BundleCache
    {
        public static bool DumpLeak = true;
        /// <summary>
        /// Frames added to the current frame when an Immediate bundle is added, used or retained.
        /// For example, a bundle used at frame 500 expires at frame 1500.
        /// </summary>
        private const int ImmediateLifeLong = 1000;
        private readonly DictionaryView<string, Bundle> _bundles = new DictionaryView<string, Bundle>();
        private BundleCleaner _cleaner;
        private ResourceMonitor _monitor;
        private BundlePool _pool = new BundlePool();

        public BundleCache(ResourceMonitor monitor)
        {
            _monitor = monitor;
            _cleaner = new BundleCleaner(_pool, monitor);
        }

        ~BundleCache()
        {
            _monitor = null;
            _cleaner = null;
            _pool = null;
        }

        public void Add(BundlePackInfo info, AssetBundle assetbundle)
        {
            Bundle b = _pool.Create();
            b.info = info;
            b.assetbundle = assetbundle;
            // Normal bundles keep markedframe 0, because only Immediate bundles are checked for
            // expiry.
            b.markedframe = info.Life == EBundleLife.Immediate ? (Time.frameCount + ImmediateLifeLong) : 0;
            _bundles.Add(info.Path, b);
        }

        /// <summary>
        /// Uses every listed dependency first, recursively, and then counts the bundle itself. An
        /// unknown path returns null and touches no dependency.
        /// </summary>
        public Bundle Use(string path)
        {
            Bundle b;
            if (_bundles.TryGetValue(path, out b))
            {
                for (int i = 0; b.info.Dependencies != null && i < b.info.Dependencies.Count; ++i)
                    Use(b.info.Dependencies[i].Path);

                ++b.refcount;
                b.markedframe = b.info.Life == EBundleLife.Immediate ? (Time.frameCount + ImmediateLifeLong) : 0;
            }

            return b;
        }

        public bool Exists(string path)
        {
            return _bundles.ContainsKey(path);
        }

        public void Retain(string path)
        {
            Bundle b;
            if (_bundles.TryGetValue(path, out b))
                b.markedframe = b.info.Life == EBundleLife.Immediate ? (Time.frameCount + ImmediateLifeLong) : 0;
        }

        /// <summary>
        /// A null iterator is ignored. Every cached wrapper is passed in dictionary order.
        /// </summary>
        public void Iterate(BundleCacheIteratorDelegate iterator)
        {
            if (iterator != null)
            {
                DictionaryView<string, Bundle>.Enumerator ator = _bundles.GetEnumerator();
                while (ator.MoveNext())
                {
                    var b = ator.Current.Value;
                    iterator(b);
                }
            }
        }

        /// <summary>
        /// Releases dependencies first, recursively, and returns only the result for the root
        /// bundle. A Normal bundle just loses one count and stays cached, which gives false. An
        /// Immediate bundle is only marked to expire soon, which gives true.
        /// </summary>
        public bool Unload(string path)
        {
            Bundle b;
            if (_bundles.TryGetValue(path, out b))
            {
                for (int i = 0; b.info.Dependencies != null && i < b.info.Dependencies.Count; ++i)
                    Unload(b.info.Dependencies[i].Path);

                return _cleaner.Unload(b);
            }

            return false;
        }

        // unload assetbundle no matter its reference count
        public void ForceUnload(string path)
        {
            Bundle b;
            if (_bundles.TryGetValue(path, out b))
            {
                // Dependencies only lose one count. They are not force-unloaded along with this
                // bundle.
                if (b.info.Dependencies != null)
                {
                    for (int i = 0; i < b.info.Dependencies.Count; ++i)
                        Unload(b.info.Dependencies[i].Path);
                }

                if (b.assetbundle != null)
                {
                    b.assetbundle.Unload(false);
                    b.assetbundle = null;
                }

                _bundles.Remove(path);
                _pool.Destroy(b);
            }
        }

        // directly unload assetbundle that is not too precious
        public void ImmediateUnload(string path, bool unloadAllLoadedObjects, bool canUnload)
        {
            Unload(path);

            if (!canUnload)
                return;

            Bundle b;
            if (_bundles.TryGetValue(path, out b))
            {
                // && binds before ||, so a Normal bundle goes only when no references remain,
                // while an Immediate bundle always goes.
                if (b.info.Life == EBundleLife.Normal && b.refcount <= 0 || b.info.Life == EBundleLife.Immediate)
                {
                    if (b.assetbundle != null)
                    {
                        b.assetbundle.Unload(unloadAllLoadedObjects);
                        b.assetbundle = null;
                    }

                    _bundles.Remove(path);
                    _pool.Destroy(b);
                }
            }
        }

        public void UnloadUnused(bool unloadImmediate, ListView<BundlePackInfo> bundleInUsing,
            Func<BundlePackInfo, bool> canUnload)
        {
            // Removes only the bundles that pass every filter, and leaves the rest cached.
            _cleaner.UnloadUnused(_bundles, unloadImmediate, bundleInUsing, canUnload);
        }

        public void Clear()
        {
            _cleaner.Clear(_bundles);
        }

        public void Update()
        {
            // Must be called regularly, because Immediate bundles are only released when this pass
            // runs.
            _cleaner.DelayUnload(_bundles);
        }
    }

    internal class BundleCleaner
    {
        /// <summary>
        /// Frames an unloaded Immediate bundle still stays cached. Unloading one at frame 600 makes
        /// it expire at frame 630.
        /// </summary>
        private const int ImmediateLifeShort = 30;
        private BundlePool _pool;
        private ResourceMonitor _monitor;
        private ListView<string> _unloading = new ListView<string>();

        public BundleCleaner(BundlePool pool, ResourceMonitor monitor)
        {
            _pool = pool;
            _monitor = monitor;
        }

        ~BundleCleaner()
        {
            _pool = null;
            _monitor = null;

            _unloading.Clear();
            _unloading = null;
        }

        public bool Unload(Bundle bundle)
        {
            if (bundle == null)
                return false;

            // Normal bundles can go negative through repeated calls, and everything at zero or
            // below counts as unused.
            if (bundle.info.Life == EBundleLife.Normal)
            {
                --bundle.refcount;
            }
            else if (bundle.info.Life == EBundleLife.Immediate)
            {
                bundle.markedframe = Time.frameCount + ImmediateLifeShort;    // * fps = part of one second
                return true;
            }

            return false;
        }

        public void UnloadUnused(DictionaryView<string, Bundle> cache, bool unloadImmediate,
            ListView<BundlePackInfo> bundleInUsing, Func<BundlePackInfo, bool> canUnload)
        {
            // Paths are collected and removed after the loop, so the dictionary is not changed
            // while its enumerator is walking it.
            _unloading.Clear();
            DictionaryView<string, Bundle>.Enumerator ator = cache.GetEnumerator();
            while (ator.MoveNext())
            {
                BundlePackInfo info = ator.Current.Value.info;

                // A Normal bundle with references left is always skipped. An Immediate bundle
                // passes only when unloadImmediate is set, and any other life value is always
                // skipped.
                if (info.Life != EBundleLife.Normal || ator.Current.Value.refcount > 0)
                {
                    if (!unloadImmediate || info.Life != EBundleLife.Immediate)
                        continue;
                }

                // Bundles still in use, or refused by the canUnload predicate, stay cached even
                // when their counts allow release.
                if (bundleInUsing != null && bundleInUsing.Contains(info))
                    continue;

                if (canUnload != null && !canUnload.Invoke(info))
                    continue;

                _unloading.Add(info.Path);

                if (ator.Current.Value.assetbundle != null)
                {
                    ator.Current.Value.assetbundle.Unload(false);
                    ator.Current.Value.assetbundle = null;
                }

                _pool.Destroy(ator.Current.Value);
            }

            for (int i = 0; i < _unloading.Count; ++i)
                cache.Remove(_unloading[i]);
        }

        public void DelayUnload(DictionaryView<string, Bundle> cache)
        {
            _unloading.Clear();
            int now = Time.frameCount;
            DictionaryView<string, Bundle>.Enumerator ator = cache.GetEnumerator();
            while (ator.MoveNext())
            {
                Bundle b = ator.Current.Value;
                if (null == b || null == b.info)
                {
                    Log.LogE("BundleCleaner - DelayUnload(): current bundle wrap object is null.");
                    continue;
                }
                
                // Only Immediate bundles whose expiry frame has been reached are released. At
                // frame 630, a bundle marked 630 goes and one marked 631 stays.
                if (b.info.Life != EBundleLife.Immediate || b.markedframe > now)
                    continue;

                _unloading.Add(b.info.Path);

                if (b.assetbundle != null)
                {
                    b.assetbundle.Unload(false);
                    b.assetbundle = null;
                }

                _pool.Destroy(b);
            }

            for (int i = 0; i < _unloading.Count; ++i)
                cache.Remove(_unloading[i]);

        }

        /// <summary>
        /// Releases every bundle whatever its count or life, and then empties the dictionary.
        /// </summary>
        public void Clear(DictionaryView<string, Bundle> cache)
        {
            DictionaryView<string, Bundle>.Enumerator ator = cache.GetEnumerator();
            while (ator.MoveNext())
            {
                Bundle b = ator.Current.Value;

                if (b.assetbundle != null)
                {
                    b.assetbundle.Unload(false);
                    b.assetbundle = null;
                }
                _pool.Destroy(b);
            }

            cache.Clear();
        }
    }

    /// <summary>
    /// Recycles Bundle wrappers. Create takes the last one returned, or makes a new one when the
    /// pool is empty.
    /// </summary>
    internal class BundlePool
    {
        private ListView<Bundle> _pool = new ListView<Bundle>();

        public BundlePool()
        {
        }

        ~BundlePool()
        {
            _pool.Clear();
        }

        public Bundle Create()
        {
            if (_pool.Count > 0)
            {
                Bundle b = _pool[_pool.Count - 1];
                _pool.RemoveAt(_pool.Count - 1);
                return b;
            }

            return new Bundle();
        }

        /// <summary>
        /// Resets every field before reuse, so a recycled wrapper starts with a count of 0 and no
        /// expiry. A wrapper that still holds an AssetBundle is logged and unloaded first.
        /// </summary>
        public void Destroy(Bundle bundle)
        {
            if (bundle == null)
                return;

            if (bundle.assetbundle != null)
            {
                Log.LogE("BundlePool - Destroy(): destroy bundle while its assetbundle is not null. path:{0}",
                    bundle.info.Path);
                bundle.assetbundle.Unload(false);
            }

            bundle.info = null;
            bundle.refcount = 0;
            bundle.markedframe = 0;
            bundle.assetbundle = null;
            _pool.Add(bundle);
        }
    }
}
