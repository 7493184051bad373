/*
 * Tracks asynchronous model loads, each made of one model asset and zero or more animation assets
 * requested from AssetService, and reports once when the whole set has loaded or any part has
 * failed. LoadAsync records a Data entry and issues the requests with this loader as their
 * callback. OnLoadAssetCompleted matches each finished asset name against pending entries, ORs
 * state bits, and then calls the caller's callback or, when none was given, a Lua function.
 * Finished or cancelled entries are only marked Dirty and are dropped from the list on a later
 * completion.
 */
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.Lua;

namespace Assets.Scripts.Framework.ModelService.Loader
{
    public class Loader : IAssetLoadCallback
    {
        private class Data
        {
            /// <summary>
            /// Zero means no ID: CancelAsync treats zero as matching any entry, and this value is
            /// the only identifier passed to the Lua callback.
            /// </summary>
            public int               SequenceID;
            public IModelLoadCallback Callback;
            public string            ModelPath;
            /// <summary>
            /// The raw '|'-joined string, handed back unchanged to the C# callback.
            /// </summary>
            public string            AnimationPath;
            public AnimationData[]   Animations;
            
            public int    Life;
            public State  State;
            public State[] AnimationState;

            /// <summary>
            /// Set once an entry has reported or been cancelled; such entries are ignored by
            /// CancelAsync and CancelCheck and removed on the next OnLoadAssetCompleted.
            /// </summary>
            public bool Dirty;
        }

	    private class AnimationData
	    {
	        public string path;
	        public State  state;
	    }

        /// <summary>
        /// Bit flags: Succeed is both bits (3), reached as 0 | ModelLoaded = 1, then 1 |
        /// AnimationLoaded = 3. Failed has every bit set, so ORing it into any state gives Failed,
        /// and nothing ORed into Failed changes it.
        /// </summary>
        private enum State : uint
        {
            Loading         = 0,
            ModelLoaded     = 1 << 0,
            AnimationLoaded = 1 << 1,

            Succeed = ModelLoaded | AnimationLoaded,
            Failed  = uint.MaxValue
        }

        ListView<Data> _loading = new ListView<Data>();

        public void LoadAsync(int loadPriority, string filename, string animation, int life, string stateName, IModelLoadCallback callback, int sequenceID = 0)
        {
            var data = new Data()
            {
                Callback    = callback,
                ModelPath   = filename,
                AnimationPath = animation,
                Life        = life,

                SequenceID = sequenceID
            };

            // The entry is listed before any request is issued, so a completion delivered during
            // one of the calls below can already be matched.
            _loading.Add(data);

            if (!string.IsNullOrEmpty(animation))
            {
                // Each '|'-separated segment becomes its own pending animation; "a|b" gives two
                // entries, both starting as Loading.
                var group = animation.Split('|');
                data.Animations = new AnimationData[group.Length];
                for (var i = 0; i < group.Length; i++)
                {
                    data.Animations[i] = new AnimationData();
                    data.Animations[i].path  = group[i];
                    data.Animations[i].state = State.Loading;
                }
            }

            // The model is requested first, and every request names this loader as the callback
            // that receives its completion.
            Singleton<AssetService.AssetService>.GetInstance().LoadAsyn(
                loadPriority, 
                this, 
                2,
                filename,
                life,
                stateName,
                1,
                0);  

            if (data.Animations != null && data.Animations.Length > 0)
            {
                for (var i = 0; i < data.Animations.Length; i++)
			    {
                    Singleton<AssetService.AssetService>.GetInstance().LoadAsyn(
                                    loadPriority,
                                    this,
                                    6,
                                    data.Animations[i].path,
                                    life,
                                    stateName,
                                    1,
                                    0);  
			    }                
            }
            else
            {
                // With no animations, the animation bit is set up front so the model completing
                // alone reaches Succeed.
                data.State |= State.AnimationLoaded;
            }
        }

