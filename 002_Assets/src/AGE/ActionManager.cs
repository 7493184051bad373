using System;
using System.Collections.Generic;
using System.Reflection;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.AssetService.Asset;
using Assets.Scripts.Framework.AudioService;
using UnityEngine;
using Object = UnityEngine.Object;

namespace AGE
{
    /// <summary>
    /// Keeps the actions: loads each from its resource once (the template, with the data its copies share), plays
    /// copies of it taken from a pool on the given game objects, runs them each frame (ActionService calls
    /// UpdateActions), pauses, resumes, stops and removes them, and makes and loads what their events ask for.
    /// </summary>
    public class ActionManager : IActionManager
    {
        /// <summary>
        /// A copy of a loaded action kept for reuse, and whether it is out playing.
        /// </summary>
        public class ActionInstInfo
        {
            public Action action;
            public bool isUsing;
        }

        // An effect asked for before its prefab was loaded: made under its holder once the load completes.
        private class EffectRequest
        {
            public string path;
            public IActionInstantiateLoadCallback callback;
            public GameObject holder;
            public Action action;
        }

        public const string ActionSuffix = ".bytes";
        public const string ActionAssetSuffix = ".asset";

        private static ActionManager s_instance;

        public bool IsUseScriptableAsset = true;
        // Actions are read anew from their resources on each play (edited files play as saved).
        public bool debugMode;
        // The sound banks the events of a loaded action name are loaded with it.
        public bool SoundEffect = true;
        public bool isPrintLog;
        // No effects are made.
        public bool noEffect;
        // The time spent running (0) and loading (1) actions is recorded, and logged when the manager stops.
        public bool enableRecordInfo;
        // One copy of each action is made into its pool when it is loaded.
        public bool PreInstantiateAction;
        // Handed each action played by PlayLuaAction.
        public IActionManagerExpand _iActionManagerExpand;
        public ListView<Action> actionSet = new ListView<Action>();
        public DictionaryView<string, Action> actionResourceSet = new DictionaryView<string, Action>();
        public DictionaryObjectView<GameObject, ListView<Action>> objectReferenceSet = new DictionaryObjectView<GameObject, ListView<Action>>();
        public DictionaryView<string, ActionCommonData> actionCommonDataSet = new DictionaryView<string, ActionCommonData>();
        // The AssetLoader class made when none is set.
        public string assetLoaderClass = typeof(AssetLoader).FullName;
        public Dictionary<Action, ListView<ActionInstInfo>> actionInstPool = new Dictionary<Action, ListView<ActionInstInfo>>();
        public Dictionary<Action, Action> actionInstResoureMap = new Dictionary<Action, Action>();
        // Copies are made for each play and dropped at its end instead of pooled.
        public bool IsDynamicInstActions;

        // Hears the asynchronous loads: the ActionService that runs the manager.
        internal IAssetLoadCallback loadCallback;
        private ELODTYPE m_lod = ELODTYPE.LOD_HIGH_END;
        private int m_lifeType = LifeType.Immediate;
        private GameObject m_assetParent;
        private readonly DictionaryView<string, AgeAsset> m_actionAssets = new DictionaryView<string, AgeAsset>();
        private readonly ListView<EffectRequest> m_effectRequests = new ListView<EffectRequest>();
        private readonly TimeDebugHelper m_recordInfo = new TimeDebugHelper(2);

        public static ActionManager Instance
        {
            get { return s_instance ?? (s_instance = new ActionManager()); }
        }

        public AssetLoader ResLoader { get; private set; }

        #region LOD

        public ELODTYPE GetLod()
        {
            return m_lod;
        }

        /// <summary>
        /// Tracks of a higher LOD than this are not played.
        /// </summary>
        public void SetLod(ELODTYPE lod)
        {
            m_lod = lod;
        }

