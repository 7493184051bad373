/*
 * Queues network image downloads and runs at most two at a time as tagged global coroutines.
 * Callers add requests with RequestDownload, and the frame schedule set up in Initialize calls
 * OnScheduleHandle. That handler times out stalled downloads, then moves queued requests into free
 * slots through checkAndStartDownload. Each coroutine fetches with WWW, decodes a GIF or ordinary
 * texture, and reports through onCompleted. onCompleted requeues failures for retry and raises
 * _onCompleted on success or once retries run out, so nothing starts unless Initialize has
 * registered the schedule.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.ScheduleService;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    using CoroutinesService = Assets.Scripts.Framework.CoroutinesService.CoroutinesService;
    public class NetTextureDownloader : IScheduleHandler
    {
        private const int MAX_DOWNLOAD_NUM = 2; //最大同时下载数
        /// <summary>
        /// Requests are taken from the front, so downloads start in the order they were requested,
        /// with retried failures going to the back.
        /// </summary>
        private readonly CMList<DownloadReq> _waitingQuene = new CMList<DownloadReq>(); //等待下载队列
        private readonly CMList<DownloadReq> _downloadingList = new CMList<DownloadReq>(MAX_DOWNLOAD_NUM); //正在下载队列
        /// <summary>
        /// Raised only with a final outcome: success, or failure after the retry limit;
        /// intermediate failures never reach it.
        /// </summary>
        public Action<DownloadReq, bool, PictureType, Texture2D, byte[]> _onCompleted;

        public bool Initialize()
        {
            // Registers this handler so OnScheduleHandle runs on the frame schedule; without it
            // queued requests never start.
            this.AddFrame(3);
            return true;
        }

        public void Uninitialize()
        {
            // Stopping by tag halts every running download coroutine, so their onCompleted never
            // runs.
            MonoSingleton<CoroutinesService>.GetInstance().StopAllGlobalCoroutinesWithTag("NetTexureDownload");
            _waitingQuene.Clear();
            this.RemoveFrame();
        }

        public void RequestDownload(string url, string key, float timeOut, bool useCache, bool nonReadable)
        {
            //检查等待队列，发现相同请求时重置其错误次数
            var count = _waitingQuene.Count;
            // Matching waiting entries get a fresh retry budget, but a new request is still
            // appended below, so the same url can be queued more than once.
            for (var i = 0; i < count; i++)
            {
                var req = _waitingQuene[i];
                if (req.Url.Equals(url, StringComparison.Ordinal) && useCache == req.UseCache)
                {
                    _waitingQuene[i].ErrorTimes = 0;
                }
            }

            var downloadReq = DownloadReq.Create(key, url, timeOut, useCache, nonReadable);

            addToWaitingQuene(downloadReq);
        }

        public void CancelDownload(string url, bool useCache)
        {
            // Walks backwards so RemoveAt does not shift an unvisited entry into the current
            // index.
            for (var i = _waitingQuene.Count - 1; i > -1; i--)
            {
                var req = _waitingQuene[i];
                if (req == null)
                {
                    continue;
                }

                if (req.Url.Equals(url, StringComparison.Ordinal) && useCache == req.UseCache)
                {
                    DownloadReq.Destroy(_waitingQuene[i]);
                    _waitingQuene.RemoveAt(i);
                }
            }

            for (var i = 0; i < _downloadingList.Count; i++)
            {
                var req = _downloadingList[i];
                if (req.Url.Equals(url, StringComparison.Ordinal) && useCache == req.UseCache)
                {
                    // The coroutine is stopped before the request is destroyed so its completion
                    // path cannot run later; the break means only the first matching active
                    // download is cancelled.
                    MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(req.CoroutineID);
                    _downloadingList.RemoveAt(i);
                    DownloadReq.Destroy(req);
                    break;
                }
            }
        }

        private void addToWaitingQuene(DownloadReq req)
        {
            _waitingQuene.Add(req);
        }

        private void checkAndStartDownload()
        {
            while (_waitingQuene.Count > 0 && _downloadingList.Count < MAX_DOWNLOAD_NUM)
            {
                var nextReq = _waitingQuene[0];
                _waitingQuene.RemoveAt(0);
                // A null entry ends this pass; any requests left are picked up on the next
                // schedule call.
                if (nextReq == null)
                {
                    return;
                }

                nextReq.CoroutineID = MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutineWithTag("NetTexureDownload", downloadImage(nextReq));
                _downloadingList.Add(nextReq);
            }
        }

        private void onCompleted(DownloadReq req, bool succeed, PictureType picType, Texture2D texture2D, byte[] bytes)
        {
            _downloadingList.Remove(req);
            if (!succeed)
            {
                // Failures are retried by requeueing until the count passes 10: the first ten
                // failures requeue, the eleventh ends in a failure callback with PictureType.Max.
                req.ErrorTimes++;
                if (req.ErrorTimes > 10)
                {
                    DownloadReq.Destroy(req);
                    if (_onCompleted != null)
                    {
                        _onCompleted(req, false, PictureType.Max, null, null);
                    }
                }
                else
                {
                    addToWaitingQuene(req);
                }
            }
            else
            {
                if (_onCompleted != null)
                {
                    _onCompleted(req, succeed, picType, texture2D, bytes);
                }
                DownloadReq.Destroy(req);
            }
        }

        private IEnumerator downloadImage(DownloadReq req)
        {
            Log.LogD("开始下载 downloadImage: {0} url: {1}", req.Key, req.Url);
            var url = req.Url;
            // A random number is appended only when the url already has a query string, e.g. a
            // path ending in ?x=1 becomes ?x=1&tiemstamp=-42; urls without ? are fetched
            // unchanged.
            if (req.Url.Contains("?"))
            {
                url = string.Format("{0}&tiemstamp={1}", req.Url, UnityEngine.Random.Range(int.MinValue, int.MaxValue));
            }

            var www = new WWW(url);
            // StartTime is what OnScheduleHandle compares against Timeout.
            req.StartTime = Time.realtimeSinceStartup;
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                reportWWWError(www.error);
                Log.LogE("NetTexture download error! error: {0} url: {1}", www.error, req.Url);
                www.Dispose();
                onCompleted(req, false, PictureType.Max, null, null);
                yield break;
            }

            string type = null;
            try
            {
                // The header lookup uses the exact key CONTENT-TYPE; if it is absent, type stays
                // null and the image is treated as Normal.
                www.responseHeaders.TryGetValue("CONTENT-TYPE", out type);               
            }
            catch (Exception e)
            {
                www.Dispose();
                onCompleted(req, false, PictureType.Max, null, null);
                yield break;
            }


            var picType = string.Equals(type, "image/gif", StringComparison.OrdinalIgnoreCase) ? PictureType.Gif : PictureType.Normal;
            Texture2D texture2D = null;

            if (picType == PictureType.Gif)
            {
                using (var stream = new MemoryStream(www.bytes))
                {
                    try
                    {
                        // A GIF that fails to decode leaves texture2D null, which is handled below
                        // as a failure.
                        texture2D = GifHelper.GifToTexture(stream);
                    }
                    catch (Exception e)
                    {
                        texture2D = null;
                    }
                }
            }
            else
            {
                if (req.IsNonReadable)
                {
                    texture2D = www.textureNonReadable;
                }
                else
                {
                    texture2D = www.texture;
                }

            }

            if (texture2D == null)
            {
                ApolloReportor.AddCustomMessage("NetTexture", "ErrorCode", "3");
                Log.LogE("texture2D null");
                www.Dispose();
                onCompleted(req, false, PictureType.Max, null, null);
                yield break;
            }

            // Exceptions thrown from the success path, including the caller's callback, are
            // swallowed so the WWW is still disposed.
            try
            {
                onCompleted(req, true, picType, texture2D, www.bytes);
            }
            catch (Exception e)
            {
            }
            www.Dispose();
        }

        private static void reportWWWError(string error)
        {
            var type = "other";
            // Only these three exact messages get their own tag; any other text, even a slight
            // variation, is reported as other.
            if (error.Equals("14094410:SSL routines:SSL3_READ_BYTES:sslv3 alert handshake failure", StringComparison.Ordinal))
            {
                type = "sslv3AlertHandshakeFailure_1";
            }

            if (error.Equals("503 Service Unavailable", StringComparison.Ordinal))
            {
                type = "503";
            }

            if (error.Equals("SSL connection timeout", StringComparison.Ordinal))
            {
                type = "SSLConnectionTimeout";
            }

            ApolloReportor.AddCustomMessage("NetTexture", "DownloadError", type);
        }

        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            for (var i = 0; i < _downloadingList.Count; i++)
            {
                var req = _downloadingList[i];
                // Only the first timed-out download is handled per call because of the break;
                // others wait for later calls. The timeout goes through onCompleted, so it counts
                // as a failure and is requeued.
                if (Time.realtimeSinceStartup - req.StartTime > req.Timeout)
                {
                    MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(req.CoroutineID);
                    _downloadingList.RemoveAt(i);
                    onCompleted(req, false, PictureType.Max, null, null);
                    break;
                }
            }

            // Runs after the timeout check so a slot freed by a timeout can be refilled in the
            // same call.
            checkAndStartDownload();
        }
    }
}
