/*
 * Defines the base class for UI pieces that are loaded as object assets and arranged in a tree.
 * OnObjectAssetCreate finds the UIPrefab component on the loaded root, and Create then attaches
 * the piece to a mediator, a parent piece and a transform. Children are made through
 * CreateChildPrefabClass or through UIPrefabClassAsyn placeholders, which call
 * CreateAsynChildPrefabClassCompleted once their load finishes. UpdateUI flows down from a piece
 * to its children and pending placeholders, while Action bubbles up through the parents to the
 * mediator. Destroy undoes Create and expects the subclass to have released its children first.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using System;
using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    public abstract class UIPrefabClass : ObjectAsset
    {
        #region Fields
        /// <summary>
        /// Shared by every subclass and incremented in the constructor, so the first instance gets
        /// ID 1 and the second gets ID 2.
        /// </summary>
        private static int _instanceCount;

        private readonly string _className;
        private readonly int _instanceID;

        protected UIPrefab Prefab;
        protected UIMediator Mediator;
        protected UIPrefabClass Parent;
        /// <summary>
        /// Destroyed children leave a null slot instead of being removed, which keeps indices
        /// steady inside loops; ProcessControl compacts the list later.
        /// </summary>
        private readonly CMList<UIPrefabClass> _child = new CMList<UIPrefabClass>(8);
        /// <summary>
        /// Placeholders for children that are still loading; each one leaves this list when its
        /// load completes or when it is destroyed.
        /// </summary>
        private readonly CMList<IUIPrefabClassAsyn> _prefabClassAsyn = new CMList<IUIPrefabClassAsyn>(8);
        /// <summary>
        /// A tag chosen by the caller, used by DestroyChildPrefabClass(int) and
        /// GetChildPrefabClass(int); it is 0 when the creator gives none.
        /// </summary>
        private int _customID;
        #endregion

        #region Properties
        public string ClassName { get { return _className; } }
        public int InstanceID { get { return _instanceID; } }
        public UIPrefab UIPrefabCpt { get { return Prefab; } }
        public int CustomID { get { return _customID; } }
        #endregion

        #region Ctor
        protected UIPrefabClass()
        {
            // GetType gives the runtime subclass, so this holds the concrete class name that the
            // case-insensitive name lookups compare against.
            _className = GetType().Name;

            _instanceCount++;
            _instanceID = _instanceCount;
        }
        #endregion

        #region SubClass-Override
        protected virtual void OnResourceLoaded()
        {
        }

        protected virtual void OnResourceUnLoaded()
        {
        }

        protected virtual void OnInitialize(object parameter)
        {
        }

        protected virtual void OnUninitialize()
        {
        }

        protected virtual void OnCreateAsynPrefabClassCompleted(UIPrefabClass prefabClass)
        {
        }

        protected virtual bool OnUpdateUI(string id, object param)
        {
            return false;
        }

        protected virtual bool OnAction(string id, object param)
        {
            return false;
        }
        #endregion

        /// <summary>
        /// Relies on Prefab having been set by OnObjectAssetCreate. The piece is registered with
        /// the layer service and activated before OnInitialize runs, so the subclass can already
        /// work with its live hierarchy.
        /// </summary>
        public void Create(UIMediator mediator, UIPrefabClass parentPc, Transform parentTf, int customID, object parameter)
        {
            Mediator = mediator;
            Parent = parentPc;
            _customID = customID;

            // A root piece passes null as the parent prefab.
            Singleton<UIPrefabLayerService>.GetInstance().AddPrefab(Prefab, (Parent != null) ? Parent.Prefab : null, parentTf);

            RootGo.ExtSetActive(true);

            OnInitialize(parameter);

            // The Lua side is told only when the service is valid and its framework exists;
            // Destroy checks the same condition for the matching false call.
            if (MonoSingleton<Scripts.Framework.Lua.LuaService>.IsValidate() && MonoSingleton<Scripts.Framework.Lua.LuaService>.GetInstance().LuaFramework != null)
            {
                MonoSingleton<Scripts.Framework.Lua.LuaService>.GetInstance().LuaFramework.ActivePrefabClassCookie(true, this);
            }
        }

        /// <summary>
        /// Works in reverse order from Create: Lua is told first, then the subclass cleans up, then
        /// leftovers are dealt with, and the piece leaves the layer service last.
        /// </summary>
        public void Destroy()
        {
            if (MonoSingleton<Scripts.Framework.Lua.LuaService>.IsValidate() && MonoSingleton<Scripts.Framework.Lua.LuaService>.GetInstance().LuaFramework != null)
            {
                MonoSingleton<Scripts.Framework.Lua.LuaService>.GetInstance().LuaFramework.ActivePrefabClassCookie(false, this);
            }

            OnUninitialize();

            // Children should already be released, normally from OnUninitialize; any live child
            // found here is only logged, not disposed, before the list is cleared.
            for (int i = 0; i < _child.Count; i++)
            {
                if (_child[i] != null)
                {
                    Log.LogE("UIPrefabClass.Destroy : prefabclass {0} of {1} is living", _child[i].GetType().FullName, GetType().FullName);
                }
            }
            _child.Clear();

            // Pending loads are cancelled through the placeholder's Destroy, so no completion
            // callback can reach this piece later.
            if (_prefabClassAsyn.Count > 0)
            {
                Log.LogE("UIPrefabClass.Destroy : prefabClssAsyn is not empty - {0}", GetType().FullName);
                for (int i = 0; i < _prefabClassAsyn.Count; i++)
                {
                    _prefabClassAsyn[i].Destroy();
                }
                _prefabClassAsyn.Clear();
            }

            Singleton<UIPrefabLayerService>.GetInstance().RemovePrefab(Prefab);

            // Clearing these stops Action from bubbling out of a destroyed piece.
            Mediator = null;
            Parent = null;
        }

        public void ProcessControl()
        {
            // Walks backwards so that RemoveAt does not skip entries. For [A, null, B] it visits
            // B, removes index 1, then visits A.
            for (int i = _child.Count - 1; i >= 0; i--)
            {
                if (_child[i] == null)
                {
                    _child.RemoveAt(i);
                }
                else
                {
                    _child[i].ProcessControl();
                }
            }
        }

        // ObjectAsset
        // ----------
        public sealed override void OnObjectAssetCreate()
        {
            // Without a root there is nothing to bind, and Prefab stays null.
            if (RootGo == null)
            {
                Log.LogE("UIPrefabClass.PoolCreate error - failed to create : {0}", GetPath());
                return;
            }

            Prefab = RootGo.ExtGetComponent<UIPrefab>();
            if (Prefab == null)
            {
                Log.LogE("UIPrefabClass.PoolCreate error - failed to get UIPrefab component : {0}", GetPath());
                return;
            }
            Prefab.Path = GetPath();

            OnResourceLoaded();
        }

        public sealed override void OnObjectAssetDestroy()
        {
            OnResourceUnLoaded();

            Prefab = null;
        }

        /// <summary>
        /// Called by a UIPrefabClassAsyn when its asset has loaded. The child is made on the
        /// non-pooled path, the UpdateUI calls queued while loading are replayed onto it, and then
        /// the placeholder is dropped.
        /// </summary>
        public void CreateAsynChildPrefabClassCompleted<T>(IUIPrefabClassAsyn asyn, Transform parentTf, int customID, object parameter) where T : UIPrefabClass, new()
        {
            UIPrefabClass pc = CreateChildPrefabClass<T>(false, parentTf, customID, parameter);
            asyn.ApplyUpdateUI(pc);  
            _prefabClassAsyn.Remove(asyn);

            OnCreateAsynPrefabClassCompleted(pc);
        }

        public void UpdateUI(string id, object param)
        {
            // 更新自身界面
            if (OnUpdateUI(id, param))
            {
                return;
            }

            // 更新孩子界面
            for (int i = _child.Count - 1; i >= 0; i--)
            {
                if (_child[i] != null)
                {
                    _child[i].UpdateUI(id, param);
                }
            }

            // 更新异步孩子界面
            for (int i = 0; i < _prefabClassAsyn.Count; i++)
            {
                _prefabClassAsyn[i].UpdateUI(id, param);
            }
        }

        /// <summary>
        /// The originating call (sponsor true) skips its own OnAction and sends the action straight
        /// upward. Each ancestor gets sponsor false and can stop the bubbling by returning true. If
        /// none does, the mediator receives it.
        /// </summary>
        public void Action(string id, object param, bool sponsor = true)
        {
            // 自身处理操作 - 并且不向上冒泡
            if (!sponsor && OnAction(id, param))
            {
                return;
            }

            // 向上冒泡操作
            if (Parent != null)
            {
                Parent.Action(id, param, false);
            }
            else if (Mediator != null)
            {
                Mediator.Action(id, param, false);
            }
        }
        // ----

        // ChildPrefabClass
        // -----------------
        protected T CreateChildPrefabClass<T>(bool pool, Transform parentTf, int customID = 0, object parameter = null) where T : UIPrefabClass, new()
        {
            if (parentTf == null)
            {
                // Prefab is read here to name the piece in the log.
                Log.LogE("UIPrefabClass.CreateChildPrefabClass error - parent transform is null : {0}", Prefab.gameObject.name);
                return null;
            }

            // A true pool flag passes 1 to LoadObjectAsset and false passes 3.
            T pc = Singleton<AssetService.AssetService>.GetInstance().LoadObjectAsset<T>(pool ? 1 : 3) as T;
            if (pc == null)
            {
                Log.LogE("UIPrefabClass.CreateChildPrefabClass error - LoadObjectAsset failed : {0}", typeof(T).Name);
                return null;
            }
            // The child shares this piece's mediator and has this piece as its Parent, so its
            // actions bubble through here.
            pc.Create(Mediator, this, parentTf, customID, parameter);

            _child.Add(pc);

            return pc;
        }

        /// <summary>
        /// Only a placeholder is registered now; the real child appears later through
        /// CreateAsynChildPrefabClassCompleted. The defaults are load priority 10000 and life 3.
        /// </summary>
        protected void CreateAsynChildPrefabClass<T>(Transform parnetTf, int loadPriority = 10000, int life = 3, int customID = 0, object parameter = null) where T : UIPrefabClass, new()
        {
            UIPrefabClassAsyn<T> pc = new UIPrefabClassAsyn<T>();
            pc.Create(this, parnetTf, loadPriority, life, customID, parameter);

            _prefabClassAsyn.Add(pc);
        }

        /// <summary>
        /// Only the first matching slot is nulled, without shifting the list. The instance is
        /// passed on by ref to UIResourceService.DisposePrefabClass even if it was not found among
        /// the children.
        /// </summary>
        protected void DestroyChildPrefabClass<T>(ref T prefabClass) where T : UIPrefabClass
        {
            if (prefabClass == null)
            {
                return;
            }

            for (int i = 0; i < _child.Count; i++)
            {
                if (_child[i] == prefabClass)
                {
                    _child[i] = null;
                    break;
                }
            }

            UIResourceService.DisposePrefabClass<T>(ref prefabClass);
        }

        /// <summary>
        /// Disposes every live child whose class name matches, ignoring case, and cancels every
        /// pending placeholder whose AssetName matches.
        /// </summary>
        protected void DestroyChildPrefabClass(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                Log.LogE("UIPrefabClass.DisposePrefabClass : invalid parameter - {0}", GetType().Name);
                return;
            }

            for (int i = _child.Count - 1; i >= 0; i--)
            {
                UIPrefabClass pc = _child[i];
                if (pc == null || (name.Equals(pc.ClassName, StringComparison.OrdinalIgnoreCase) == false))
                {
                    continue;
                }

                _child[i] = null;
                UIResourceService.DisposePrefabClass(pc);
            }

            for (int i = _prefabClassAsyn.Count - 1; i >= 0; i--)
            {
                IUIPrefabClassAsyn pcAsyn = _prefabClassAsyn[i];
                if (name.Equals(pcAsyn.AssetName, StringComparison.OrdinalIgnoreCase) == false)
                {
                    continue;
                }

                // The placeholder is removed before Destroy, and the backward loop keeps the
                // remaining indices valid.
                _prefabClassAsyn.RemoveAt(i);
                pcAsyn.Destroy();
            }
        }

        /// <summary>
        /// Children created without an ID carry 0, so passing 0 here removes all of them along with
        /// any placeholders tagged 0.
        /// </summary>
        protected void DestroyChildPrefabClass(int customID)
        {
            for (int i = _child.Count - 1; i >= 0; i--)
            {
                UIPrefabClass pc = _child[i];
                if (pc == null || (pc.CustomID != customID))
                {
                    continue;
                }

                _child[i] = null;
                UIResourceService.DisposePrefabClass(pc);
            }

            for (int i = _prefabClassAsyn.Count - 1; i >= 0; i--)
            {
                IUIPrefabClassAsyn pcAsyn = _prefabClassAsyn[i];
                if (pcAsyn.CustomID != customID)
                {
                    continue;
                }

                _prefabClassAsyn.RemoveAt(i);
                pcAsyn.Destroy();
            }
        }

        protected void DestroyAllChildPrefabClass()
        {
            // A forward loop works because slots are nulled, not removed.
            for (int i = 0; i < _child.Count; i++)
            {
                UIPrefabClass pc = _child[i];
                if (pc == null)
                {
                    continue;
                }

                _child[i] = null;

                UIResourceService.DisposePrefabClass(pc);
            }

            for (int i = 0; i < _prefabClassAsyn.Count; i++)
            {
                _prefabClassAsyn[i].Destroy();
            }
            _prefabClassAsyn.Clear();
        }

        /// <summary>
        /// Returns the first live child whose class name matches, ignoring case, or null when none
        /// matches.
        /// </summary>
        protected UIPrefabClass GetChildPrefabClass(string name)
        {
            for (int i = 0; i < _child.Count; i++)
            {
                UIPrefabClass pc = _child[i];

                if (pc != null && pc.ClassName.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return pc;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first live child with this ID, or null.
        /// </summary>
        protected UIPrefabClass GetChildPrefabClass(int customID)
        {
            for (int i = 0; i < _child.Count; i++)
            {
                UIPrefabClass pc = _child[i];

                if (pc != null && pc.CustomID == customID)
                {
                    return pc;
                }
            }

            return null;
        }
        // ----

        // Child Component
        // ---------------
        protected T AddComponent<T>() where T : Component
        {
            return (RootGo != null) ? RootGo.ExtAddComponent<T>(false) : null;
        }

        protected T GetComponent<T>() where T : Component
        {
            return (RootGo != null) ? RootGo.ExtGetComponent<T>() : null;
        }

        protected T GetComponent<T>(int index) where T : Component
        {
            // Tries the prefab's cached component at this index first. If there is none, it falls
            // back to the cached GameObject and looks up T on it.
            Component com = Prefab.GetCacheComponent(index);
            if (com == null)
            {
                GameObject go = GetGameObject(index);
                com = go.ExtGetComponent<T>();
            }

            // Unity's bool conversion treats a destroyed component as false, and "as" yields null
            // when the cached component is not a T.
            return (com) ? com as T : null;
        }

        protected Component GetComponent(int index)
        {
            return Prefab.GetCacheComponent(index);
        }

        protected Transform GetTransform(int index)
        {
            return Prefab.GetCacheTransform(index);
        }

        protected GameObject GetGameObject(int index)
        {
            return Prefab.GetCacheGameObject(index);
        }
        // ----

        // Functional Cookie
        // -----------------
        protected void ShowRedPoint(Transform parent, ref UIRedPointSign redPoint, bool isShow)
        {
            // With a null parent, nothing happens, even when the call is meant to hide the marker.
            if (parent == null)
            {
                return;
            }

            if (isShow)
            {
                if (redPoint == null)
                {
                    redPoint = CreateChildPrefabClass<UIRedPointSign>(true, parent);
                }
                if (redPoint != null)
                {
                    redPoint.SetVisible(true);
                }
            }
            else
            {
                if (redPoint != null)
                {
                    redPoint.SetVisible(false);
                }
            }
        }
        // ----
    }
}
