/*
 * Loads assets and ties each one's lifetime to the current game or UI state. Initialize builds a
 * persistent root object that holds an AssetManager, a Loader component fed by that manager, and a
 * Preloader fed by the loader. Each load request fills an AssetData struct. Asynchronous requests
 * go to the Loader as tasks; synchronous ones go straight to the AssetManager, and the life value
 * is then adjusted. State names set through SetStateName fill in missing lifetime state names.
 * ClearCache turns a game state path and a UI history into a list of UI states to keep, passes it
 * to both manager and loader, and may then run a chain of Lua, Unity, .NET and Android memory
 * collection.
 */
using System;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService.Asset;
using Assets.Scripts.Framework.AssetService.Loader;
using Assets.Scripts.Framework.AssetService.Preloader;
using XLua;

namespace Assets.Scripts.Framework.AssetService
{
    #pragma warning disable 1591

    /// <summary>
    /// 资源服务，主要用于加载资源，管理资源在内存的生命周期
    /// </summary>
    public partial class AssetService
    {
        /// <summary>
        /// When true, the list overload of ClearCache always runs a full Lua collection and the
        /// whole unload and collect sequence, whatever the UI history or memory warning.
        /// </summary>
        public static bool AlwaysGc = false;
        /// <summary>
        /// When true, LoadModelAsset swaps the shader of every non-null material on each renderer
        /// of the loaded model for the one found under the name "Diffuse".
        /// </summary>
        public static bool ModelDiffuseShader = false;
    }
    
    /// <summary>
    /// 资源服务，主要用于加载资源，管理资源在内存的生命周期
    /// </summary>
    [Hotfix]
    public partial class AssetService : Singleton<AssetService>
    {
        #region public

        /// <summary>
        /// Construction does no work; every object is created in Initialize, so the fields stay
        /// null until then.
        /// </summary>
        public AssetService()
        {

        }

        /// <summary>
        /// 初始化资源服务
        /// </summary>
        public override bool Initialize()
        {
            // The root is made first because the manager, loader and preloader all hang off it,
            // and it is kept across scene loads so they outlive scene changes.
            _root = new GameObject("AssetService").transform;
            _root.gameObject.ExtDontDestroyOnLoad();

            _assetManager = new AssetManager();
            _assetManager.Create(_root);

            // Order matters: the loader is initialized with the manager, and the preloader with
            // the loader.
            _loader = _root.gameObject.AddComponent<Loader.Loader>();
            _loader.Initialize(_assetManager);

            _preloader = _root.gameObject.AddComponent<Preloader.Preloader>();
            _preloader.Initialize(_loader);

            // Scratch lists reused by ClearCache to avoid allocation; each use clears them first,
            // so their contents last only within one call.
            _tempList = new CMList<string>(8,0);
            _tempList2 = new CMList<string>(8,0);
            _tempList3 = new CMList<string>(8,0);
            _tempList4 = new CMList<string>(8,0);

            return true;
        }

        public override void Uninitialize()
        {
            // Preloader and loader are torn down before the manager they depend on; the manager is
            // then destroyed without a null check, so this expects Initialize to have run.
            Destroy();

            _assetManager.Destroy();
            _assetManager = null;

            _root.gameObject.ExtDestroy();
            _root = null;

            _tempList = null;
            _tempList2 = null;
            _tempList3 = null;
            _tempList4 = null;
        }

        /// <summary>
        /// 销毁资源服务
        /// </summary>
        public void Destroy()
        {
            // The null checks let Destroy run more than once; the preloader goes first because it
            // was initialized with the loader.
            if (_preloader != null)
            {
                _preloader.Uninitialize();
                _preloader.ExtDestroy();
                _preloader = null;
            }

            if (_loader != null)
            {
                _loader.Uninitialize();
                _loader.ExtDestroy();
                _loader = null;
            }
        }

