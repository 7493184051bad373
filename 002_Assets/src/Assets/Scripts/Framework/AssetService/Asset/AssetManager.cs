using System;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using UnityEngine;

namespace Assets.Scripts.Framework.AssetService.Asset
{
    /// <summary>
    /// Keeps the built assets that are not in use, by name (without case), for the next load of
    /// the same name. A cached asset's object is inactive under the root given to Create. Each
    /// asset holds its own reference to its resource, released when the asset is destroyed.
    /// Unloading an asset of the immediate life destroys it; others go back to the cache, until
    /// ClearCache finds their life over.
    /// </summary>
    public class AssetManager
    {
        private Transform _root;
        private readonly DictionaryView<string, CMList<BaseAsset>> _cache = new DictionaryView<string, CMList<BaseAsset>>(StringComparer.OrdinalIgnoreCase);

        public void Create(Transform root)
        {
            _root = root;
        }

        public void Destroy()
        {
            foreach (CMList<BaseAsset> list in _cache.Values)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    AssetProcessor.ProcessDestroy(list[i]);
                }
            }
            _cache.Clear();
            _root = null;
        }

        /// <summary>
        /// Takes a cached asset of the name, or builds one from its resource, loaded at once.
        /// With loadAssociate, the assets a new one refers to are loaded into the cache. With
        /// clone, the asset stays cached and a copy of it is returned. Null when the resource is
        /// missing or the asset can't be built.
        /// </summary>
        public BaseAsset Load(ref AssetData data, bool loadAssociate, bool clone)
        {
            BaseAsset ba = Take(data.Name);
            if (ba != null)
            {
                AssetProcessor.ProcessRestore(ba);
            }
            else
            {
                CResource resource = MonoSingleton<ResourceService>.GetInstance().GetResource(data.Filename);
                if (resource == null)
                {
                    return null;
                }
                ba = Build(data, resource);
                if (ba == null)
                {
                    MonoSingleton<ResourceService>.GetInstance().UnloadResource(resource, true);
                    return null;
                }
                if (loadAssociate)
                {
                    CMList<AssetData> preload = null;
                    AssetProcessor.ProcessAssociateResource(ba, ref preload, this);
                }
            }

            if (clone)
            {
                BaseAsset copy = AssetProcessor.ProcessClone(ba);
                Park(ba);
                return copy;
            }
            if (ba.RootGo != null)
            {
                ba.RootTf.SetParent(null, false);
                ba.RootGo.ExtSetActive(true);
            }
            return ba;
        }

        public void Unload(BaseAsset ba)
        {
            if (ba.BaseData.Life == LifeType.Immediate || ba.Resource == null)
            {
                AssetProcessor.ProcessDestroy(ba);
                return;
            }
            Park(ba);
        }

        /// <summary>
        /// Builds an asset of the resource into the cache. Null if it can't be built; the resource
        /// is then left to the caller.
        /// </summary>
        public BaseAsset AddCache(AssetData data, CResource resource, bool loadAssociate = false)
        {
            BaseAsset ba = Build(data, resource);
            if (ba == null)
            {
                return null;
            }
            if (loadAssociate)
            {
                CMList<AssetData> preload = null;
                AssetProcessor.ProcessAssociateResource(ba, ref preload, this);
            }
            Park(ba);
            return ba;
        }

        public int GetCacheCount(string name)
        {
            CMList<BaseAsset> list;
            return name != null && _cache.TryGetValue(name, out list) ? list.Count : 0;
        }

        /// <summary>
        /// A cached asset of the name, left in the cache, or null.
        /// </summary>
        public BaseAsset Borrow(string name)
        {
            CMList<BaseAsset> list;
            return name != null && _cache.TryGetValue(name, out list) && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Destroys the cached assets whose life is over (AssetAssistor.IsAssetDead), then those
        /// that followed an asset of which none is cached any more.
        /// </summary>
        public void ClearCache(CMList<string> gameState, CMList<string> uiState)
        {
            CMList<string> names = new CMList<string>(_cache.Count, 0);
            foreach (string name in _cache.Keys)
            {
                names.Add(name);
            }
            for (int n = 0; n < names.Count; n++)
            {
                CMList<BaseAsset> list = _cache[names[n]];
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (AssetAssistor.IsAssetDead(ref list[i].BaseData, gameState, uiState))
                    {
                        DestroyAt(list, i);
                    }
                }
            }
            for (int n = 0; n < names.Count; n++)
            {
                CMList<BaseAsset> list = _cache[names[n]];
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i].BaseData.Life == LifeType.FollowAsset && GetCacheCount(list[i].BaseData.StateName) == 0)
                    {
                        DestroyAt(list, i);
                    }
                }
                if (list.Count == 0)
                {
                    _cache.Remove(names[n]);
                }
            }
        }

        public void ClearCache(string name)
        {
            CMList<BaseAsset> list;
            if (name == null || !_cache.TryGetValue(name, out list))
            {
                return;
            }
            _cache.Remove(name);
            for (int i = 0; i < list.Count; i++)
            {
                AssetProcessor.ProcessDestroy(list[i]);
            }
        }

        /// <summary>
        /// Adds the states of the cached UI-state assets that the list lacks.
        /// </summary>
        public void GetCacheUIState(ref CMList<string> uiStateName)
        {
            foreach (CMList<BaseAsset> list in _cache.Values)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    string stateName = list[i].BaseData.StateName;
                    if (list[i].BaseData.Life == LifeType.UIState && !string.IsNullOrEmpty(stateName) &&
                        uiStateName.IndexOf(stateName, StringComparer.OrdinalIgnoreCase) == CMList<string>.InvalidIndex)
                    {
                        uiStateName.Add(stateName);
                    }
                }
            }
        }

        private BaseAsset Build(AssetData data, CResource resource)
        {
            if (resource.Content == null || data.Factory == null)
            {
                Log.LogE("AssetManager.Build : no content or factory - {0}", data.Name);
                return null;
            }
            BaseAsset ba = data.Factory.CreateObject();
            ba.BaseData = data;
            ba.Resource = resource;
            if (!AssetProcessor.ProcessCreate(ba))
            {
                if (ba.RootGo != null)
                {
                    ba.RootGo.ExtDestroy();
                }
                data.Factory.DestroyObject(ba);
                return null;
            }
            return ba;
        }

        private BaseAsset Take(string name)
        {
            CMList<BaseAsset> list;
            if (name == null || !_cache.TryGetValue(name, out list) || list.Count == 0)
            {
                return null;
            }
            BaseAsset ba = list[list.Count - 1];
            list.RemoveAt(list.Count - 1);
            return ba;
        }

        private void Park(BaseAsset ba)
        {
            if (ba.RootGo != null)
            {
                ba.RootGo.ExtSetActive(false);
                ba.RootTf.SetParent(_root, false);
            }
            CMList<BaseAsset> list;
            if (!_cache.TryGetValue(ba.BaseData.Name, out list))
            {
                list = new CMList<BaseAsset>(4, 0);
                _cache.Add(ba.BaseData.Name, list);
            }
            list.Add(ba);
        }

        private static void DestroyAt(CMList<BaseAsset> list, int index)
        {
            BaseAsset ba = list[index];
            list.RemoveAt(index);
            AssetProcessor.ProcessDestroy(ba);
        }
    }
}