        /// <summary>
        /// An effect path named with "_lod" becomes the LOD file that exists for the device (AssetProcessor's rule).
        /// </summary>
        public void DealEffectLod(ref string path)
        {
            if (!string.IsNullOrEmpty(path) && path.IndexOf("_lod", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                path = AssetProcessor.ProcessLodFilename(AssetConstDefine.ASSET_TYPE_PARTICLE, path);
            }
        }

        #endregion

        #region Resource Control

        public void DestroyGameObject(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                objectReferenceSet.Remove(go);
            }
            if (obj != null)
            {
                Object.Destroy(obj);
            }
        }

        public Object InstantiateObject(Object prefab)
        {
            return Adopt(Object.Instantiate(prefab));
        }

        public Object InstantiateObject(Object prefab, Vector3 pos, Quaternion rot)
        {
            return Adopt(Object.Instantiate(prefab, pos, rot));
        }

        public GameObject GetNewGameObject()
        {
            return (GameObject)Adopt(new GameObject("ActionObject"));
        }

        /// <summary>
        /// The objects the manager makes without a parent go under this one.
        /// </summary>
        public void SetActionAssetParent(GameObject parent)
        {
            m_assetParent = parent;
        }

        private Object Adopt(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null && m_assetParent != null && go.transform.parent == null)
            {
                go.transform.parent = m_assetParent.transform;
            }
            return obj;
        }

        public Texture LoadTexture(string path)
        {
            return LoadResource(path) as Texture;
        }

        public Material LoadMaterial(string path)
        {
            return LoadResource(path) as Material;
        }

        public GameObject LoadGameObject(string path)
        {
            return LoadResource(path) as GameObject;
        }

        private Object LoadResource(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            return GetLoader().LoadResource(path, m_lifeType);
        }

        private AssetLoader GetLoader()
        {
            if (ResLoader == null)
            {
                Type type = Type.GetType(assetLoaderClass);
                ResLoader = (type != null && typeof(AssetLoader).IsAssignableFrom(type)) ? (AssetLoader)Activator.CreateInstance(type) : new AssetLoader();
            }
            return ResLoader;
        }

        public void SetResLoader(AssetLoader loader)
        {
            ResLoader = loader;
        }

        /// <summary>
        /// The life type (LifeType) of the assets the manager loads.
        /// </summary>
        public void SetLiftType(int lifeType)
        {
            m_lifeType = lifeType;
        }

        public bool GetEnableLog()
        {
            return isPrintLog;
        }

        /// <summary>
        /// An effect made now from its prefab: at pos and rot (under parent when given), on the layer and with the tag
        /// when set, scaled when scale is given, and destroyed when the action stops as the flag says (no action has a
        /// speed of its own to apply to it). Null with noEffect or a missing prefab.
        /// </summary>
        public GameObject InstantiateParticleSystem(string path, Action action, Vector3 pos, Quaternion? rot, Transform parent = null,
            bool destroyAtActionStop = true, bool applyActionSpeedToParticle = true, int layer = -1, string tag = "", Vector3? scale = null)
        {
            if (noEffect)
            {
                return null;
            }
            DealEffectLod(ref path);
            GameObject prefab = LoadGameObject(path);
            if (prefab == null)
            {
                AgeLogger.LogError("[AGE.ActionManager]effect not found", path);
                return null;
            }
            GameObject go = (GameObject)Object.Instantiate(prefab);
            Place(go, action, pos, rot, parent, destroyAtActionStop, layer, tag, scale);
            return go;
        }

        /// <summary>
        /// As InstantiateParticleSystem, but the prefab is loaded asynchronously: the holder returned now is placed at
        /// once, and the effect is made under it when the load completes (OnLoadResourceCompleted), then handed to the
        /// callback. Null with noEffect.
        /// </summary>
        public GameObject AsynInstantiateParticleSystem(string path, IActionInstantiateLoadCallback callback, Action action, Vector3 pos, Quaternion? rot,
            Transform parent = null, bool destroyAtActionStop = true, bool applyActionSpeedToParticle = true, int layer = -1, string tag = "", Vector3? scale = null)
        {
            if (noEffect)
            {
                return null;
            }
            DealEffectLod(ref path);
            EffectRequest request = new EffectRequest();
            request.path = path;
            request.callback = callback;
            request.action = action;
            request.holder = new GameObject(path);
            Place(request.holder, action, pos, rot, parent, destroyAtActionStop, layer, tag, scale);
            m_effectRequests.Add(request);
            LoadAsync(path, AssetType.Primitive, m_lifeType);
            return request.holder;
        }