        /// <summary>
        /// 设置状态名
        /// </summary>
        public void SetStateName(string gameStateName, string uiStateName)
        {
            // A null argument keeps the stored name, while an empty string replaces it;
            // GetLifeStateName reads these names for assets with game or UI life.
            if (gameStateName != null)
            {
                _currentGameStateName = gameStateName;
            }

            if (uiStateName != null)
            {
                _currentUIStateName = uiStateName;
            }
        }

        /// <summary>
        /// 设置资源加载方式
        /// </summary>
        public void SetBundleLoadType(int type)
        {
            // Ignored without error once the loader has been destroyed.
            if (_loader != null)
            {
                _loader.BundleLoadType = type;
            }
        }

        /// <summary>
        /// 开始资源预加载服务
        /// </summary>
        public void StartPreloadAfterUpdate(bool update, Action<bool> blockCompletedCallback, Action<float> progressCallback = null)
        {
            if (_preloader != null)
            {
                // Also a silent no-op without a preloader, in which case neither callback is ever
                // invoked.
                _preloader.StartAfterUpdat(update, blockCompletedCallback, progressCallback);
            }
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="gameState">当前游戏状态</param>
        /// <param name="uiState">指定保留的UI缓存状态</param>
        /// <param name="cacheUIStateCount">保留的前cacheUIStateCount个UI缓存状态</param>
        public void ClearCache(string gameState, string uiState, int cacheUIStateCount)
        {
            // Only the game state is required; a null uiState is allowed and is forwarded as a
            // null history.
            if (gameState == null)
            {
                Log.LogE("AssetService.ClearCache : invalid parameter");
                return;
            }

            _tempList3.Clear();
            gameState.StringSplit('/', _tempList3);

            _tempList4.Clear();
            uiState?.StringSplit('/', _tempList4);
            // Passing null rather than the empty _tempList4 matters: the other overload treats a
            // null history as returning to login and forces full collection, while an empty list
            // just keeps no UI states.
            ClearCache(_tempList3, uiState == null ? null : _tempList4, cacheUIStateCount);
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="gameState">当前游戏状态</param>
        /// <param name="uiStateHistory">UI状态历史，null则代表退到登录界面</param>
        /// <param name="cacheUIStateCount">保留的前cacheUIStateCount个UI缓存状态</param>
        public void ClearCache(CMList<string> gameState, CMList<string> uiStateHistory, int cacheUIStateCount)
        {
            // With no loader, nothing is cleared and no collection runs.
            if (_loader == null)
            {
                return;
            }

            // Lua collection runs with true when AlwaysGc is set, when the history is null, or
            // when the memory warning is raised, and with false otherwise.
            if(AlwaysGc)
            {
                MonoSingleton<Lua.LuaService>.GetInstance().LuaFramework.CollectGarbage(true);
            }
            else
            {
                if(uiStateHistory == null||SimpleSingleton<SystemSetting>.GetInstance().IsLowMemoryWarning)
                {
                    MonoSingleton<Lua.LuaService>.GetInstance().LuaFramework.CollectGarbage(true);
                }
                else
                {
                    MonoSingleton<Lua.LuaService>.GetInstance().LuaFramework.CollectGarbage(false);
                }
            }
            
            //计算要保留的uistate栈
            _tempList.Clear();
            _tempList2.Clear();
            if (uiStateHistory != null&&uiStateHistory.Count>0)
            {
                // Candidate states are those the manager has cached plus those the loader still
                // has tasks for; both calls append into the same list.
                _assetManager.GetCacheUIState(ref _tempList);
                _loader.GetUIState(ref _tempList);
                
                int i=0;
                // Walks the history from its last entry back, keeping non-empty states found among
                // the candidates (case-insensitive) until cacheUIStateCount are kept. Example:
                // history [A, B, C], candidates {a, c}, count 1 keeps only C. Since the check
                // follows an Add, a count of zero or less never matches and every matching state
                // is kept.
                for (i = uiStateHistory.Count - 1; i >= 0; i--)
                {
                    string uiStateI = uiStateHistory[i];
                    if (string.IsNullOrEmpty(uiStateI) ||_tempList.IndexOf(uiStateI, StringComparer.OrdinalIgnoreCase)==-1)
                    {
                        continue;
                    }
                    
                    _tempList2.Add(uiStateI);
                    if (_tempList2.Count == cacheUIStateCount)
                    {
                        break;
                    }
                }
            }

            // Manager and loader receive the same split game state and keep-list, so cached assets
            // and pending tasks are trimmed by the same rule.
            _assetManager.ClearCache(gameState, _tempList2);
            _loader.ClearTask(gameState, _tempList2);

            // In this mode the unload sequence runs on every call; ResourceService.UnloadUnused
            // gets true only for a null history.
            if (AlwaysGc)
            {
                UIDrawCall.ReleaseInactive();
                MonoSingleton<ResourceService>.GetInstance().UnloadUnused(uiStateHistory == null);
                // With BlockUnloadUnused set, unloading is handed to the loader through
                // MarkUnloadUnused instead of calling Resources.UnloadUnusedAssets here;
                // DisableGCCollect separately skips GC.Collect.
                if (Logic.Boot.Boot.BlockUnloadUnused)
                {
                    _loader.MarkUnloadUnused();
                }
                else
                {
                    Log.LogW("AssetService.ClearCache : garbage collect");
                    Resources.UnloadUnusedAssets();
                    if (!Logic.Boot.Boot.DisableGCCollect)
                    {
                        GC.Collect();
                    }
                }

                // The Android collection runs on both sides of the BlockUnloadUnused choice.
                AndroidNativeHelper.Android_GC();
            }
            else
            {
                // Without AlwaysGc, a normal UI state change only trims caches and tasks; the same
                // unload sequence runs only on the two conditions below.
                bool isLowMemoryWarning = SimpleSingleton<SystemSetting>.GetInstance().IsLowMemoryWarning;

                // 为了避免UI操作时帧率偏低， 无法及时回退到登录界面， 仅在回退到登录界面或內存吃紧时强制垃圾回收
                if (uiStateHistory == null || isLowMemoryWarning)
                {
                    Log.LogW("AssetService.ClearCache : garbage collect, stateHistory null: {0}, memory low: {1}", uiStateHistory == null, isLowMemoryWarning);
                    UIDrawCall.ReleaseInactive();
                    MonoSingleton<ResourceService>.GetInstance().UnloadUnused(uiStateHistory == null);
                    if (Logic.Boot.Boot.BlockUnloadUnused)
                    {
                        _loader.MarkUnloadUnused();
                    }
                    else
                    {
                        Log.LogW("AssetService.ClearCache : garbage collect");
                        Resources.UnloadUnusedAssets();
                        if (!Logic.Boot.Boot.DisableGCCollect)
                        {
                            GC.Collect();
                        }
                    }

                    AndroidNativeHelper.Android_GC();
                }
            }
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="name">资源名称</param>
        public void ClearCache(string name)
        {
            // Clears one named asset's cache with no collection; it uses the manager without a
            // null check.
            _assetManager.ClearCache(name);
        }

        /// <summary>
        /// Runs the full collection chain unconditionally, ignoring AlwaysGc, BlockUnloadUnused and
        /// DisableGCCollect, and leaves caches and loader tasks as they are.
        /// </summary>
        public void ClearCache()
        {
            MonoSingleton<Lua.LuaService>.GetInstance().LuaFramework.CollectGarbage(true);
            UIDrawCall.ReleaseInactive();
            MonoSingleton<ResourceService>.GetInstance().UnloadUnused(true);
            Resources.UnloadUnusedAssets();

            GC.Collect();

            AndroidNativeHelper.Android_GC();
        }

        /// <summary>
        /// 增加资源加载（异步加载）
        /// </summary>
        /// <param name="loadPriority">加载优先级，越大越优先</param>
        /// <param name="callback">加载完成回调</param>
        /// <param name="type">资源类型</param>
        /// <param name="filename">资源文件名，不带后缀</param>
        /// <param name="life">资源生命周期</param>
        /// <param name="stateName">AssetLoader生命周期关联的状态的名字，为null则与当前LifeType相关联的状态关联</param>
        /// <param name="count">加载多少份一样的</param>
        public void AddLoad(int loadPriority, IAssetLoadCallback callback, int type, string filename, int life, string stateName, int count, int callbackID = 0)
        {
            // Checks run in order: filename, then count, then loader; the first two log an error,
            // while a missing loader returns silently.
            if (string.IsNullOrEmpty(filename))
            {
                Log.LogE("AssetService.AddLoad : invalid parameter, filename is null or empty.");
                return;
            }
            if (count < 1)
            {
                Log.LogE("AssetService.AddLoad : invalid parameter count is " + count);
                return;
            }
            if (_loader == null)
            {
                return;
            }

            // AssetData is filled field by field without new, so C# requires every field to be
            // assigned before it is passed by ref; a field added to the struct must be set here
            // too.
            AssetData data;

            data.Priority = loadPriority;
            data.Callback = callback;
            data.CallbackID = callbackID;
            data.Type = type;
            data.Name = filename;
            // Name keeps the caller's filename while Filename goes through the type-specific LOD
            // processing, so the two can differ.
            data.Filename = AssetProcessor.ProcessLodFilename(type, filename);
            data.Factory = AssetClassFactory.GetFactory(type);
            data.Life = life;
            data.StateName = stateName;
            data.Count = count;

            // The stateName is stored as given, so a null or empty value reaches the loader
            // unresolved; LoadAsyn resolves it first.
            _loader.AddTask(ref data);
        }

        /// <summary>
        /// 增加资源加载（异步加载）
        /// </summary>
        /// <typeparam name="T">类型，从ObjectAsset继承</typeparam>
        /// <param name="loadPriority">加载优先级，越大越优先</param>
        /// <param name="callback">加载完成回调</param>
        /// <param name="life">资源生命周期</param>
        /// <param name="stateName">AssetLoader生命周期关联的状态的名字，为null则与当前LifeType相关联的状态关联</param>
        /// <param name="count">加载多少份一样的</param>
        public string AddLoad<T>(int loadPriority, IAssetLoadCallback callback, int life, string stateName, int count) where T : ObjectAsset, new()
        {
            // Returns the type name used as the task Name, or an empty string when count is below
            // 1 or the loader is gone.
            if (count < 1)
            {
                Log.LogE("AssetService.AddLoad : invalid parameter");
                return string.Empty;
            }
            if (_loader == null)
            {
                return string.Empty;
            }

            // A throwaway instance of T supplies both the path and the factory; its type name
            // becomes the asset name.
            var ins = new T();
            var type = typeof(T);
            var data = new AssetData();

            data.Priority = loadPriority;
            data.Callback = callback;
            data.CallbackID = 0;
            // Every generic load is typed as E_OBJECT regardless of T.
            data.Type = (int)AssetConfig.E_TYPE.E_OBJECT;
            data.Name = type.Name;
            data.Filename = ins.GetPath();
            data.Factory = AssetClassFactory.GetFactory(ins);
            data.Life = life;
            data.StateName = stateName;
            data.Count = count;

            _loader.AddTask(ref data);

            return data.Name;
        }

        /// <summary>
        /// 加载（同步加载）
        /// </summary>
        public bool Load(string gameState, string uiState, int uiType, Action completedEventHandler, int assetCountPerFrame = 10, int sceneID = 0)
        {
            // Fails only when both names are empty; either one alone is enough.
            if (string.IsNullOrEmpty(gameState) && string.IsNullOrEmpty(uiState))
            {
                Log.LogE("AssetService.Load : invalid parameter");
                return false;
            }
            if (_loader == null)
            {
                return false;
            }

            // The result and completion callback come from the loader; assetCountPerFrame is
            // passed through unchanged.
            return _loader.Load(gameState, uiState, uiType, completedEventHandler, assetCountPerFrame, sceneID);
        }

        /// <summary>
        /// 加载资源（异步加载）
        /// </summary>
        /// <param name="loadPriority">加载优先级，越大越优先</param>
        /// <param name="callback">加载完成回调</param>
        /// <param name="type">资源类型</param>
        /// <param name="filename">资源文件名，不带后缀</param>
        /// <param name="life">资源生命周期</param>
        /// <param name="stateName">AssetLoader生命周期关联的状态的名字，为null则与当前LifeType相关联的状态关联</param>
        /// <param name="count">加载多少份一样的</param>
        public void LoadAsyn(int loadPriority, IAssetLoadCallback callback, int type, string filename, int life, string stateName = null, int count = 1, int callbackID = 0)
        {
            // The state name is resolved when the call is made. Example: life 1 with stateName
            // null records the current game state name, not a later one.
            AddLoad(loadPriority, callback, type, filename, life, GetLifeStateName(life, stateName), count, callbackID);
      }
        
        /// <summary>
        /// 增加资源加载（异步加载）
        /// </summary>
        /// <typeparam name="T">类型，从ObjectAsset继承</typeparam>
        /// <param name="loadPriority">加载优先级，越大越优先</param>
        /// <param name="callback">加载完成回调</param>
        /// <param name="life">资源生命周期</param>
        /// <param name="stateName">AssetLoader生命周期关联的状态的名字，为null则与当前LifeType相关联的状态关联</param>
        public string LoadAsyn<T>(int loadPriority, IAssetLoadCallback callback, int life, string stateName = null) where T : ObjectAsset, new()
        {
            // The count is fixed at one copy here.
            return AddLoad<T>(loadPriority, callback, life, GetLifeStateName(life, stateName), 1);
        }

        /// <summary>
        /// 取消AssetLoader加载（异步）
        /// </summary>
        public void CancelAsyn(IAssetLoadCallback callback, string assetName = null)
        {
            if (_loader == null)
            {
                return;
            }

            // A null assetName is passed through as is to the loader.
            _loader.CancelTask(callback, assetName);
        }
        /// <summary>
        /// 取消AssetLoader加载（异步）
        /// </summary>
        public void CancelAsyn(int callbackID, string assetName = null)
        {
            if (_loader == null)
            {
                return;
            }

            _loader.CancelTask(callbackID, assetName);
        }

        public UIAsset LoadUIAsset(string filename, int lifeType = LifeDefault)
        {
            // The typed helpers all load synchronously with associated assets and without cloning;
            // a failed load returns null, which the cast passes through.
            return (UIAsset)LoadAsset((int)AssetConfig.E_TYPE.E_UIGAMEOBJECT, filename, lifeType, null, true, false);
        }

        public ParticleAsset LoadUIParticleAsset(string filename, int lifeType = LifeDefault)
        {
            return (ParticleAsset)LoadAsset((int)AssetConfig.E_TYPE.E_UIPARTICLE, filename, lifeType, null, true, false);
        }

        public ModelAsset LoadModelAsset(string filename, int lifeType = LifeDefault)
        {
            ModelAsset ma = (ModelAsset)LoadAsset((int)AssetConfig.E_TYPE.E_MODEL, filename, lifeType, null, true, false);
            if(ModelDiffuseShader&&ma!=null&&ma.Render!=null)
            {
                for(int i=0;i<ma.Render.Length;i++)
                {
                    if(ma.Render[i] ==null)
                    {
                        continue;
                    }
                    // Renderer.materials returns this renderer's own material instances, so the
                    // shader swap does not touch shared materials.
                    Material[] materials = ma.Render[i].materials;
                    if(materials!=null)
                    {
                        for (int j = 0; j < materials.Length; j++)
                        {
                            if(materials[j] ==null)
                            {
                                continue;
                            }
                            materials[j].shader = ResourceService.FindShader("Diffuse");
                        }
                    }
                }
            }
            return ma;
        }

        public SpineAsset LoadSpineAsset(string filename, int lifeType = LifeDefault)
        {
            return (SpineAsset)LoadAsset((int)AssetConfig.E_TYPE.E_SPINE, filename, lifeType, null, true, false);
        }

        public TextureAsset LoadTextureAsset(string filename, int lifeType = LifeDefault)
        {
            return (TextureAsset)LoadAsset((int)AssetConfig.E_TYPE.E_TEXTURE, filename, lifeType, null, true, false);
        }

        /// <summary>
        /// The only typed helper that forwards an explicit state name.
        /// </summary>
        public BaseAsset LoadInstantiateAsset(string filename, int lifeType = LifeDefault, string stateName = null)
        {
            return LoadAsset((int)AssetConfig.E_TYPE.E_INSTANTIATE, filename, lifeType, stateName, true, false);
        }

        public BaseAsset LoadPrimitiveAsset(string filename, int lifeType = LifeDefault)
        {
            return LoadAsset((int)AssetConfig.E_TYPE.E_PRIMITIVE, filename, lifeType, null, true, false);
        }

        public AgeAsset LoadAgeAsset(string filename, int lifeType = LifeDefault,bool loadAssociate=true)
        {
            // AGE presets are cloned, and associated loading is up to the caller.
            var aa = (AgeAsset)LoadAsset((int)AssetConfig.E_TYPE.E_AGEPRESET, filename, lifeType, null, loadAssociate, true);
            if (aa != null)
            {
                // Whatever lifeType did during loading, the returned asset ends with the default
                // life and, from GetLifeStateName, an empty state name.
                aa.BaseData.Life = LifeDefault;
                aa.BaseData.StateName = GetLifeStateName(LifeDefault, null);
            }
            return aa;
        }

        /// <summary>
        /// Loads synchronously at default life with an empty state name, then lowers the life to
        /// the requested one. Example: life 1 becomes 1 with the current game state name. Unlike
        /// LoadAsset there is no type check before the cast.
        /// </summary>
        public ObjectAsset LoadObjectAsset<T>(int life = LifeDefault) where T : ObjectAsset, new()
        {
            var ins = new T();
            var type = typeof(T);
            var data = new AssetData();

            data.Priority = 0;
            data.Callback = null;
            data.CallbackID = 0;
            data.Type = (int)AssetConfig.E_TYPE.E_OBJECT;
            data.Name = type.Name;
            data.Filename = ins.GetPath();
            data.Factory = AssetClassFactory.GetFactory(ins);
            
            data.Life = LifeDefault;
            data.StateName = string.Empty;
            data.Count = 1;

            BaseAsset ba = _assetManager.Load(ref data, true, false);
            if (ba == null)
            {
                Log.LogE("AssetService.LoadAsset : failed to load asset - {0}", type.Name);
                return null;
            }

            AdjustAssetLife(ba, life);

            return (ObjectAsset) ba;
        }
        /// <summary>
        /// 卸载资源
        /// </summary>
        public void Unload(BaseAsset ba)
        {
            // A null asset is ignored.
            if (ba == null)
            {
                return;
            }

            if (_assetManager != null)
            {
                // Once the singleton is uninitialized, the asset's life is reset to default before
                // it goes to the manager.
                if (SingletonState == State.Uninitialized)
                {
                    ba.BaseData.Life = LifeDefault;
                }

                _assetManager.Unload(ba);
            }
            else
            {
                // Without a manager, the asset is destroyed directly.
                AssetProcessor.ProcessDestroy(ba);
            }
        }
        /// <summary>
        /// 判断资源是否存在
        /// </summary>
        public bool IsAssetExist(string filename, string ext)
        {
            // The existence check is done by ResourceService using the given name and extension.
            return MonoSingleton<ResourceService>.GetInstance().Exists(filename, ext);
        }
        #endregion public

        #region private

        /// <summary>
        /// 加载资源（同步加载）
        /// </summary>
        /// <param name="type">资源类型，E_TYPE,ExportAsset.cs 若文件是AB包需要在AssetConfig.s_iPlatformVariation[(int)AssetConfig.E_PLATFORM.E_STANDALONE] 也设置</param>
        /// <param name="filename">资源文件，不带后缀</param>
        /// <param name="life">资源生命周期</param>
        /// <param name="stateName">AssetLoader生命周期关联的状态的名字，为null则与当前LifeType相关联的状态关联</param>
        /// <param name="loadAssociate">是否加载关联资源</param>
        /// <param name="clone">是否克隆一份</param>
        private BaseAsset LoadAsset(int type, string filename, int life, string stateName, bool loadAssociate, bool clone)
        {
            // Same field-by-field fill as AddLoad, but the state name is resolved here, and the
            // life is adjusted again after loading.
            AssetData data;

            data.Priority = 0;
            data.Callback = null;
            data.CallbackID = 0;
            data.Type = type;
            data.Name = filename;
            data.Filename = AssetProcessor.ProcessLodFilename(type, filename);
            data.Factory = AssetClassFactory.GetFactory(type);
            data.Life = life;
            data.StateName = GetLifeStateName(life, stateName);
            data.Count = 1;

            BaseAsset ba = _assetManager.Load(ref data, loadAssociate, clone);
            if (ba == null)
            {
                Log.LogE("AssetService.LoadAsset : failed to load asset - {0}", data.Filename);
                return null;
            }

            // A cached asset under this name can have another type; it is unloaded again so the
            // caller never gets a mismatched object.
            if (ba.BaseData.Type != type)
            {
                Log.LogE("AssetService.LoadAsset : type mismatch - {0}, type - {1};{2}", data.Filename, ba.BaseData.Type, type);
                Unload(ba);
                return null;
            }

            AdjustAssetLife(ba, life);

            return ba;
        }

        /// <summary>
        /// 调整资源的生命周期
        /// </summary>
        private void AdjustAssetLife(BaseAsset ba, int life)
        {
            // Life is only ever lowered. Example: an asset at 3 asked for 2 becomes 2 with the
            // current UI state name; one at 1 asked for 3 stays at 1.
            if (life >= ba.BaseData.Life)
            {
                return;
            }

            ba.BaseData.Life = life;
            // Passing null replaces any earlier explicit state name with the current name for the
            // new life.
            ba.BaseData.StateName = GetLifeStateName(life, null);
        }

        /// <summary>
        /// 获取生命周期对应的状态名
        /// </summary>
        private string GetLifeStateName(int life, string stateName)
        {
            // A non-empty explicit name always wins; otherwise life 1 gives the current game
            // state, 2 the current UI state, and anything else, including 3, an empty string.
            if (!string.IsNullOrEmpty(stateName))
            {
                return stateName;
            }

            switch (life)
            {
                case LifeGameState:
                    return _currentGameStateName;

                case LifeUIState:
                    return _currentUIStateName;

                default:
                    break;
            }

            return string.Empty;
        }
        #endregion private
        #region private member

        /// <summary>
        /// These values are matched in GetLifeStateName and compared numerically in
        /// AdjustAssetLife.
        /// </summary>
        private const int LifeGameState = 1;
        private const int LifeUIState = 2;
        private const int LifeDefault = 3;

        private Transform _root;
        private AssetManager _assetManager;
        private Loader.Loader _loader;
        private Preloader.Preloader _preloader;

        /// <summary>
        /// Both start empty, so game and UI lives resolve to an empty name until SetStateName is
        /// called.
        /// </summary>
        private string _currentGameStateName = string.Empty;
        private string _currentUIStateName = string.Empty;

        private CMList<string> _tempList;
        private CMList<string> _tempList2;
        private CMList<string> _tempList3;
        private CMList<string> _tempList4;

        #endregion private

        /// <summary>
        /// A lighter collection: Unity unload and, unless DisableGCCollect, a .NET collection, with
        /// no Lua or Android step and no BlockUnloadUnused check.
        /// </summary>
        public void BattleUnloadUnused()
        {
            Resources.UnloadUnusedAssets();
            if (!Logic.Boot.Boot.DisableGCCollect)
            {
                GC.Collect();
            }
        }
    }
}