        public void CancelAsync(IModelLoadCallback callback, string model = null, int sequenceID = 0)
        {
            // A null callback, an empty model and a zero sequenceID each match everything, so
            // CancelAsync(null) cancels every live entry.
            for (var i = _loading.Count - 1; i >= 0; i--)
            {
                if (_loading[i].Dirty)
                {
                    continue;
                }

                var data = _loading[i];
                if (callback != null && data.Callback != callback)
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(model) && !data.ModelPath.Equals(model))
                {
                    continue;
                }

                if (sequenceID != 0 && data.SequenceID != sequenceID)
                {
                    continue;
                }

                // The entry is marked before CancelCheck so it no longer counts as a live user of
                // its own model path.
                data.Dirty = true;

                // Example: two entries load "hero" for different callbacks; cancelling one leaves
                // the other live, CancelCheck returns false, and the shared requests keep running.
                if (CancelCheck(data.ModelPath))
                {
                    Singleton<AssetService.AssetService>.GetInstance().CancelAsyn(this, data.ModelPath);  
                    if (data.Animations != null && data.Animations.Length > 0)
                    {
                        for (var j = 0; j < data.Animations.Length; j++)
                        {
                            Singleton<AssetService.AssetService>.GetInstance().CancelAsyn(this, data.Animations[j].path);  
                        }    
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when no entry that is not Dirty still uses this model path.
        /// </summary>
        private bool CancelCheck(string model)
        {
            for (int i = 0; i < _loading.Count; i++)
            {
                if (_loading[i].ModelPath.Equals(model) && !_loading[i].Dirty)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 这里做回调返回筛选
        /// assetName 和 Data中的path匹配，表示平台返回的确实是这次加载记录中的id。
        /// 根据返回结果更新状态
        /// 根据状态，判断是否返回给引用者
        /// </summary>
        public void OnLoadAssetCompleted(string assetName, int result, CResource resource)
        {
            // The loop runs backwards so RemoveAt does not skip entries; entries marked Dirty
            // during this pass stay listed until the next completion.
            for (var i = _loading.Count - 1; i >= 0; i--)
            {
                var data = _loading[i];
                if (data.Dirty)
                {
                    _loading.RemoveAt(i);
                    continue;
                }

                // One completion can match several entries that share a model path, and each of
                // them is updated.
                if (data.ModelPath.Equals(assetName, System.StringComparison.OrdinalIgnoreCase))
                {
                    data.State |= (result == 0 ? State.ModelLoaded : State.Failed);
                }
                else if (OnAnimationLoaded(data, assetName, result))
                {
                    // Example with two animations: the first success leaves the second Loading, so
                    // nothing is ORed; the second success makes OnAnimationLoaded return true and
                    // adds AnimationLoaded.
                    data.State |= (result == 0 ? State.AnimationLoaded : State.Failed);
                }

                if (data.State == State.Succeed)
                {
                    Callback(data, 0);
                    data.Dirty = true; //回调之后为了在其他队列中移除
                }
                else if (data.State == State.Failed)
                {
                    Callback(data, 1);
                    data.Dirty = true;
                }
            }
        }

        /// <summary>
        /// Records the result for the matching animation path and returns true when it failed or
        /// when none is still Loading.
        /// </summary>
        private bool OnAnimationLoaded(Data data, string asset, int result)
        {
		    if (string.IsNullOrEmpty(asset) || data.Animations == null || data.Animations.Length == 0)
		    {
			    return false;
            }

            for (int i = 0; i < data.Animations.Length; i++)
            {
                var ani = data.Animations[i];
                if (asset.Equals(ani.path))
                {
                    // A failed animation returns at once, so the caller ORs in Failed from the
                    // result and one failed set fails the whole entry.
                    ani.state = (result == 0 ? State.AnimationLoaded : State.Failed);
                    if (result != 0)
                    {
                        return true;
                    }
                    break;
                }
            }

            for (int i = 0; i < data.Animations.Length; i++)
            {
                var ani = data.Animations[i];
                if (ani.state == State.Loading)
                {
                    return false;
                }
            }
            
            return true;
        }        

        /// <summary>
        /// Result 0 means success and 1 means failure. The C# callback receives paths and result,
        /// while the Lua route receives only the sequence ID and result.
        /// </summary>
        private void Callback(Data data, int result)
        {
            if (data.Callback != null)
            {
                data.Callback.OnLoadModelCompleted(data.ModelPath, data.AnimationPath, result);
            }
            else
            {
                // The Lua function is looked up at most until it is found, then cached in
                // _luaCallback for later calls.
                if (_luaCallback == null)
                    _luaCallback = MonoSingleton<LuaService>.GetInstance().LuaEnv
                        .Global.GetInPath<OnLoadModelCompletedDelegate>(
                            "ModelService.OnLoadModelCompleted");

                if (_luaCallback != null)
                {
                    _luaCallback(data.SequenceID, result);
                }
            }
        }
        
        private OnLoadModelCompletedDelegate _luaCallback;
    }
}