        /// <summary>
        /// An asynchronous load completed (result 0: done; obj, the resource, or null when it waits in AssetService's
        /// cache): the effects waiting for it are made and handed to their callbacks; an action is kept as the action
        /// of that name.
        /// </summary>
        public void OnLoadResourceCompleted(string name, Object obj, int result)
        {
            if (result == AssetLoadResult.Success && obj is ActionScriptableAsset)
            {
                CacheLoadedAsset(name, obj, true, false, m_lifeType);
                return;
            }
            bool effect = false;
            for (int i = m_effectRequests.Count - 1; i >= 0; i--)
            {
                EffectRequest request = m_effectRequests[i];
                if (request.path != name)
                {
                    continue;
                }
                m_effectRequests.RemoveAt(i);
                effect = true;
                GameObject prefab = (obj as GameObject) ?? ((result == AssetLoadResult.Success) ? LoadGameObject(name) : null);
                GameObject go = null;
                if (prefab != null && request.holder != null)
                {
                    go = (GameObject)Object.Instantiate(prefab);
                    go.transform.parent = request.holder.transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localRotation = Quaternion.identity;
                }
                if (request.callback != null)
                {
                    request.callback.OnLoadCompleted(name, go != null ? AssetLoadResult.Success : AssetLoadResult.ResourceFail, go);
                }
            }
            if (!effect && obj == null && result == AssetLoadResult.Success)
            {
                LoadAndCacheAssetAction(name, false, m_lifeType, true);
            }
        }

        /// <summary>
        /// Through the loader, reported to the service that runs the manager; with none, done now.
        /// </summary>
        private void LoadAsync(string path, int assetType, int lifeType)
        {
            if (loadCallback != null)
            {
                GetLoader().LoadAsync(path, assetType, lifeType, loadCallback);
            }
            else
            {
                OnLoadResourceCompleted(path, null, AssetLoadResult.Success);
            }
        }

        private void Place(GameObject go, Action action, Vector3 pos, Quaternion? rot, Transform parent, bool destroyAtActionStop, int layer, string tag, Vector3? scale)
        {
            if (parent == null && action != null && action.asChild && action.GetGameObject(0) != null)
            {
                parent = action.GetGameObject(0).transform;
            }
            if (parent != null)
            {
                go.transform.parent = parent;
            }
            else
            {
                Adopt(go);
            }
            go.transform.position = pos;
            if (rot.HasValue)
            {
                go.transform.rotation = rot.Value;
            }
            if (scale.HasValue)
            {
                go.transform.localScale = scale.Value;
            }
            if (layer >= 0)
            {
                go.layer = layer;
            }
            if (!string.IsNullOrEmpty(tag))
            {
                go.tag = tag;
            }
            if (destroyAtActionStop && action != null)
            {
                action.tempObjects.Add(go);
            }
        }

        public void DestroyObject(GameObject go)
        {
            ListView<Action> actions;
            if (go != null && objectReferenceSet.TryGetValue(go, out actions))
            {
                ListView<Action> stopping = new ListView<Action>(actions);
                for (int i = 0; i < stopping.Count; i++)
                {
                    StopAction(stopping[i]);
                }
            }
            DestroyGameObject(go);
        }

        #endregion

        #region Start and stop

        /// <summary>
        /// The manager starts: its loader is made and it serves the running events (ActionRunningHelper).
        /// </summary>
        public void ForceStart()
        {
            GetLoader();
            ActionRunningHelper.ActionManager = this;
        }

        /// <summary>
        /// Every action stops and every loaded action and copy is given up.
        /// </summary>
        public void ForceStop()
        {
            ClearAllActions(null);
            if (enableRecordInfo)
            {
                AgeLogger.Log("[AGE.ActionManager]seconds running;loading", m_recordInfo);
            }
            if (ActionRunningHelper.ActionManager == this)
            {
                ActionRunningHelper.ActionManager = null;
            }
        }

