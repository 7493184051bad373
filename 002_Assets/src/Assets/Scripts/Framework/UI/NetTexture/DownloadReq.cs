/*
 * Keeps download request records for reuse. Create takes the most recently returned instance from
 * a shared static list, or allocates one when the list is empty, and then overwrites all eight of
 * its fields. Destroy pushes a request back onto that list.
 */
using UnityEngine;
using Assets.Plugins.Common;
using System.Threading;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    /// <summary>
    /// 下载请求队列
    /// </summary>
    public class DownloadReq
    {        
        public string   Url;
        public string   Key;
        public float    StartTime;
        public float    Timeout;        
        public bool     UseCache;
        public uint     CoroutineID;
        public bool     IsNonReadable = true;
        public int      ErrorTimes;

        private static readonly CMList<DownloadReq> s_pool 
            = new CMList<DownloadReq>(8);
        public static DownloadReq Create(string key, string url, float timeOut, bool useCache, bool nonReadable = true)
        {
            DownloadReq result;
            if (s_pool.Count > 0)
            {
                result = s_pool[s_pool.Count - 1];
                s_pool.RemoveAt(s_pool.Count - 1);
            }
            else
            {
                result = new DownloadReq();
            }
            result.Url              = url;
            result.Key              = key;
            result.Timeout          = timeOut;
            // StartTime, ErrorTimes and CoroutineID are zeroed so that a recycled request carries
            // no timing, retry or coroutine state from its earlier use.
            result.StartTime        = 0f;
            result.ErrorTimes       = 0;
            result.UseCache         = useCache;
            result.CoroutineID      = 0;
            result.IsNonReadable    = nonReadable;
            return result;
        }

        /// <summary>
        /// Fields are left as they are, so a caller must drop req after this call; the next Create
        /// may hand the same object out with new values.
        /// </summary>
        public static void Destroy(DownloadReq req)
        {
            s_pool.Add(req);
        }
    }
}
