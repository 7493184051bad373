/*
 * Gives callers a callback-based way to load a net texture. StartLoad asks NetTextureService for
 * the texture with this object as the user; if it is ready, the callback runs at once, otherwise
 * the callback is stored under a fresh numeric ID that is written into the resource's CustomID.
 * The INetTextureUser notifications look up that ID, call the callback once with success or
 * failure, and drop the entry. IDs come from a bounded range, and 0 means no free ID was found.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using XLua;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    [Hotfix]
    public class NetTextureLoader : Singleton<NetTextureLoader>, INetTextureUser
    {
        /// <summary>
        /// One pending load: the caller's object, its callback, and the resource whose Texture is
        /// passed on.
        /// </summary>
        private class NetTextureLoaderData
        {
            public object callbackObj;
            public CallbackDelegate callback;
            public NetTextureRes res;
        }

        /// <summary>
        /// Pending loads keyed by the ID stored in the resource's CustomID; an entry is removed
        /// once its callback runs.
        /// </summary>
        private DictionaryView<uint, NetTextureLoaderData> _dictDatas;
        private uint _curCustomID;
        /// <summary>
        /// Upper bound for IDs, and therefore also for the number of pending loads.
        /// </summary>
        private uint _maxCustomID;

        public NetTextureLoader()
        {
            _dictDatas = new DictionaryView<uint, NetTextureLoaderData>();
            _maxCustomID = 10000;
        }

        public override bool Initialize()
        {
            return true;
        }

        public override void Uninitialize()
        {
        }

        /// <summary>
        /// Starting from 0 the first ID is 1; from 10000 it resets to 1 and adds one, giving 2, so
        /// after the first wrap IDs run 2 to 10000.
        /// </summary>
        private void IncreaseCustomID()
        {
            if (_curCustomID >= _maxCustomID)
            {
                _curCustomID = 1;
            }
            _curCustomID = _curCustomID + 1;
        }

        /// <summary>
        /// Returns 0 when the dictionary holds 10000 entries or when up to 9999 successive
        /// candidates are all in use; otherwise the first candidate not already a key.
        /// </summary>
        private uint GetCustomID()
        {
            int dataCount = _dictDatas.Count;
            if (dataCount >= _maxCustomID)
            {
                Log.LogE("Dictionary of datas is full. Count:{0}", dataCount);
                return 0;
            }

            IncreaseCustomID();

            if (dataCount == 0)
            {
                return _curCustomID;
            }

            for (uint i = 0; i < _maxCustomID - 1; i++)
            {
                if (!_dictDatas.ContainsKey(_curCustomID))
                {
                    return _curCustomID;
                }
                IncreaseCustomID();
            }

            Log.LogE("Dictionary of datas is full. Count:{0}", dataCount);
            return 0;
        }

        /// <summary>
        /// Returns false only when no ID is free. A texture that is already ready gets its callback
        /// synchronously and its ID is never stored.
        /// </summary>
        public bool StartLoad(string url, object callbackObj, CallbackDelegate callback, 
            bool useCache = true, float timeOut = 5.0f, int fileLifeTime = NetTextureFileCache.LifeTime.Resident, bool nonReadable = true)
        {
            uint customID = GetCustomID();
            if (customID == 0)
            {
                return false;
            }

            NetTextureRes res = NetTextureService.GetInstance().LoadTexture(url, this
                , useCache, timeOut, fileLifeTime, nonReadable);
                
            if (res.IsReady)
            {
                callback(callbackObj, true, res.Texture);
            }
            else
            {
                res.CustomID = customID;
                NetTextureLoaderData data = new NetTextureLoaderData();
                data.callbackObj = callbackObj;
                data.callback = callback;
                data.res = res;
                _dictDatas.Add(customID, data);
            }

            return true;
        }

        /// <summary>
        /// Passes the Texture of the stored resource rather than the argument; an unknown ID is
        /// ignored.
        /// </summary>
        public void OnNetTextureReady(NetTextureRes res)
        {
            uint customID = res.CustomID;
            NetTextureLoaderData data;
            if (_dictDatas.TryGetValue(customID, out data))
            {
                data.callback(data.callbackObj, true, data.res.Texture);
                _dictDatas.Remove(customID);
            }
        }

        /// <summary>
        /// Handled the same way as a ready notification: one success callback, then the entry is
        /// removed.
        /// </summary>
        public void OnTextureUpdate(NetTextureRes res)
        {
            uint customID = res.CustomID;
            NetTextureLoaderData data;
            if (_dictDatas.TryGetValue(customID, out data))
            {
                data.callback(data.callbackObj, true, data.res.Texture);
                _dictDatas.Remove(customID);
            }
        }

        /// <summary>
        /// Calls back with false and a null texture, then forgets the entry, so no later
        /// notification reaches this caller.
        /// </summary>
        public void OnLoadFail(NetTextureRes res)
        {
            uint customID = res.CustomID;
            NetTextureLoaderData data;
            if (_dictDatas.TryGetValue(customID, out data))
            {
                data.callback(data.callbackObj, false, null);
                _dictDatas.Remove(customID);
            }
        }
    }
}
