/*
 * Loads textures from URLs for UI users, either through NetTextureCache or as one-off downloads,
 * and routes downloader results back to the right NetTextureRes. Cached requests are looked up in
 * the cache and downloaded only when the entry comes back Missed, either at once or after the
 * cache's file-load callback. Uncached requests get a fresh NetTextureRes that waits in
 * _nonCacheDownloadingList until its download finishes or it is unloaded. Initialize must run
 * before loading, since it installs both completion callbacks. A finished download is matched back
 * by cache key or by URL and handed to the resource, and successful cached results also go to the
 * cache.
 */
using System;
using Assets.Plugins.Common;
using Assets.Plugins.Common.CNS;
using Assets.Plugins.Common.CNS.Information;
using Assets.Plugins.Common.CNS.Leak;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    public class NetTextureService : Singleton<NetTextureService>
    {
        private readonly NetTextureCache _cache;
        private readonly NetTextureDownloader _downloader;
        /// <summary>
        /// Uncached resources whose download has been requested; onDownloadCompleted finds an entry
        /// here by URL and removes it, and UnloadTexture removes it by reference.
        /// </summary>
        private readonly CMList<NetTextureRes> _nonCacheDownloadingList;

        public NetTextureService()
        {
            _cache = new NetTextureCache();
            _downloader = new NetTextureDownloader();
            _nonCacheDownloadingList = new CMList<NetTextureRes>();
        }

        public int GetMemeorySize()
        {
            return _cache.CalcMemorySize();
        }

        public override bool Initialize()
        {
            // onCacheFileLoaded starts a download for cache entries that are still Missed after
            // their file load.
            _cache.Initialize(onCacheFileLoaded);
            _downloader.Initialize();
            // Without this callback, finished downloads would never reach any NetTextureRes.
            _downloader._onCompleted = onDownloadCompleted;

            CNSPrintInfoHelper.printNetTextureCacheMemoryUse = new PrintNetTextureInfoHelper();
            return true;
        }

        public override void Uninitialize()
        {
            _cache.Uninitialize();
            _downloader.Uninitialize();
        }

        /// <summary>
        /// Returns the resource at once, possibly not yet ready, and retains the user in both
        /// branches, so each call is balanced by UnloadTexture(res, user). timeOut is passed only
        /// when creating an uncached resource; the cache path does not receive it here.
        /// </summary>
        public NetTextureRes LoadTexture(string url, INetTextureUser user, bool useCache, float timeOut, int fileLifeTime, bool nonReadable)
        {
            NetTextureRes res;
            if (useCache)
            {
                res = _cache.GetCache(url, fileLifeTime, false, nonReadable);
                if (res.State == NetTextureResState.Missed)
                {
                    addToDownload(res);
                }
            }
            else
            {
                res = NetTextureRes.Create(url, null, false, timeOut, 1, false, nonReadable);  //不使用缓存，则每次创建一个新的NetTextureRes，使引用计数与Texture对应
                // ReSharper disable once InconsistentlySynchronizedField
                _nonCacheDownloadingList.Add(res);
                addToDownload(res);
            }

            res.Retain(user);

            return res;
        }

        public void PreLoadTexture(string url, int fileLifeTime)
        {
            // Preloading retains no user, so the entry is only warmed, not held.
            var res = _cache.GetCache(url, fileLifeTime, true, true);
            if (res.State == NetTextureResState.Missed)
            {
                addToDownload(res);
            }
        }

        /// <summary>
        /// The cache branch destroys the cached entry for the URL; the non-cache branch only
        /// cancels the download and leaves any resource in _nonCacheDownloadingList.
        /// </summary>
        public void UnloadTexture(string url, bool useCache)
        {
            if (useCache)
            {
                _cache.DestroyNetTexture(url);
            }
            else
            {
                CancelDownload(url, false);
            }
        }

        public void UnloadTexture(NetTextureRes res, INetTextureUser user)
        {
            res.Release(user);
            // An uncached resource belongs to a single LoadTexture call, so once its user is
            // released it is cancelled if still downloading, dropped from the pending list and
            // destroyed.
            if (!res.UseCache)
            {
                if (res.State == NetTextureResState.Downloading)
                {
                    CancelDownload(res.Url, false);
                }
                for (var i = 0; i < _nonCacheDownloadingList.Count; i++)
                {
                    if (_nonCacheDownloadingList[i] != res)
                        continue;
                    // ReSharper disable once InconsistentlySynchronizedField
                    _nonCacheDownloadingList.RemoveAt(i);
                    break;
                }
                NetTextureRes.Destroy(res);
            }
        }

        public void addToDownload(NetTextureRes res)
        {
            // State becomes Downloading right after the request, which is the state UnloadTexture
            // checks before cancelling.
            _downloader.RequestDownload(res.Url, res.Key, res.TimeOut, res.UseCache, res.NonReadable);
            res.State = NetTextureResState.Downloading;
        }

        public void CancelDownload(string url, bool useCache)
        {
            _downloader.CancelDownload(url, useCache);
        }

        private void onCacheFileLoaded(NetTextureRes res)
        {
            if (res.State == NetTextureResState.Missed)
            {
                addToDownload(res);
            }
        }

        private void onDownloadCompleted(DownloadReq req, bool succeed, PictureType pictureType, UnityEngine.Texture2D texture2D, byte[] bytes)
        {
            NetTextureRes res = null;
            if (req.UseCache)
            {
                res = _cache.GetCacheByKey(req.Key);
            }
            else
            {
                // Uncached requests have no cache entry, so they are matched by URL with ordinal
                // comparison; when several pending resources share a URL, the first one in the
                // list takes this result.
                for (var i = 0; i < _nonCacheDownloadingList.Count; i++)
                {
                    if (_nonCacheDownloadingList[i] == null)
                        continue;
                    if (_nonCacheDownloadingList[i].Url == null)
                        continue;
                    if (!_nonCacheDownloadingList[i].Url.Equals(req.Url, StringComparison.Ordinal))
                        continue;
                    res = _nonCacheDownloadingList[i];
                    // ReSharper disable once InconsistentlySynchronizedField
                    _nonCacheDownloadingList.RemoveAt(i);
                    break;
                }
            }
            // No matching resource, for example because it was unloaded before completion: only a
            // custom report is made and the texture is not delivered.
            if (res == null)
            {
                ApolloReportor.AddCustomMessage("NetTexture", "ErrorCode", "1");
                return;
            }
            res.OnDownloadCompleted(succeed, texture2D, bytes, pictureType);
            // Failed downloads still reach the resource so it can notify its users, but only
            // successful cached ones update the cache.
            if (succeed && res.UseCache)
            {
                _cache.OnDownloadCompleted(res);
            }
        }
    }
}
