/*
 * Base class for a module's UI mediator, which owns the prefab classes it creates and routes data
 * and actions. Create must run first, since it allocates the two tracking lists: one of live
 * UIPrefabClass instances and one of pending async loads. Disposal nulls live slots in place
 * instead of removing them, and ProcessControl later compacts the list. UpdateUI fans data out to
 * both lists, Action forwards to the owning module, and Destroy reports leftovers.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Logic.DataService;
using Assets.Scripts.Logic.ModuleService;
using StageService;
using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    public abstract class UIMediator
    {
        #region property
        /// <summary>
        /// Set by Create and cleared by Destroy; Action does nothing once it is null.
        /// </summary>
        protected ModuleBase Module;
        /// <summary>
        /// Disposed entries become null in place and ProcessControl removes them, so every loop
        /// over this list must skip nulls.
        /// </summary>
        private CMList<UIPrefabClass> _prefabClass;
        /// <summary>
        /// Async loads still pending; an entry leaves when its load completes or when a dispose
        /// call destroys it.
        /// </summary>
        private CMList<IUIPrefabClassAsyn> _prefabClassAsyn;
        private bool _inState;
        #endregion

        /// <summary>
        /// 创建回调
        /// </summary>
        public void Create(ModuleBase module)
        {
            // Fields are set before OnInitialize, so subclass setup can already create and track
            // prefab classes.
            Module = module;
            _prefabClass = new CMList<UIPrefabClass>();
            _prefabClassAsyn = new CMList<IUIPrefabClassAsyn>();
            _inState = false;
            OnInitialize();
        }
        /// <summary>
        /// 销毁回调
        /// </summary>
        public void Destroy()
        {
            // OnUninitialize runs before the leak check, so prefab classes a subclass disposes
            // there are already null and are not reported.
            OnUninitialize();
            // Live prefab classes left over are only logged, not disposed; pending async loads
            // below are both logged and destroyed.
            for (int i = 0; i < _prefabClass.Count; i++)
            {
                if (_prefabClass[i] != null)
                {
                    Log.LogE("UIMediator.Destroy : prefabClass {0} of {1} is living"
                        , _prefabClass[i].GetType().FullName
                        , GetType().FullName);
                }
            }
            if (_prefabClassAsyn.Count > 0)
            {
                Log.LogE("UIMediator.Destroy : prefabClssAsyn is not empty - {0}"
                    , GetType().FullName);
                for (int i = 0; i < _prefabClassAsyn.Count; i++)
                {
                    _prefabClassAsyn[i].Destroy();
                }
            }
            _inState = false;
            _prefabClass.Clear();
            _prefabClassAsyn.Clear();
            Module = null;
        }
        /// <summary>
        /// 游戏中驱动调用的处理回调
        /// </summary>
        public void ProcessControl()
        {
            // Walks backwards so RemoveAt on a null slot does not shift an entry still to be
            // visited: with slots [A, null, B], B is processed, the null is removed, then A is
            // processed.
            for (int i = _prefabClass.Count - 1; i >= 0; i--)
            {
                if (_prefabClass[i] == null)
                {
                    _prefabClass.RemoveAt(i);
                }
                else
                {
                    _prefabClass[i].ProcessControl();
                }
            }
        }
        /// <summary>
        /// 状态切换回调
        /// </summary>
        public void ChangeState(int changeType
            , bool inState
            , string oldStateName
            , string newStateName
            , object stateParam)
        {
            // The flag is set before the hook runs, so IsInState reports true inside OnUIStateIn
            // and false inside OnUIStateOut.
            if (inState)
            {
                _inState = true;
                OnUIStateIn(changeType, oldStateName, newStateName, stateParam);
            }
            else
            {
                _inState = false;
                OnUIStateOut(changeType, oldStateName, newStateName);
            }
        }
        /// <summary>
        /// 状态刷新回调
        /// </summary>
        public void RefreshState(int changeType
            , string oldStateName
            , string newStateName
            , object stateParam)
        {
            OnUIStateStay(changeType, oldStateName, newStateName, stateParam);
        }
        /// <summary>
        /// 异步创建UI预制件完成
        /// </summary>
        public void CreateAsynPrefabClassCompleted<T>(IUIPrefabClassAsyn asyn, int customID, object parameter) where T : UIPrefabClass, new()
        {
            // 创建UIPrefabClass
            T prefabClass = CreatePrefabClass<T>(false, customID, parameter);
            // The instance is built without the pool and is already in the live list via
            // CreatePrefabClass before the pending wrapper receives it and is dropped from the
            // pending list.
            asyn.ApplyUpdateUI(prefabClass);
            _prefabClassAsyn.Remove(asyn);

            OnCreateAsynPrefabClassCompleted(prefabClass);
        }
        /// <summary>
        /// 更新界面数据
        /// </summary>
        public void UpdateUI(string id, object param)
        {
            // An override returning true consumes the update, and no prefab class receives it.
            if (OnUpdateUI(id, param)) return;

            // Both live entries and pending async loads receive the update; null live slots are
            // skipped.
            for (int i = _prefabClass.Count - 1; i >= 0; i--)
            {
                if (_prefabClass[i] != null) _prefabClass[i].UpdateUI(id, param);
            }
            for (int i = 0; i < _prefabClassAsyn.Count; i++)
            {
                _prefabClassAsyn[i].UpdateUI(id, param);
            }
        }
        /// <summary>
        /// 行为
        /// </summary>
        /// <param name="id"></param>
        /// <param name="param"></param>
        /// <param name="sponsor">true则发送者主持</param>
        public void Action(string id, object param, bool sponsor = true)
        {
            // With sponsor true the mediator's own OnAction is skipped and the action goes
            // straight to the module; with false, an OnAction override returning true stops it
            // here.
            if (!sponsor)
            {
                if (OnAction(id, param))
                {
                    return;
                }
            }
            // After Destroy the module is null and the action is dropped.
            if (Module != null)
            {
                Module.Action(id, param);
            }
            
        }

        protected virtual string[] GetBelongsUIStateName()
        {
            return null;
        }
        protected virtual void OnInitialize() { }
        protected virtual void OnUninitialize() { }
        protected virtual void OnUIStateIn(int changeType
            , string oldStateName
            , string newStateName
            , object stateParam)
        { }
        protected virtual void OnUIStateOut(int changeType
            , string oldStateName
            , string newStateName) { }
        protected virtual void OnUIStateStay(int changeType
            , string oldStateName
            , string newStateName
            , object stateParam) { }
        protected virtual void OnCreateAsynPrefabClassCompleted(UIPrefabClass prefabClass) { }
        /// <summary>
        /// 更新界面数据
        /// </summary>
        protected virtual bool OnUpdateUI(string id, object param) { return false; }
        /// <summary>
        /// UI行为
        /// </summary>
        protected virtual bool OnAction(string id, object param) { return false; }
        /// <summary>
        /// 是否当前UI状态激活
        /// </summary>
        protected bool IsInState()
        {
            return _inState;
        }
        /// <summary>
        /// 创建预制件
        /// </summary>
        /// <param name="usePool">true则从预制件池中创建</param>
        protected T CreatePrefabClass<T>(bool usePool, int customID = 0, object parameter = null) where T : UIPrefabClass, new()
        {
            // On failure the error is logged, null is returned, and nothing is added to the live
            // list.
            T prefabClass = UIResourceService.CreatePrefabClass<T>(usePool, this, customID, parameter);
            if (prefabClass == null)
            {
                Log.LogE("UIMediator.CreatePrefabClass : failed to create {0}", typeof(T).FullName);
                return null;
            }
            _prefabClass.Add(prefabClass);

            return prefabClass;
        }
        /// <summary>
        /// 创建预制体(异步)
        /// </summary>
        /// <param name="loadPriority">资源加载优先级</param>
        protected void CreateAsynPrefabClass<T>(int loadPriority = 10000, int life = 3, int customID = 0, object parameter = null) where T : UIPrefabClass, new()
        {
            // The wrapper counts as pending until CreateAsynPrefabClassCompleted removes it or a
            // dispose call destroys it; loadPriority, life, customID and parameter are passed to
            // its Create.
            UIPrefabClassAsyn<T> prefabClass = new UIPrefabClassAsyn<T>();
            prefabClass.Create(this, loadPriority, life, customID, parameter);
            _prefabClassAsyn.Add(prefabClass);
        }
        /// <summary>
        /// 销毁预制件
        /// </summary>
        protected void DisposePrefabClass<T>(ref T prefabClass) where T : UIPrefabClass, new()
        {
            // A null reference is ignored; an instance not found in the live list is still handed
            // to UIResourceService for disposal.
            if (prefabClass == null) return;

            for (int i = 0; i < _prefabClass.Count; i++)
            {
                if (_prefabClass[i] == prefabClass)
                {
                    // Only the first matching slot is nulled, and the list keeps its length until
                    // ProcessControl compacts it.
                    _prefabClass[i] = null;
                    break;
                }
            }

            UIResourceService.DisposePrefabClass<T>(ref prefabClass);
        }
        /// <summary>
        /// 销毁预制体
        /// </summary>
        protected void DisposePrefabClass(string name)
        {
            // A null or empty name is logged as an error and nothing is disposed.
            if (string.IsNullOrEmpty(name))
            {
                Log.LogE("UIMediator.DisposePrefabClass : invalid parameter - {0}"
                    , GetType().Name);
                return;
            }

            // Every live entry whose ClassName matches, ignoring case, is disposed, not just the
            // first one.
            for (int i = _prefabClass.Count - 1; i >= 0; i--)
            {
                UIPrefabClass prefabClass = _prefabClass[i];
                if (prefabClass == null || !name.Equals(prefabClass.ClassName, System.StringComparison.OrdinalIgnoreCase)) continue;

                _prefabClass[i] = null;
                UIResourceService.DisposePrefabClass(prefabClass);
            }

            // Pending loads are matched on AssetName instead, and each match is removed before
            // being destroyed; walking backwards keeps RemoveAt from skipping entries.
            for (int i = _prefabClassAsyn.Count - 1; i >= 0; i--)
            {
                IUIPrefabClassAsyn asyn = _prefabClassAsyn[i];
                if (!name.Equals(asyn.AssetName, System.StringComparison.OrdinalIgnoreCase)) continue;

                _prefabClassAsyn.RemoveAt(i);
                asyn.Destroy();
            }
        }
        /// <summary>
        /// 销毁预制体
        /// </summary>
        protected void DisposePrefabClass(int customID)
        {
            // Works like the name overload but matches CustomID in both lists; since
            // CreatePrefabClass defaults customID to 0, passing 0 also hits every instance created
            // without an explicit ID.
            for (int i = _prefabClass.Count - 1; i >= 0; i--)
            {
                UIPrefabClass prefabClass = _prefabClass[i];
                if (prefabClass == null || prefabClass.CustomID != customID) continue;

                _prefabClass[i] = null;
                UIResourceService.DisposePrefabClass(prefabClass);
            }

            for (int i = _prefabClassAsyn.Count - 1; i >= 0; i--)
            {
                IUIPrefabClassAsyn asyn = _prefabClassAsyn[i];
                if (asyn.CustomID != customID) continue;

                _prefabClassAsyn.RemoveAt(i);
                asyn.Destroy();
            }
        }
        /// <summary>
        /// 销毁所有预制体
        /// </summary>
        protected void DestroyAllPrefabClass()
        {
            // Live slots are nulled rather than removed, so the live list keeps its length until
            // ProcessControl runs; the pending list is destroyed and then emptied.
            for (int i = 0; i < _prefabClass.Count; i++)
            {
                UIPrefabClass prefabClass = _prefabClass[i];
                if (prefabClass == null) continue;

                _prefabClass[i] = null;
                UIResourceService.DisposePrefabClass(prefabClass);
            }

            for (int i = 0; i < _prefabClassAsyn.Count; i++)
            {
                _prefabClassAsyn[i].Destroy();
            }

            _prefabClassAsyn.Clear();
        }
        /// <summary>
        /// 获取预制体
        /// </summary>
        protected UIPrefabClass GetPrefabClass(string name)
        {
            // Returns the first live match, comparing ClassName without case; pending async loads
            // are not searched, and null means no match.
            for (int i = 0; i < _prefabClass.Count; i++)
            {
                UIPrefabClass prefabClass = _prefabClass[i];
                if (prefabClass != null && prefabClass.ClassName.Equals(name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return prefabClass;
                }
            }

            return null;
        }
        /// <summary>
        /// 获取预制体
        /// </summary>
        protected UIPrefabClass GetPrefabClass(int customID)
        {
            // Returns the first live entry with this CustomID, or null; when several share an ID,
            // the one added earliest that is still alive wins.
            for (int i = 0; i < _prefabClass.Count; i++)
            {
                UIPrefabClass prefabClass = _prefabClass[i];
                if (prefabClass != null && prefabClass.CustomID == customID)
                {
                    return prefabClass;
                }
            }

            return null;
        }
        
    }


}
