/*
 * Keeps network textures in memory, keyed by the MD5 of their URL, and backs them with a file
 * cache. GetCache returns an existing entry, or creates one, retains it and asks the file cache to
 * load it. The file cache reports back through OnFileLoaded, which fills the entry and passes it
 * to the callback given to Initialize. OnDownloadCompleted writes freshly downloaded bytes to the
 * file cache. When total texture memory exceeds MaxCacheSize as a new entry is made, clearWhenFull
 * evicts entries from the end of the sorted list toward DEFAULT_CACHE_SIZE.
 */
using System;
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    // 1、缓存文件
    // 2、缓存NetTextureRes
    // 3、管理更新、超期删除
    // 4、比较NetTextureRes的使用时间
    public class NetTextureCache : INetTextureUser
    {
        /// <summary>
        /// Eviction stops once memory is at or below this 4 MiB. Trimming only starts above
        /// MaxCacheSize (5 MiB), which is public and can be changed at runtime.
        /// </summary>
        private const int DEFAULT_CACHE_SIZE = 4 * 1024 * 1024;
        public static int MaxCacheSize      = 5 * 1024 * 1024;
        NetTextureFileCache _fileCache      = new NetTextureFileCache();        
        private DictionaryView<string, NetTextureRes> _cache    
            = new DictionaryView<string, NetTextureRes>(StringComparer.Ordinal);
        /// <summary>
        /// Holds the same entries as _cache, for summing memory and for sorted eviction, so every
        /// add and remove must update both collections.
        /// </summary>
        ListView<NetTextureRes> _cacheList  = new ListView<NetTextureRes>();
        Action<NetTextureRes> _cacheFileLoadedCallback;

        /// <summary>
        /// Walks every entry on each call, so the cost grows with the number of cached textures.
        /// </summary>
        public int CalcMemorySize()
        {
            int result = 0;
            for (int i = 0; i < _cacheList.Count; ++i)
            {
                result += _cacheList[i].TextureMemeorySize;
            }
            return result;
        }

        /// <summary>
        /// Must run before any GetCache call, because OnFileLoaded invokes the stored callback
        /// directly.
        /// </summary>
        public void Initialize(Action<NetTextureRes> cacheFileLoadedCallback)
        {
            _fileCache.Initialize(OnFileLoaded);
            _cacheFileLoadedCallback = cacheFileLoadedCallback;
        }

        /// <summary>
        /// Calls Destory on each entry directly rather than going through destroyNetTexture, so no
        /// downloads are cancelled and no entry is passed to NetTextureRes.Destroy.
        /// </summary>
        public void Uninitialize()
        {
            _fileCache.Uninitialize();

            for (int i = 0; i < _cacheList.Count; ++i)
            {
                _cacheList[i].Destory();
            }
            _cacheList.Clear();
            _cache.Clear();
        }

        public NetTextureRes GetCache(
              string url
            , int fileLifeTime
            , bool isPreload
            , bool nonReadable)
        {
            NetTextureRes result;
            // The same URL always yields the same key, and so maps to the same entry and cache
            // file.
            string md5 = FileManager.GetMd5(url);
            if (_cache.TryGetValue(md5, out result))
            {
                result.UpdateVaildState(172800ul);
                _fileCache.AddCacheFileUseCount(md5);
                return result;
            }

            // Eviction runs before the new entry is added, so the new entry is never a candidate
            // in this call.
            int memorySize = CalcMemorySize();
            if (memorySize > MaxCacheSize)
            {
                clearWhenFull(memorySize);
            }

            result = NetTextureRes.Create(url, md5, true, 5f, fileLifeTime, isPreload, nonReadable);
            // The cache holds a reference of its own, which is why clearWhenFull treats a RefCount
            // above 1 as use by someone else.
            result.Retain(this);
            _cache.Add(md5, result);
            _cacheList.Add(result);
            // Loading is the state OnFileLoaded checks before it fills the texture.
            result.State = _fileCache.ReqCacheFile(result.Key)
                ? NetTextureResState.Loading : NetTextureResState.Missed;         // 使用顺序：Retain => ReqCacheFile => AddCacheFileUseCount
            _fileCache.AddCacheFileUseCount(md5);

            return result;
        }

        public NetTextureRes GetCacheByKey(string key)
        {
            NetTextureRes result;
            if (_cache.TryGetValue(key, out result))
            {
                result.UpdateVaildState(172800ul);
                _fileCache.AddCacheFileUseCount(key);
                return result;
            }
            return null;
        }

        public void OnDownloadCompleted(NetTextureRes res)
        {
            // Both checks return without saving: an empty key cannot name a file, and a key
            // missing from _cache was never added or has been removed.
            if (string.IsNullOrEmpty(res.Key))
            {
                Log.LogE("NetTextureCache.SaveFile: res.key empty! url: {0}", res.Url);
                return;
            }

            if (!_cache.ContainsKey(res.Key))
            {
                Log.LogE("NetTextureCache.SaveFile: res not exist! url: {0} useCache: {1}", res.Url, res.UseCache);
                return;
            }

            // Texture must be non-null here because its size is read. Bytes is cleared afterwards
            // so the entry no longer holds the raw download.
            _fileCache.AddCacheFile(res.Key, res.Texture.width, res.Texture.height, res.ImageType, res.Bytes, res.FileLifeTime);
            res.Bytes = null;
        }

        public void OnFileLoaded(string key, string error, byte[] bytes, NetTextureFileCache.CacheFileInfo cacheFileInfo)
        {
            NetTextureRes res;
            // Entries removed while their file was loading are ignored.
            if (!_cache.TryGetValue(key, out res))
            {
                return;
            }

            // On success the texture is filled only if the entry is still Loading, but the
            // callback fires either way. An error, null bytes or null info marks the entry
            // NotExistOrError.
            if (string.IsNullOrEmpty(error) && bytes != null && cacheFileInfo != null)
            {
                if (res.State == NetTextureResState.Loading)
                {
                    int texWidth    = cacheFileInfo.TextureWidth;
                    int texHeight   = cacheFileInfo.TextureHeight;
                    PictureType type  = cacheFileInfo.Type;
                    ulong lastModifyTime = cacheFileInfo.LastModifyTime;
                    res.OnFileLoaded(bytes, texWidth, texHeight, type, lastModifyTime);
                }
                _cacheFileLoadedCallback(res);
            }
            else
            {
                res.State = NetTextureResState.NotExistOrError;
                _cacheFileLoadedCallback(res);
            }
        }

        /// <summary>
        /// Example: with 5.5 MiB in use, entries are taken from the end of the sorted list until
        /// the total is at most 4 MiB. An end entry with RefCount above 1 stops the walk. A
        /// preload-protected entry loses its protection and is skipped this time, so it can go on a
        /// later trim.
        /// </summary>
        void clearWhenFull(int memorySize)
        {
            _cacheList.Sort();
            int releasedSize = 0;
            int i = _cacheList.Count;
            while (memorySize > DEFAULT_CACHE_SIZE && i > 0)
            {
                i--;
                NetTextureRes res = _cacheList[i];
                if (res.RefCount > 1)
                {
                    break;
                }

                if (res.IsPreLoadProtect)
                {
                    res.CancelPreloadProtect();
                    continue;
                }

                _cache.Remove(res.Key);
                _cacheList.RemoveAt(i);
                memorySize -= res.TextureMemeorySize;
                releasedSize += res.TextureMemeorySize;
                destroyNetTexture(res);
            }
        }

        /// <summary>
        /// Same teardown as eviction, but chosen by URL and regardless of RefCount or preload
        /// protection. Unknown URLs are ignored.
        /// </summary>
        public void DestroyNetTexture(string url)
        {
            string key = FileManager.GetMd5(url);
            NetTextureRes res = null;
            if (!_cache.TryGetValue(key, out res))
            {
                return;
            }
            _cacheList.Remove(res);
            _cache.Remove(res.Key);
            destroyNetTexture(res);
        }

        void destroyNetTexture(NetTextureRes res)
        {
            // Order: drop the cache's own reference, cancel any pending download for the URL, then
            // hand the entry to NetTextureRes.Destroy.
            res.Release(this);
            Singleton<NetTextureService>.GetInstance().CancelDownload(res.Url, true);
            NetTextureRes.Destroy(res);
        }

        /// <summary>
        /// All three bodies are empty, so notifications sent to the cache as a reference holder
        /// have no effect.
        /// </summary>
        public void OnNetTextureReady(NetTextureRes res)
        {
        }

        public void OnTextureUpdate(NetTextureRes res)
        {
        }

        public void OnLoadFail(NetTextureRes res)
        {
        }
    }
}
