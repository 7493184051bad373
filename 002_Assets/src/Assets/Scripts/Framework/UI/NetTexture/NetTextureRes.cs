/*
 * Holds one image fetched over the network as a pooled, reference-counted entry: Create takes an
 * instance from a static pool or builds one, and Destroy resets it and returns it to the pool.
 * Image data arrives either from a download, where the texture is already built, or from a local
 * file, whose bytes _parse decodes. Both paths end in _updateTexture, which notifies the
 * registered users and re-estimates memory use. Retain and Release track users and the reference
 * count, and the resource releases its texture when the count reaches zero. UpdateVaildState
 * expires entries by server time, and CompareTo ranks entries for memory clearing.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Network;
using System;
using System.IO;

using UnityEngine;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    /// <summary>
    /// 从网络获取的资源，会下载到本地
    /// </summary>
    public class NetTextureRes : IComparable
    {
        /// <summary>
        /// Users notified on failure, readiness or texture replacement; Retain appends without
        /// checking for duplicates, and Release removes one entry per call.
        /// </summary>
        private readonly CMList<INetTextureUser> _users = new CMList<INetTextureUser>(8);
        /// <summary>
        /// Set only by OnFileLoaded and used by _parse to size the non-GIF Texture2D.
        /// </summary>
        private int _textureWidth;
        private int _textureHeight;
        /// <summary>
        /// Static pool shared by all instances; Create takes from its end and Destroy appends to
        /// it.
        /// </summary>
        private static readonly CMList<NetTextureRes> s_pool = new CMList<NetTextureRes>(256);

        private NetTextureRes(
            string url,
            string key,
            bool useCache,
            float timeOut,
            int fileLifeTime,
            bool _preLoadProtect,
            bool nonReadable)
        {
            Url = url;
            Key = key;
            UseCache = useCache;
            TimeOut = timeOut;
            FileLifeTime = fileLifeTime;
            IsPreLoadProtect = _preLoadProtect;
            NonReadable = nonReadable;
        }

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="url"></param>
        /// <param name="key">如果是CDN的资源,可以设置同一个key，引用相同的资源</param>
        /// <param name="useCache">是否暂时本地缓存，仅以文件的形式存储</param>
        /// <param name="timeOut">超时时间</param>
        /// <param name="fileLifeTime">缓存时候，文件的有效时间</param>
        /// <param name="preLoad">预下载的话，不会自动销毁</param>
        /// <param name="nonReadable">是否关闭Read模式,提升效率</param>
        public static NetTextureRes Create(
            string url,
            string key,
            bool useCache,
            float timeOut,
            int fileLifeTime,
            bool preLoad,
            bool nonReadable)
        {
            NetTextureRes res = null;
            // A pooled instance gets only these seven values; its other fields keep what reset()
            // gave them, e.g. State NotExistOrError, Texture null, RefCount 0.
            if (s_pool.Count > 0)
            {
                res = s_pool[s_pool.Count - 1];
                s_pool.RemoveAt(s_pool.Count - 1);
                res.Url = url;
                res.Key = key;
                res.UseCache = useCache;
                res.TimeOut = timeOut;
                res.FileLifeTime = fileLifeTime;
                res.IsPreLoadProtect = preLoad;
                res.NonReadable = nonReadable;
            }
            else
            {
                res =
                    new NetTextureRes(
                        url,
                        key,
                        useCache,
                        timeOut,
                        fileLifeTime,
                        preLoad,
                        nonReadable);
            }
            return res;
        }

        public static void Destroy(NetTextureRes res)
        {
            // reset only drops the Texture reference; the Unity object is freed only by Destory or
            // by a later _updateTexture.
            res.reset();
            s_pool.Add(res);
        }

        private void reset()
        {
            _users.Clear();

            Url = null;
            Key = null;
            UseCache = false;
            State = NetTextureResState.NotExistOrError;
            Texture = null;
            Bytes = null;
            TimeOut = 0;
            ImageType = PictureType.Max;
            Frequency = 0;
            RefCount = 0;
            FileLifeTime = 1;
            IsPreLoadProtect = false;
            TextureMemeorySize = 0;
            NonReadable = true;
        }

        #region info
        public string Url
        {
            get;
            private set;
        }

        public string Key
        {
            get;
            private set;
        }

        public int FileLifeTime
        {
            get;
            private set;
        }

        /// <summary>
        /// Written by download completion, file parsing, Release at zero references and cache
        /// expiry.
        /// </summary>
        public NetTextureResState State;

        //数据
        public Texture2D Texture
        {
            get;
            private set;
        }

        public bool IsReady
        {
            get { return State == NetTextureResState.Ready; }
        }

        /// <summary>
        /// Encoded image bytes; _parse decodes them and Release clears them when the last reference
        /// goes.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                return bytes;
            }
            set
            {
                bytes = value;
            }
        }

        public float TimeOut
        {
            get;
            set;
        }

        public bool UseCache
        {
            get;
            private set;
        }

        public bool NonReadable
        {
            get;
            private set;
        }

        public uint CustomID
        {
            get;
            set;
        }

        public int TextureMemeorySize
        {
            get;
            private set;
        }
        #endregion

        #region 数据获取处理
        public void OnDownloadCompleted(bool succeeded, Texture2D texture2D, byte[] bytes, PictureType imageType)
        {
            // On failure, users get OnLoadFail while Texture and Bytes keep their previous values.
            if (!succeeded)
            {
                State = NetTextureResState.NotExistOrError;
                for (int i = 0; i < _users.Count; ++i)
                {
                    _users[i].OnLoadFail(this);
                }
            }
            else
            {
                Bytes = bytes;
                State = NetTextureResState.Ready;
                ImageType = imageType;
                // Stamps the current server seconds so UpdateVaildState measures age from this
                // download.
                LastModifyTime = DateTimeService.GetInstance().CurrentServerSec;
                _updateTexture(texture2D);
            }
        }

        public void OnFileLoaded(byte[] bytes, int width, int height, PictureType imageType, ulong modifyTime)
        {
            Bytes = bytes;
            ImageType = imageType;
            _textureWidth = width;
            _textureHeight = height;
            // Takes the file's own modify time rather than now, so the age of a cached file
            // carries into the expiry check.
            LastModifyTime = modifyTime;
            // If parsing yields no texture, State becomes NotExistOrError and users are not
            // notified.
            _parse();
        }

        private void _updateTexture(Texture2D texture2d)
        {
            Texture2D lastTexture = Texture;
            Texture = texture2d;
            for (int i = 0; i < _users.Count; ++i)
            {
                // The first texture raises OnNetTextureReady and any replacement raises
                // OnTextureUpdate.
                if (lastTexture != null)
                {
                    _users[i].OnTextureUpdate(this);
                }
                else
                {
                    _users[i].OnNetTextureReady(this);
                }
            }

            //free Old Texture
            if (lastTexture != null)
            {
                // The old texture is destroyed only after every user is notified, so users can
                // move to the new texture first.
                UnityEngine.Object.Destroy(lastTexture);
            }
            _updateSizeInfo();
        }

        private void _updateSizeInfo()
        {
            //计算内存占用
            if (Texture != null)
            {
                // Estimated bytes per pixel; any format not listed, compressed ones included,
                // counts as 8.
                int size = 0;
                var format = Texture.format;
                switch (format)
                {
                    case TextureFormat.ARGB32:
                    case TextureFormat.BGRA32:
                        size = 4;
                        break;
                    case TextureFormat.RGB24:
                        size = 3;
                        break;
                    case TextureFormat.Alpha8:
                        size = 1;
                        break;
                    case TextureFormat.ARGB4444:
                    case TextureFormat.RGB565:
                        size = 2;
                        break;
                    default:
                        size = 8;
                        break;
                }
                // Example: a 256x256 ARGB32 texture gives 4*256*256 = 262144.
                TextureMemeorySize = size * Texture.height * Texture.width;

                //mipmap总共占用
                float curLevelMult = 1.0f;
                // Each level adds the running total times a factor that shrinks by 4 per level;
                // with 3 mip levels, 262144 grows by 65536 to 327680, then by 20480 to 348160.
                for (int i = 1; i < Texture.mipmapCount; ++i)
                {
                    curLevelMult *= 0.25f;
                    TextureMemeorySize += (int)(TextureMemeorySize * curLevelMult);
                }

                //是否可读
                bool isReadable = true;
                try
                {
                    // GetPixel throws on a non-readable texture, so the call serves as a
                    // readability probe.
                    Texture.GetPixel(0, 0);
                }
                catch (Exception)
                {
                    isReadable = false;
                }
                if (isReadable)
                {
                    //可读的话，会占用两倍
                    TextureMemeorySize *= 2;
                }
            }
            else
            {
                // A missing texture counts as the largest possible size, so it sorts last when
                // RefCount and Frequency tie in CompareTo.
                TextureMemeorySize = int.MaxValue;
            }
        }

        private void _parse()
        {
            Texture2D t = null;
            // GIFs are decoded from a MemoryStream by GifHelper; other types are loaded by
            // LoadImage into an ARGB32 texture without mipmaps.
            if (ImageType == PictureType.Gif)
            {
                Stream stream = new MemoryStream(Bytes);
                if (stream != null)
                {
                    t = GifHelper.GifToTexture(stream);
                }
            }
            else
            {
                t = new Texture2D(_textureWidth, _textureHeight, TextureFormat.ARGB32, false);
                t.LoadImage(Bytes);
            }

            // Only the GIF path can leave t null here.
            if (t == null)
            {
                State = NetTextureResState.NotExistOrError;
                return;
            }
            State = NetTextureResState.Ready;
            _updateTexture(t);
        }
        #endregion

        #region User关联
        public void Release(INetTextureUser user)
        {
            // The count is clamped at zero, so extra releases do not drive it negative.
            RefCount--;
            if (RefCount < 0)
            {
                RefCount = 0;
            }
            // At zero references the state, frequency and bytes are cleared and the texture object
            // is destroyed, while the Texture property keeps its reference.
            if (RefCount == 0)
            {
                State = NetTextureResState.NotExistOrError;
                Frequency = 0;
                Bytes = null;
                Destory();
            }

            // The user is removed even when references remain; if it was not registered, the key
            // and URL are logged as an error.
            if (!_users.Remove(user))
            {
                Log.LogE("Release dupplect: {0} url: {1}", Key, Url);
            }
        }

        public void Retain(INetTextureUser user)
        {
            // Frequency counts every Retain and is cleared only when the reference count reaches
            // zero.
            RefCount++;
            Frequency++;
            // A second concurrent user drops preload protection, so the protection lasts only
            // while there is at most one holder.
            if (RefCount > 1)
            {
                IsPreLoadProtect = false;
            }
            _users.Add(user);
        }

        public void Destory()
        {
            if (Texture != null)
            {
                UnityEngine.Object.Destroy(Texture);
            }
        }
        #endregion

        public void UpdateVaildState(ulong maxCacheTime)
        {
            // Only ready entries without preload protection can expire.
            if (State != NetTextureResState.Ready)
            {
                return;
            }

            if (IsPreLoadProtect)
            {
                return;
            }

            //有效期判断
            if (DateTimeService.GetInstance().CurrentServerSec - LastModifyTime >= maxCacheTime)
            {
                Log.LogD("NetTexture缓存失效, url: {0}", Url);
                State = NetTextureResState.NotExistOrError;
            }
        }

        #region 内存清除与缓存管理策略
        private byte[] bytes;

        /// <summary>
        /// 访问频次
        /// </summary>
        public int Frequency { get; private set; }

        /// <summary>
        /// 引用计数
        /// </summary>
        public int RefCount { get; private set; }

        /// <summary>
        /// 图片类型
        /// </summary>
        public PictureType ImageType { get; private set; }

        /// <summary>
        /// 最后一次更新时间
        /// </summary>
        public ulong LastModifyTime { get; private set; }

        /// <summary>
        /// 预更新状态,只有在这个状态为假的时候
        /// 才会进入内存回收（也就是预加载的资源不会被回收）
        /// </summary>
        public bool IsPreLoadProtect
        {
            get;
            private set;
        }

        public void CancelPreloadProtect()
        {
            IsPreLoadProtect = false;
        }

        /// <summary>
        /// 指定内存清除的策略
        /// 基于引用数、访问频次和内存占用来联合比较，决定谁先被清除出去
        /// </summary>
        public int CompareTo(object obj)
        {
            // An argument that is not a NetTextureRes, null included, ranks after this entry.
            NetTextureRes target = obj as NetTextureRes;
            if (target == null)
            {
                return -1;
            }

            // In an ascending sort, protected entries come first, then higher RefCount, then
            // higher Frequency, then smaller TextureMemeorySize.
            if (IsPreLoadProtect != target.IsPreLoadProtect)
            {
                return IsPreLoadProtect ? -1 : 1;
            }

            //首先根据当前有几个用户在用
            if (this.RefCount > target.RefCount)
            {
                return -1;
            }
            else if (this.RefCount == target.RefCount)
            {
                //如果用户数量相同，则进行频次比较
                if (this.Frequency > target.Frequency)
                {
                    return -1;
                }
                else if (this.Frequency == target.Frequency)
                {
                    //频次相同则比较占用空间大小
                    if (this.TextureMemeorySize < target.TextureMemeorySize)
                    {
                        return -1;
                    }
                    else if (this.TextureMemeorySize == target.TextureMemeorySize)
                    {
                        // Equal on all four keys means equal rank.
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 1;
            }
        }
        #endregion
    }
}
