/*
 * Runs the create, destroy, clone and associated-resource steps for assets that carry an AGE
 * action. Create converts the loaded resource's ActionScriptableAsset into an action plus common
 * data stored on the AgeAsset, and destroy resets and drops them. Clone builds a new AgeAsset
 * whose action is instantiated from the source action, without taking over its resource or root
 * objects. Associated assets come from the scriptable asset's preload lists of action paths and
 * prefab paths. They are either loaded and cached at once through the manager, or returned as
 * AssetData entries for the caller to load.
 */
using System;
using AGE;
using XLua;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService;


namespace Assets.Scripts.Framework.AssetService.Asset
{
	[Hotfix]
    public static class AssetProcessorAge
    {
        /// <summary>
        /// Expects ba.Resource to be loaded already, since Instantiate reads its Content; on
        /// failure the AgeAsset's fields are left untouched.
        /// </summary>
        public static bool ProcessCreate(BaseAsset ba)
        {
            AgeAsset ast = ba as AgeAsset;
            if (null == ast)
            {
                Plugins.Common.Log.LogE("AssetProcessorAge.ProcessCreate : type is not age - {0}", ba.BaseData.Name);
                return false;
            }

            ActionCommonData commonData;
            AGE.Action act;
            if (!Instantiate(ba, out commonData, out act))
            {
                return false;
            }

            ast.CommonData = commonData;
            ast.Act = act;

            return true;
        }
        /// <summary>
        /// Clears the action state set by ProcessCreate or ProcessClone; the BaseData and Resource
        /// fields are not touched here.
        /// </summary>
        public static bool ProcessDestroy(BaseAsset ba)
        {
            AgeAsset ast = ba as AgeAsset;
            if (null == ast)
            {
                Plugins.Common.Log.LogE("AssetProcessorAge.ProcessDestroy : type is not age - {0}", ba.BaseData.Name);
                return false;
            }

            ast.CommonData = default(ActionCommonData);
            ast.Act.Reset();
            ast.Act = null;

            return true;
        }
        /// <summary>
        /// Returns null when the source is not an AgeAsset or the factory yields nothing, so
        /// callers must check the result.
        /// </summary>
        public static BaseAsset ProcessClone(BaseAsset ba)
        {
            AgeAsset source = ba as AgeAsset;
            if (null == source)
            {
                Plugins.Common.Log.LogE("AssetProcessorAge.ProcessClone : type is not age - {0}", ba.BaseData.Name);
                return null;
            }

            // Uses the factory for type id 7, the same id given to associated action paths below,
            // and casts its product to AgeAsset.
            AgeAsset target = (AgeAsset)AssetClassFactory.GetFactory(7).CreateObject();
            if (null == target)
            {
                Plugins.Common.Log.LogE("AssetProcessorAge.ProcessClone : target is null - {0}", ba.BaseData.Name);
                return null;
            }

            target.BaseData = source.BaseData;
            // The clone shares BaseData and CommonData with the source but holds no resource or
            // scene objects; only the action is rebuilt.
            target.Resource = null;
            target.RootGo = null;
            target.RootTf = null;
            target.CommonData = source.CommonData;
            target.Act = new AGE.Action();
            target.Act.InstantiateSelf(source.Act);

            return target;
        }
        /// <summary>
        /// A null associateAssetData selects eager loading into the manager's cache; a non-null
        /// list is cleared and refilled with descriptors for the caller to load.
        /// </summary>
        public static void ProcessAssociateResource(BaseAsset ba, ref CMList<AssetData> associateAssetData, AssetManager manager)
        {
            AgeAsset ast = ba as AgeAsset;
            if (null == ast)
            {
                Plugins.Common.Log.LogE("AssetProcessorAge.ProcessAssociateResource : type is not age - {0}", ba.BaseData.Name);
                return;
            }

            string[] agePath, effectPath;
            GetAssociate(ast, out agePath, out effectPath);
            if (null == associateAssetData)
            {
                // 开启自动引用管理，直接预加载关联的资源
                if (null != agePath)
                {
                    for (int i = 0; i < agePath.Length; ++i)
                    {
                        // Skips empty paths, the asset's own name (compared ignoring case, so an
                        // action that lists itself is not loaded again) and anything already
                        // cached.
                        if (string.IsNullOrEmpty(agePath[i]) || string.Equals(agePath[i], ba.BaseData.Name, StringComparison.OrdinalIgnoreCase)
                            || manager.GetCacheCount(agePath[i]) > 0)
                        {
                            continue;
                        }

                        AssetData ad;
                        // lifeFollow is false, so an associated action keeps the owner's Life and
                        // StateName.
                        MakeAssociateAssetData(ref ba.BaseData, 7, agePath[i], false, out ad);
                        CResource res = MonoSingleton<ResourceService>.GetInstance().GetResource(ad.Filename);
                        if (null == res)
                        {
                            Log.LogE("AssetProcessAge.ProcessAssociateResource : faild to load resource - {0}", ad.Filename);
                            continue;
                        }
                        if (null == res.Content)
                        {
                            Log.LogE("AssetProcessAge.ProcessAssociateResource : faild to load resource - {0}", ad.Filename);
                            // A resource without content is released at once so it is not left
                            // loaded with no cache entry.
                            MonoSingleton<ResourceService>.GetInstance().UnloadResource(res, false);
                            continue;
                        }
                        // When caching fails the resource is unloaded, so that each loaded
                        // resource ends up either cached or released.
                        if (null == manager.AddCache(ad, res, true))
                        {
                            Log.LogE("AssetProcessAge.ProcessAssociateResource : faild to add cache - {0}", ad.Filename);
                            MonoSingleton<ResourceService>.GetInstance().UnloadResource(res, false);
                        }
                    }
                }

                if (null != effectPath)
                {
                    for (int i = 0; i < effectPath.Length; ++i)
                    {
                        // Prefab paths are not compared with the asset's own name, unlike action
                        // paths.
                        if (string.IsNullOrEmpty(effectPath[i]) || manager.GetCacheCount(effectPath[i]) > 0)
                        {
                            continue;
                        }

                        AssetData ad;
                        // lifeFollow is true, so the prefab gets Life -1 and the owner's Name as
                        // its StateName.
                        MakeAssociateAssetData(ref ba.BaseData, 5, effectPath[i], true, out ad);
                        CResource res = MonoSingleton<ResourceService>.GetInstance().GetResource(ad.Filename);
                        if (null == res)
                        {
                            Log.LogE("AssetProcessAge.ProcessAssociateResource : faild to load resource - {0}", ad.Filename);
                            continue;
                        }
                        if (null == res.Content)
                        {
                            Log.LogE("AssetProcessAge.ProcessAssociateResource : faild to load resource - {0}", ad.Filename);
                            MonoSingleton<ResourceService>.GetInstance().UnloadResource(res, false);
                            continue;
                        }
                        if (null == manager.AddCache(ad, res, true))
                        {
                            Log.LogE("AssetProcessAge.ProcessAssociateResource : faild to add cache - {0}", ad.Filename);
                            MonoSingleton<ResourceService>.GetInstance().UnloadResource(res, false);
                        }
                    }
                }
            }
            else
            {
                // 关闭自动引用管理
                associateAssetData.Clear();
                if (null != agePath)
                {
                    for (int i = 0; i < agePath.Length; ++i)
                    {
                        // In this mode there is no cache check, so every non-empty path except the
                        // asset's own name is listed even if already loaded.
                        if (string.IsNullOrEmpty(agePath[i]) || string.Equals(agePath[i], ba.BaseData.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        AssetData ad;
                        MakeAssociateAssetData(ref ba.BaseData, 7, agePath[i], false, out ad);
                        associateAssetData.Add(ad);
                    }
                }

                if (null != effectPath)
                {
                    for (int i = 0; i < effectPath.Length; ++i)
                    {
                        if (string.IsNullOrEmpty(effectPath[i]))
                        {
                            continue;
                        }

                        AssetData ad;
                        MakeAssociateAssetData(ref ba.BaseData, 5, effectPath[i], true, out ad);
                        associateAssetData.Add(ad);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a single-count request that inherits the owner's Priority and has no callback.
        /// Example: owner Name "a", StateName "s", Life 3; with lifeFollow true the target gets
        /// Life -1 and StateName "a", otherwise Life 3 and StateName "s".
        /// </summary>
        private static void MakeAssociateAssetData(ref AssetData source, int type, string name, bool lifeFollow, out AssetData target)
        {
            target.Priority = source.Priority;
            target.Callback = null;
            target.CallbackID = 0;
            target.Type = type;
            target.Name = name;
            // The file name is derived from both type and name, so the same name under ids 5 and 7
            // can map to different files.
            target.Filename = AssetProcessor.ProcessLodFilename(type, name);
            target.Factory = AssetClassFactory.GetFactory(type);
            target.Life = lifeFollow ? -1 : source.Life;
            target.StateName = lifeFollow ? source.Name : source.StateName;
            target.Count = 1;
        }
        private static bool Instantiate(BaseAsset ba, out ActionCommonData commonData, out AGE.Action act)
        {
            commonData = null;
            act = null;
            // Fails when the content is missing or is not an ActionScriptableAsset.
            ActionScriptableAsset ast = ba.Resource.Content as ActionScriptableAsset;
            if (null == ast)
            {
                return false;
            }

            // ConvertToAction fills act through the ref parameter and returns the common data; the
            // name is passed for identification.
            commonData = ActionAssetConvert.ConvertToAction(ast, ref act, ba.BaseData.Name);
            return true;
        }
        /// <summary>
        /// Both outputs stay null when the content is not an ActionScriptableAsset or has no
        /// preload data, and callers check for null before looping.
        /// </summary>
        private static void GetAssociate(AgeAsset ast, out string[] agePath, out string[] effectPath)
        {
            agePath = null;
            effectPath = null;
            ActionScriptableAsset sa = ast.Resource.Content as ActionScriptableAsset;
            if (null != sa && null != sa.preLoadResource)
            {
                agePath = sa.preLoadResource.PreLoadActionPaths;
                effectPath = sa.preLoadResource.PreLoadPrefabPaths;
            }
        }
    }
}
