/*
 * Handles the type-specific steps of an asset's lifecycle: choosing a LOD variant of a filename,
 * building an asset from its loaded resource, resetting it for reuse, and tearing it down.
 * ProcessCreate turns the resource content into a scene instance through InstantiateAsset and
 * caches the components each asset type needs. InstantiateAsset records the root's original local
 * transform, and ProcessRestore later writes it back. ProcessDestroy clears those cached
 * references, destroys the instance, unloads the resource and hands the asset back to its factory.
 * The AGE type is delegated to AssetProcessorAge for creation, destruction, cloning and associated
 * resources.
 */
using UnityEngine;

using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Plugins.ResourceLoad;
using Assets.Scripts.Framework.GFX.RenderAdapter;
using Assets.Scripts.Framework.UI.MaterialAdapter;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Framework.AssetService.Asset
{
    // ReSharper disable once InconsistentNaming
    public static class AssetProcessor
    {
        /// <summary>
        /// Only particle and UI panel types are redirected to a LOD variant; every other type gets
        /// the filename back unchanged.
        /// </summary>
        public static string ProcessLodFilename(int type, string filename)
        {
            switch (type)
            {
                case AssetConstDefine.ASSET_TYPE_PARTICLE:
                {
                    string lodFileName = TranslateLodFilename(filename);
                    if (string.IsNullOrEmpty(lodFileName))
                    {
                        // A particle with no matching LOD prefab is logged as an error but still
                        // falls back to the original filename, while the UI panel case below falls
                        // back silently.
                        Log.LogE("AssetProcessor.ProcessLodFilename : not found particle lod - {0}", filename);
                        return filename;
                    }
                    else
                    {
                        return lodFileName;
                    }
                }
                case AssetConstDefine.ASSET_TYPE_UI_PANEL:
                {
                    string lodFileName = TranslateLodFilename(filename);
                    return (string.IsNullOrEmpty(lodFileName)) ? filename : lodFileName;
                }
                default:
                {
                    return filename;
                }
            }
        }

        /// <summary>
        /// Returns false when the asset, its resource or the resource content is null, when the
        /// asset object is not the class its type expects, or when instantiation fails. Types with
        /// no case here, and EFFECT, do nothing and return true.
        /// </summary>
        public static bool ProcessCreate(BaseAsset ba)
        {
            if (ba == null || ba.Resource == null || ba.Resource.Content == null)
            {
                Log.LogE("AssetProcessor.ProcessCreate : invalid parameter");
                return false;
            }

            switch (ba.BaseData.Type)
            {
                case AssetConstDefine.ASSET_TYPE_UI:
                {
                    UIAsset ia = ba as UIAsset;
                    if (ia == null)
                    {
                        Log.LogE("AssetProcessor.ProcessCreate : type is not ui - {0}", ba.BaseData.Name);
                        return false;
                    }
                    if (!InstantiateAsset(ia))
                    {
                        return false;
                    }
                    // The prefab component on the new root is given the asset's filename as its
                    // Path.
                    ia.UIPrefabCpt = ia.RootGo.ExtGetComponent<UIPrefab>();

                    ia.UIPrefabCpt.Path = ba.BaseData.Filename;
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_PARTICLE:
                {
                    ParticleAsset pa = ba as ParticleAsset;
                    if (pa == null)
                    {
                        Log.LogE("AssetProcessor.ProcessCreate : type is not particle - {0}", ba.BaseData.Name);
                        return false;
                    }
                    if (!InstantiateAsset(pa))
                    {
                        return false;
                    }
                    // Passes false to the children lookup, unlike the model case, which passes
                    // true.
                    pa.ParticleCpt = pa.RootGo.ExtGetComponentsInChildren<ParticleSystem>(false);
                    pa.RenderCpt = pa.RootGo.ExtGetComponentsInChildren<Renderer>(false);
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_MODEL:
                {
                    ModelAsset ma = ba as ModelAsset;
                    if (ma == null)
                    {
                        Log.LogE("AssetProcessor.ProcessCreate : type is not model - {0}", ba.BaseData.Name);
                        return false;
                    }
                    if (!InstantiateAsset(ma))
                    {
                        return false;
                    }
                    // The enabled flag of each renderer is copied into a parallel array with the
                    // same indexes, so ProcessRestore can put back the state the prefab shipped
                    // with.
                    ma.Render = ma.RootGo.ExtGetComponentsInChildren<Renderer>(true);
                    if (ma.Render != null)
                    {
                        ma.RenderEnable = new bool[ma.Render.Length];
                        for (int i = 0; i < ma.Render.Length; ++i)
                        {
                            ma.RenderEnable[i] = ma.Render[i].enabled;
                        }
                    }
                    ma.AnimationCpt = ma.RootGo.ExtGetComponentInChildren<Animation>();
                    // A UIMaterialAdapter already on the root is reused; otherwise a
                    // CharacterRenderAdapter is added, so a model normally leaves here with an
                    // adapter for ProcessRestore to call Restore on.
                    ma.Adapter = ma.RootGo.ExtGetComponent<UIMaterialAdapter>();
                    if (ma.Adapter == null)
                    {
                        ma.Adapter = ma.RootGo.ExtAddComponent<CharacterRenderAdapter>(false);
                    }
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_SPINE:
                {
                    SpineAsset sa = ba as SpineAsset;
                    if (sa == null)
                    {
                        Log.LogE("AssetProcessor.ProcessCreate : type is not spine - {0}", ba.BaseData.Name);
                        return false;
                    }
                    if (!InstantiateAsset(sa))
                    {
                        return false;
                    }
                    sa.RendererCpt = sa.RootGo.ExtGetComponent<MeshRenderer>();
                    sa.AnimationCpt = sa.RootGo.ExtGetComponent<SkeletonAnimation>();
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_TEXTURE:
                {
                    TextureAsset ma = ba as TextureAsset;
                    if (ma == null)
                    {
                        Log.LogE("AssetProcessor.ProcessCreate : type is not texture - {0}", ba.BaseData.Name);
                        return false;
                    }
                    // Textures are not instantiated: the loaded content itself is used, so RootGo
                    // and RootTf stay null and ProcessDestroy only unloads the resource.
                    ma.Texture = ba.Resource.Content as Texture2D;
                    if (ma.Texture == null)
                    {
                        Log.LogE("AssetProcessor.ProcessCreate : resource is not texture - {0}", ba.BaseData.Name);
                        return false;
                    }
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_UI_PANEL:
                {
                    // UI panels are instantiated but no components are cached for them.
                    if (!InstantiateAsset(ba))
                    {
                        return false;
                    }
                }
                    break;

                // Effects need no creation work and fall through to return true.
                case AssetConstDefine.ASSET_TYPE_EFFECT:
                {                                     
                }                                   
                    break;                          

                case AssetConstDefine.ASSET_TYPE_AGE:
                {
                    // The AGE result is returned directly, so its success or failure decides the
                    // outcome instead of the shared return true below.
                    return AssetProcessorAge.ProcessCreate(ba);
                }
                case AssetConstDefine.ASSET_TYPE_OBJECT:
                {
                    ObjectAsset oa = ba as ObjectAsset;
                    if (oa == null)
                    {
                        Log.LogE("AssetProcessor.ProcessCreate : type is not object - {0}", ba.BaseData.Name);
                        return false;
                    }
                    if (!InstantiateAsset(oa))
                    {
                        return false;
                    }
                    // The object asset's own hook runs only after instantiation, so RootGo and
                    // RootTf are already set when it is called.
                    oa.OnObjectAssetCreate();
                }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Resets a reused asset to its state right after creation: the root transform first, then
        /// the model renderer flags or the Spine animation. Unlike ProcessDestroy it logs an error
        /// on a null asset.
        /// </summary>
        public static void ProcessRestore(BaseAsset ba)
        {
            if (ba == null)
            {
                Log.LogE("AssetProcessor.ProcessRestore : invalid parameter");
                return;
            }

            // RootTf is null for assets that were never instantiated, such as textures and
            // effects, so their transform is left alone.
            if (ba.RootTf != null)
            {
                ba.RootTf.localPosition = ba.OrignalPosition;
                ba.RootTf.localRotation = ba.OrignalRotate;
                ba.RootTf.localScale = ba.OrignalScale;
            }

            switch (ba.BaseData.Type)
            {
                case AssetConstDefine.ASSET_TYPE_MODEL:
                {
                    ModelAsset ma = ba as ModelAsset;
                    if (ma == null)
                    {
                        break;
                    }
                    if (ma.Adapter != null)
                    {
                        ma.Adapter.Restore();
                    }
                    // The flags are reapplied only while both arrays exist and line up; after
                    // ProcessDestroy both are null and this step is skipped.
                    if (ma.Render != null && ma.RenderEnable != null && ma.Render.Length == ma.RenderEnable.Length)
                    {
                        for (int i = 0; i < ma.Render.Length; ++i)
                        {
                            ma.Render[i].enabled = ma.RenderEnable[i];
                        }
                    }
                }                
                    break;

                case AssetConstDefine.ASSET_TYPE_SPINE:
                {
                    SpineAsset ma = ba as SpineAsset;
                    if (ma == null || ma.AnimationCpt == null)
                    {
                        break;
                    }
                    // Only the Spine animation component is restored; the cached MeshRenderer is
                    // not touched.
                    ma.AnimationCpt.Restore();
                }                
                    break;
            }
        }

        /// <summary>
        /// The type-specific block runs first and drops cached component references; then the
        /// shared teardown destroys the instance, unloads the resource and returns the asset to its
        /// factory. A type mismatch logs and returns before that shared teardown runs.
        /// </summary>
        public static void ProcessDestroy(BaseAsset ba)
        {
            if (ba == null)
            {
                return;
            }         

            switch (ba.BaseData.Type)
            {
                case AssetConstDefine.ASSET_TYPE_UI:
                {
                    UIAsset ia = ba as UIAsset;
                    if (ia == null)
                    {
                        Log.LogE("AssetProcessor.ProcessDestroy : type is not ui - {0}", ba.BaseData.Name);
                        return;
                    }
                    ia.UIPrefabCpt = null;
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_PARTICLE:
                {
                    ParticleAsset pa = ba as ParticleAsset;
                    if (pa == null)
                    {
                        Log.LogE("AssetProcessor.ProcessDestroy : type is not particle - {0}", ba.BaseData.Name);
                        return;
                    }
                    pa.ParticleCpt = null;
                    pa.RenderCpt = null;
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_MODEL:
                {
                    ModelAsset ma = ba as ModelAsset;
                    if (ma == null)
                    {
                        Log.LogE("AssetProcessor.ProcessDestroy : type is not model - {0}", ba.BaseData.Name);
                        return;
                    }
                    // Each extra animation resource loaded for the model is unloaded, null entries
                    // are skipped, and the list is cleared so the entries are not unloaded again.
                    for (int i = 0; i < ma.AnimationResources.Count; ++i)
                    {
                        if (ma.AnimationResources[i] == null)
                        {
                            continue;
                        }
                        ResourceService.GetInstance().UnloadResource(ma.AnimationResources[i], true);
                    }
                    ma.AnimationResources.Clear();
                    ma.Render = null;
                    ma.RenderEnable = null;
                    ma.AnimationCpt = null;
                    ma.Adapter = null;
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_SPINE:
                {
                    SpineAsset sa = ba as SpineAsset;
                    if (sa == null)
                    {
                        Log.LogE("AssetProcessor.ProcessDestroy : type is not spine - {0}", ba.BaseData.Name);
                        return;
                    }
                    sa.RendererCpt = null;
                    sa.AnimationCpt = null;
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_TEXTURE:
                {
                    TextureAsset ma = ba as TextureAsset;
                    if (ma == null)
                    {
                        Log.LogE("AssetProcessor.ProcessDestroy : type is not texture - {0}", ba.BaseData.Name);
                        return;
                    }
                    ma.Texture = null;
                }
                    break;

                case AssetConstDefine.ASSET_TYPE_UI_PANEL:
                {                   
                }                            
                    break;                      
                                                
                case AssetConstDefine.ASSET_TYPE_EFFECT:
                {                   
                }                            
                    break;                        

                case AssetConstDefine.ASSET_TYPE_AGE:
                {
                    // Unlike creation, the AGE case continues on to the shared teardown after its
                    // own cleanup.
                    AssetProcessorAge.ProcessDestroy(ba);
                }
                    break;
                case AssetConstDefine.ASSET_TYPE_OBJECT:
                {
                    ObjectAsset oa = ba as ObjectAsset;
                    if (oa == null)
                    {
                        Log.LogE("AssetProcessor.ProcessDestroy : type is not object - {0}", ba.BaseData.Name);
                        return;
                    }
                    oa.OnObjectAssetDestroy();
                }
                    break;
            }

            // GameObject
            if (ba.RootGo != null)
            {
                // The root is deactivated before it is destroyed, so it stops being drawn and
                // updated straight away.
                ba.RootGo.ExtSetActive(false);
                ba.RootGo.ExtDestroy();
            }

            // Resouce
            if (ba.Resource != null)
            {
                // The resource is unloaded even when no GameObject was made from it, as with
                // textures.
                ResourceService.GetInstance().UnloadResource(ba.Resource, true);
            }

            // Clearing these fields, and the pending callback, leaves the asset with no stale
            // scene objects or a callback that could still fire.
            ba.RootGo = null;
            ba.RootTf = null;
            ba.Resource = null;
            ba.BaseData.Callback = null;

            if (ba.BaseData.Factory != null)
            {
                // The factory receives the asset last, after every field above has been cleared.
                ba.BaseData.Factory.DestroyObject(ba);
            }
        }


        /// <summary>
        /// Only AGE assets can be cloned; every other type gets null. The source asset is not
        /// null-checked.
        /// </summary>
        public static BaseAsset ProcessClone(BaseAsset s)
        {
            switch (s.BaseData.Type)
            {
                case AssetConstDefine.ASSET_TYPE_AGE:
                {
                    return AssetProcessorAge.ProcessClone(s);
                }
            }

            return null;
        }

        /// <summary>
        /// Only AGE assets have associated resources; for other types the list is left as it was.
        /// The list is passed by ref, so the AGE handler may replace it.
        /// </summary>
        public static void ProcessAssociateResource(BaseAsset ba, ref CMList<AssetData> associateAssetData, AssetManager manager)
        {
            if (ba == null)
            {
                Log.LogE("AssetProcessor.ProcessAssociateResource : invalid parameter");
                return;
            }

            switch (ba.BaseData.Type)
            {
                case AssetConstDefine.ASSET_TYPE_AGE:
                {
                    AssetProcessorAge.ProcessAssociateResource(ba, ref associateAssetData, manager);
                }
                    break;
            }
        }

        /// <summary>
        /// Callers have already checked that the resource content is non-null. The root's local
        /// position, rotation and scale are recorded here as the baseline ProcessRestore returns
        /// to.
        /// </summary>
        private static bool InstantiateAsset(BaseAsset ba)
        {
            ba.RootGo = ba.Resource.Content.ExtInstantiate() as GameObject;

            if (ba.RootGo == null)
            {
                Log.LogE("AssetProcessor.Instantiate : failed to instantiate - {0}", ba.BaseData.Name);
                return false;
            }

            ba.RootTf = ba.RootGo.transform;
            ba.OrignalPosition = ba.RootTf.localPosition;
            ba.OrignalRotate = ba.RootTf.localRotation;
            ba.OrignalScale = ba.RootTf.localScale;
            return true;
        }

        /// <summary>
        /// Finds the first "_lod" in the name and keeps everything up to and including it (end + 4
        /// covers the four characters). From a start level chosen by device, it tries each level
        /// down to 1, first in zero-padded form and then unpadded, and returns the first that
        /// exists as a prefab. For example, "fx_hit_lod01" on a Lowend device tries fx_hit_lod02,
        /// fx_hit_lod2, fx_hit_lod01, fx_hit_lod1. It returns null when there is no "_lod" or no
        /// candidate exists.
        /// </summary>
        private static string TranslateLodFilename(string filename)
        {
            // The match ignores case, so "_LOD" also counts, and the kept prefix keeps its
            // original casing.
            int end = filename.IndexOf("_lod", System.StringComparison.OrdinalIgnoreCase);
            if (end == -1)
            {
                return null;
            }

            string ascii = filename.Substring(0, end + 4);
            // Level 3 is used in low-energy mode and for any device level not listed in the
            // switch.
            int lodLevel = 3;

            if (!SystemSetting.IsLowEnergyMode)
            {
                switch (SimpleSingleton<SystemSetting>.GetInstance().AutoDeviceLevel)
                {
                    case SystemSetting.DeviceLevel.Highend:
                        lodLevel = 1;
                        break;
                    case SystemSetting.DeviceLevel.Mediumend:
                        lodLevel = 1;
                        break;
                    case SystemSetting.DeviceLevel.Lowend:
                        lodLevel = 2;
                        break;
                    case SystemSetting.DeviceLevel.VeryPoor:
                        lodLevel = 4;
                        break;
                }
            }

            // The loop only moves toward smaller level numbers, so a variant numbered above the
            // start level is never chosen.
            while (lodLevel > 0)
            {
                // For levels 1 to 9 this gives the two-digit form, e.g. level 2 gives "...lod02";
                // the next format tries the single-digit "...lod2".
                filename = string.Format("{0}0{1}", ascii, lodLevel);
                if(ResourceService.GetInstance().Exists(filename, ".prefab"))
                {
                    return filename;
                }

                filename = string.Format("{0}{1}", ascii, lodLevel);
                if (ResourceService.GetInstance().Exists(filename, ".prefab"))
                {
                    return filename;
                }

                --lodLevel;
            }

            return null;
        }
    } // class AssetProcessor
} // namespace Assets.Scripts.Framework.AssetService.Asset