        public void StopAllActions()
        {
            ListView<Action> stopping = new ListView<Action>(actionSet);
            for (int i = 0; i < stopping.Count; i++)
            {
                StopAction(stopping[i]);
            }
        }

        public void PauseAllActions(Action exclude = null)
        {
            for (int i = 0; i < actionSet.Count; i++)
            {
                if (actionSet[i] != exclude)
                {
                    actionSet[i].enabled = false;
                }
            }
        }

        public void PlayAllActions(Action exclude = null)
        {
            for (int i = 0; i < actionSet.Count; i++)
            {
                if (actionSet[i] != exclude)
                {
                    actionSet[i].enabled = true;
                }
            }
        }

        /// <summary>
        /// Stops the playing actions, gives up the loaded actions and their pooled copies, as the flags say; the
        /// actions named in keepNames are left.
        /// </summary>
        public void ClearAllActions(CMList<string> keepNames, bool stopActions = true, bool clearResources = true, bool clearInstances = true)
        {
            if (stopActions)
            {
                ListView<Action> stopping = new ListView<Action>(actionSet);
                for (int i = 0; i < stopping.Count; i++)
                {
                    if (!Keeps(keepNames, stopping[i].actionName))
                    {
                        StopAction(stopping[i]);
                    }
                }
            }
            ListView<string> names = new ListView<string>(actionResourceSet.Keys);
            for (int i = 0; i < names.Count; i++)
            {
                if (Keeps(keepNames, names[i]))
                {
                    continue;
                }
                Action template = actionResourceSet[names[i]];
                if (clearInstances)
                {
                    ClearPool(template);
                }
                if (clearResources)
                {
                    RemoveResource(names[i]);
                }
            }
        }

        private static bool Keeps(CMList<string> keepNames, string name)
        {
            if (keepNames == null)
            {
                return false;
            }
            for (int i = 0; i < keepNames.Count; i++)
            {
                if (keepNames[i] == name)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Play

        public Action PlayAction(string _actionName, bool _autoPlay, bool _stopConflictAction, params GameObject[] _gameObjects)
        {
            return Play(_actionName, _autoPlay, _stopConflictAction, _gameObjects, true);
        }

        public Action PlayActionArr(string _actionName, bool _autoPlay, bool _stopConflictAction, GameObject[] _gameObjects)
        {
            return Play(_actionName, _autoPlay, _stopConflictAction, _gameObjects, true);
        }

        /// <summary>
        /// As PlayActionArr; the action is then handed to the Lua side's IActionManagerExpand when one is set.
        /// </summary>
        public Action PlayLuaAction(string _actionName, bool _autoPlay, bool _stopConflictAction, GameObject[] _gameObjects)
        {
            Action action = Play(_actionName, _autoPlay, _stopConflictAction, _gameObjects, true);
            if (action != null && _iActionManagerExpand != null)
            {
                _iActionManagerExpand.PlayAction(action);
            }
            return action;
        }

        /// <summary>
        /// An action played for another: it knows its parent's instance id (S_ParentActionInstanceID) and starts
        /// _startTime seconds in.
        /// </summary>
        public Action PlaySubAction(Action _parentAction, string _actionName, float _startTime, params GameObject[] _gameObjects)
        {
            Action action = Play(_actionName, true, false, _gameObjects, true);
            if (action == null)
            {
                return null;
            }
            if (_parentAction != null)
            {
                action.refParams.SetRefParamValue(ActionRefParam.S_ParentActionInstanceID, _parentAction.GetInstanceID());
            }
            if (_startTime > 0f)
            {
                action.Update(_startTime, (int)m_lod);
                RemoveIfFinished(action);
            }
            return action;
        }

        /// <summary>
        /// Plays a copy of the named action on the objects (its slots in order): null when the action can't be
        /// loaded. Stopping conflicts first stops the playing actions of that name on any of the same objects; an
        /// action not played at once waits, paused, for PlayAllActions; holdObjects lets DestroyObject of one of its
        /// objects stop it.
        /// </summary>
        internal Action Play(string _actionName, bool _autoPlay, bool _stopConflictAction, GameObject[] _gameObjects, bool holdObjects)
        {
            Action template = LoadActionResource(_actionName);
            if (template == null)
            {
                return null;
            }
            if (_stopConflictAction)
            {
                StopConflictActions(_actionName, _gameObjects);
            }
            Action action = InstantiateAction(template);
            action.SetGameObjects(_gameObjects);
            if (holdObjects)
            {
                for (int i = 0; _gameObjects != null && i < _gameObjects.Length; i++)
                {
                    AddObjectReference(_gameObjects[i], action);
                }
            }
            actionSet.Add(action);
            action.Play();
            action.enabled = _autoPlay;
            if (isPrintLog)
            {
                AgeLogger.Log("[AGE.ActionManager]play", _actionName, action.GetInstanceID());
            }
            return action;
        }

        private void StopConflictActions(string _actionName, GameObject[] _gameObjects)
        {
            for (int i = 0; _gameObjects != null && i < _gameObjects.Length; i++)
            {
                ListView<Action> actions;
                if (_gameObjects[i] == null || !objectReferenceSet.TryGetValue(_gameObjects[i], out actions))
                {
                    continue;
                }
                ListView<Action> stopping = new ListView<Action>(actions);
                for (int j = 0; j < stopping.Count; j++)
                {
                    if (stopping[j].actionName == _actionName)
                    {
                        StopAction(stopping[j]);
                    }
                }
            }
        }

        private void AddObjectReference(GameObject go, Action action)
        {
            if (go == null)
            {
                return;
            }
            ListView<Action> actions;
            if (!objectReferenceSet.TryGetValue(go, out actions))
            {
                actions = new ListView<Action>();
                objectReferenceSet.Add(go, actions);
            }
            actions.Add(action);
        }

        private void RemoveObjectReferences(Action action)
        {
            for (int i = 0; i < action.gameObjects.Count; i++)
            {
                ListView<Action> actions;
                GameObject go = action.gameObjects[i];
                if (!ReferenceEquals(go, null) && objectReferenceSet.TryGetValue(go, out actions))
                {
                    actions.Remove(action);
                    if (actions.Count == 0)
                    {
                        objectReferenceSet.Remove(go);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the playing actions by deltaTime; those that ended are removed and their copies go back to the pool.
        /// </summary>
        internal void UpdateActions(float deltaTime)
        {
            if (enableRecordInfo)
            {
                m_recordInfo.BeginTime(0);
            }
            ListView<Action> playing = new ListView<Action>(actionSet);
            for (int i = 0; i < playing.Count; i++)
            {
                playing[i].Update(deltaTime, (int)m_lod);
                RemoveIfFinished(playing[i]);
            }
            if (enableRecordInfo)
            {
                m_recordInfo.EndTime(0);
            }
        }

        private void RemoveIfFinished(Action action)
        {
            if (action.finished && actionSet.Contains(action))
            {
                StopAction(action);
            }
        }

        /// <summary>
        /// Stops every playing action of that name and gives up its events.
        /// </summary>
        public void StopAction(string actionName)
        {
            ListView<Action> stopping = new ListView<Action>(actionSet);
            for (int i = 0; i < stopping.Count; i++)
            {
                if (stopping[i].actionName == actionName)
                {
                    StopAction(stopping[i]);
                }
            }
        }

        /// <summary>
        /// Stops the action (a forced stop runs the stop of the tracks marked for it only), removes it and gives its
        /// copy back.
        /// </summary>
        public void StopAction(Action _action, bool forceStop = false)
        {
            if (_action == null || !actionSet.Contains(_action))
            {
                return;
            }
            _action.Stop(forceStop);
            RemoveAction(_action);
            DestroyActionInst(_action);
            if (isPrintLog)
            {
                AgeLogger.Log("[AGE.ActionManager]stop", _action.actionName, _action.GetInstanceID());
            }
        }

        public bool IsActionValid(Action _action)
        {
            return _action != null && actionSet.Contains(_action);
        }

        /// <summary>
        /// The action is no longer run or held by its objects; it is not stopped.
        /// </summary>
        public void RemoveAction(Action _action)
        {
            if (_action != null && actionSet.Remove(_action))
            {
                RemoveObjectReferences(_action);
            }
        }

        #endregion

        #region Copies

        /// <summary>
        /// A copy of the loaded action to play: a free one from its pool, else a new one (pooled unless
        /// IsDynamicInstActions).
        /// </summary>
        public Action InstantiateAction(Action template)
        {
            ListView<ActionInstInfo> pool;
            if (!actionInstPool.TryGetValue(template, out pool))
            {
                pool = new ListView<ActionInstInfo>();
                actionInstPool.Add(template, pool);
            }
            for (int i = 0; i < pool.Count; i++)
            {
                if (!pool[i].isUsing)
                {
                    pool[i].isUsing = true;
                    pool[i].action.refParams.CopyFrom(template.refParams);
                    pool[i].action.loop = template.loop;
                    pool[i].action.asChild = false;
                    pool[i].action.enabled = true;
                    return pool[i].action;
                }
            }
            Action action = new Action();
            action.InstantiateSelf(template);
            actionInstResoureMap[action] = template;
            if (!IsDynamicInstActions)
            {
                ActionInstInfo info = new ActionInstInfo();
                info.action = action;
                info.isUsing = true;
                pool.Add(info);
            }
            return action;
        }

        /// <summary>
        /// A copy is done with: a pooled one is freed for the next play, another gives up its events.
        /// </summary>
        public void DestroyActionInst(Action _action)
        {
            Action template;
            ListView<ActionInstInfo> pool;
            if (_action == null || !actionInstResoureMap.TryGetValue(_action, out template))
            {
                return;
            }
            if (actionInstPool.TryGetValue(template, out pool))
            {
                for (int i = 0; i < pool.Count; i++)
                {
                    if (pool[i].action == _action)
                    {
                        pool[i].isUsing = false;
                        _action.ResetGameObjects();
                        return;
                    }
                }
            }
            actionInstResoureMap.Remove(_action);
            _action.Reset();
        }

        private void ClearPool(Action template)
        {
            ListView<ActionInstInfo> pool;
            if (!actionInstPool.TryGetValue(template, out pool))
            {
                return;
            }
            for (int i = 0; i < pool.Count; i++)
            {
                if (!pool[i].isUsing)
                {
                    actionInstResoureMap.Remove(pool[i].action);
                    pool[i].action.Reset();
                }
            }
            pool.RemoveAll(info => !info.isUsing);
        }

        #endregion

        #region Loading

        /// <summary>
        /// The name an action resource (.bytes) is kept under: its file name.
        /// </summary>
        public static string GetActionNameFromResource(TextAsset resource)
        {
            if (resource == null)
            {
                return null;
            }
            string name = resource.name;
            return name.EndsWith(ActionSuffix, StringComparison.OrdinalIgnoreCase) ? name.Substring(0, name.Length - ActionSuffix.Length) : name;
        }

        /// <summary>
        /// The loaded action of that name (loaded now when needed, anew each time in debugMode); null when it can't
        /// be loaded.
        /// </summary>
        public Action LoadActionResource(string _actionName)
        {
            if (string.IsNullOrEmpty(_actionName))
            {
                return null;
            }
            if (debugMode)
            {
                RemoveResource(_actionName);
            }
            Action template;
            if (!actionResourceSet.TryGetValue(_actionName, out template))
            {
                LoadAndCacheAssetAction(_actionName, false, m_lifeType, true);
                actionResourceSet.TryGetValue(_actionName, out template);
            }
            return template;
        }

        /// <summary>
        /// Loads the named action (its AGE asset, with its associated resources when loadAssociate) at that life type
        /// and keeps it: now, or asynchronously through AssetService (kept in OnLoadResourceCompleted). Only
        /// ScriptableAsset actions (.asset) are read: there is no reader of the .bytes form.
        /// </summary>
        public void LoadAndCacheAssetAction(string _actionName, bool isAsync = false, int lifeType = LifeType.Immediate, bool loadAssociate = true)
        {
            if (!IsUseScriptableAsset)
            {
                AgeLogger.LogError("[AGE.ActionManager]no reader of " + ActionSuffix + " actions", _actionName);
                return;
            }
            if (isAsync)
            {
                LoadAsync(_actionName, AssetType.Age, lifeType);
                return;
            }
            if (enableRecordInfo)
            {
                m_recordInfo.BeginTime(1);
            }
            AgeAsset asset = GetLoader().LoadAction(_actionName, lifeType, loadAssociate);
            if (enableRecordInfo)
            {
                m_recordInfo.EndTime(1);
            }
            if (asset == null || asset.Act == null)
            {
                AgeLogger.LogError("[AGE.ActionManager]action not found", _actionName);
                return;
            }
            m_actionAssets[_actionName] = asset;
            Keep(_actionName, asset.Act, asset.CommonData, (PreInstantiateAction && !IsDynamicInstActions) ? 1 : 0, SoundEffect);
            if (loadAssociate)
            {
                LoadAssociates(asset.Act, lifeType);
            }
        }

        /// <summary>
        /// Keeps an action resource already loaded (an ActionScriptableAsset) as the action of that name: an action
        /// kept before stays unless replace. With loadAssociate the actions and prefabs it preloads are loaded too
        /// (at lifeType); preInstantiate makes instanceCount copies into its pool, not when isDynamicInst; the sound
        /// banks its events name are loaded when soundEffect.
        /// </summary>
        public void CacheLoadedAsset(string _actionName, Object asset, bool loadAssociate, bool replace, int lifeType, int instanceCount = 1,
            bool preInstantiate = false, bool isDynamicInst = false, bool soundEffect = true)
        {
            ActionScriptableAsset actionAsset = asset as ActionScriptableAsset;
            if (actionAsset == null)
            {
                AgeLogger.LogError("[AGE.ActionManager]not an action", _actionName);
                return;
            }
            if (actionResourceSet.ContainsKey(_actionName))
            {
                if (!replace)
                {
                    return;
                }
                RemoveResource(_actionName);
            }
            Action template = null;
            ActionCommonData commonData = ActionAssetConvert.ConvertToAction(actionAsset, ref template, _actionName);
            Keep(_actionName, template, commonData, (preInstantiate && !isDynamicInst) ? instanceCount : 0, soundEffect);
            if (loadAssociate)
            {
                LoadAssociates(template, lifeType);
            }
            if (loadAssociate && actionAsset.preLoadResource != null)
            {
                string[] actions = actionAsset.preLoadResource.PreLoadActionPaths;
                for (int i = 0; actions != null && i < actions.Length; i++)
                {
                    if (!string.IsNullOrEmpty(actions[i]) && !actionResourceSet.ContainsKey(actions[i]))
                    {
                        LoadAndCacheAssetAction(actions[i], false, lifeType, true);
                    }
                }
                string[] prefabs = actionAsset.preLoadResource.PreLoadPrefabPaths;
                for (int i = 0; prefabs != null && i < prefabs.Length; i++)
                {
                    GetLoader().LoadResource(prefabs[i], lifeType);
                }
            }
        }

        private void Keep(string _actionName, Action template, ActionCommonData commonData, int instanceCount, bool soundEffect)
        {
            actionResourceSet[_actionName] = template;
            actionCommonDataSet[_actionName] = commonData;
            ListView<Action> made = new ListView<Action>();
            for (int i = 0; i < instanceCount; i++)
            {
                made.Add(InstantiateAction(template));
            }
            for (int i = 0; i < made.Count; i++)
            {
                DestroyActionInst(made[i]);
            }
            for (int i = 0; soundEffect && i < template.tracks.Count; i++)
            {
                for (int j = 0; j < template.tracks[i].trackEvents.Count; j++)
                {
                    List<string> banks = template.tracks[i].trackEvents[j].GetAssociatedAudio();
                    for (int k = 0; banks != null && k < banks.Count; k++)
                    {
                        MonoSingleton<AudioService>.GetInstance().LoadBank(banks[k]);
                    }
                }
            }
        }

        /// <summary>
        /// The actions and resources the action's events name are loaded.
        /// </summary>
        private void LoadAssociates(Action template, int lifeType)
        {
            for (int i = 0; i < template.tracks.Count; i++)
            {
                for (int j = 0; j < template.tracks[i].trackEvents.Count; j++)
                {
                    BaseEvent evt = template.tracks[i].trackEvents[j];
                    List<string> actions = evt.GetAssociatedAction();
                    for (int k = 0; actions != null && k < actions.Count; k++)
                    {
                        if (!string.IsNullOrEmpty(actions[k]) && !actionResourceSet.ContainsKey(actions[k]))
                        {
                            LoadAndCacheAssetAction(actions[k], false, lifeType, true);
                        }
                    }
                    Dictionary<string, bool> resources = evt.GetAssociatedResources();
                    if (resources != null)
                    {
                        foreach (KeyValuePair<string, bool> resource in resources)
                        {
                            GetLoader().LoadResource(resource.Key, lifeType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the named action anew from its resource.
        /// </summary>
        public void ForceReloadAction(string _actionName)
        {
            RemoveResource(_actionName);
            LoadActionResource(_actionName);
        }

        /// <summary>
        /// Stops the actions of that name and gives up the loaded action, its copies and its asset.
        /// </summary>
        public void RemoveActionAndResource(string _actionName)
        {
            StopAction(_actionName);
            Action template;
            if (actionResourceSet.TryGetValue(_actionName, out template))
            {
                ClearPool(template);
                actionInstPool.Remove(template);
            }
            RemoveResource(_actionName);
        }

        private void RemoveResource(string _actionName)
        {
            actionResourceSet.Remove(_actionName);
            actionCommonDataSet.Remove(_actionName);
            AgeAsset asset;
            if (m_actionAssets.TryGetValue(_actionName, out asset))
            {
                m_actionAssets.Remove(_actionName);
                GetLoader().UnloadAction(asset);
            }
        }

        public ActionCommonData GetActionCommonData(string _actionName)
        {
            ActionCommonData commonData;
            if (!actionCommonDataSet.TryGetValue(_actionName, out commonData) && LoadActionResource(_actionName) != null)
            {
                actionCommonDataSet.TryGetValue(_actionName, out commonData);
            }
            return commonData;
        }

        public TemplateObject[] GetActionTemplateObjects(string _actionName)
        {
            ActionCommonData commonData = GetActionCommonData(_actionName);
            return commonData != null ? commonData.templateObjects.ToArray() : null;
        }

        /// <summary>
        /// objs (a new list when null) filled with the action's template objects; false when the action can't be
        /// loaded.
        /// </summary>
        public bool GetTemplateObjects(string _actionName, ref ListView<TemplateObject> objs)
        {
            ActionCommonData commonData = GetActionCommonData(_actionName);
            if (objs == null)
            {
                objs = new ListView<TemplateObject>();
            }
            objs.Clear();
            if (commonData == null)
            {
                return false;
            }
            objs.AddRange(commonData.templateObjects);
            return true;
        }

        public ListView<TemplateObject> GetTemplateObjectsForLua(string actionName, ListView<TemplateObject> objs)
        {
            GetTemplateObjects(actionName, ref objs);
            return objs;
        }

        /// <summary>
        /// Whether the event type's field names an action ([ActionReference]).
        /// </summary>
        public bool IsActionResourceField(string eventType, string fieldName)
        {
            return HasFieldAttribute(eventType, fieldName, typeof(ActionReference));
        }

        /// <summary>
        /// Whether the event type's field names a prefab ([AssetReference]).
        /// </summary>
        public bool IsPrefabResourceField(string eventType, string fieldName)
        {
            return HasFieldAttribute(eventType, fieldName, typeof(AssetReference));
        }

        private static bool HasFieldAttribute(string eventType, string fieldName, Type attribute)
        {
            Type type = ActionAssetConvert.FindEventType(eventType);
            FieldInfo field = (type != null && fieldName != null) ? type.GetField(fieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) : null;
            return field != null && field.IsDefined(attribute, true);
        }

        #endregion
    }
}
