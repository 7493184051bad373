/*
 * Singleton front end for loading models with animations. LoadSync loads a model and its
 * '|'-separated animation assets in one call, binding the first usable one and appending the rest.
 * LoadAsync and CancelAsync pass through to a Loader created in Initialize. Initialize also
 * installs DestroyResource as the CResource destroy hook, which unloads the clips inside an
 * AnimationWrap along with the wrap itself. Unload detaches the animation component before handing
 * the model back to AssetService.
 */
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.ModelService.Animation;
using Assets.Scripts.Framework.ModelService.Loader;
using UnityEngine;

namespace Assets.Scripts.Framework.ModelService
{
    public class ModelService : Singleton<ModelService>
    {
        public override bool Initialize()
        {
            _loader = new Loader.Loader();
            
            // The hook is global to every CResource, and Uninitialize clears it again.
            CResource.DestroyDelegate = DestroyResource;

            return true;
        }

        public override void Uninitialize()
        {
            _loader = null;
            
            CResource.DestroyDelegate = null;
        }
        
        public static void DestroyResource(object parameter)
        {
            var resource = parameter as CResource;
            // Resources whose content is not an AnimationWrap are left untouched by this hook.
            if (resource == null || resource.Content == null || !(resource.Content is AnimationWrap))
            {
                return;
            }

            var aniWrap = (AnimationWrap)resource.Content;
            if (aniWrap != null && aniWrap.Clips != null)
            {
                // Each clip is unloaded on its own, skipping null entries, before the wrap object
                // is unloaded.
                for (var i = 0; i < aniWrap.Clips.Length; i++)
                {
                    var wrap = aniWrap.Clips[i];
                    if (wrap != null && wrap.Clip != null)
                    {
                        ExtResources.UnloadAsset(wrap.Clip);
                    }
                }
            }
            ExtResources.UnloadAsset(resource.Content);
        }

        public ModelAsset LoadSync(string model, string animation, int lifeType = 3)
        {
            if (string.IsNullOrEmpty(model))
            {
                return null;
            }

            //首先加载模型
            var modelAsset = Singleton<AssetService.AssetService>.GetInstance().LoadModelAsset(model, lifeType);
            if (modelAsset == null)
            {
                return null;
            }

            //加载动画
            if (!string.IsNullOrEmpty(animation))
            {
                string[] groups = animation.Split('|');
                // done turns true only after a Bind succeeds, so a failed Bind lets the next group
                // try Bind again. Example: with "a|b|c" where "a" fails to load, "b" is bound and
                // "c" appended.
                bool done = false;
                for (int i = 0; i < groups.Length; i++)
                {
                    var aniAsset = Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(groups[i], lifeType);
                    if (aniAsset == null)
                    {
                        Log.LogE("ModelService.LoadSync : failed to load animation - {0}", groups[i]);
                        continue;
                    }

                    var binded = false;
                    // Content that is not an AnimationWrap is released straight away and skipped.
                    if (!(aniAsset.Resource.Content is AnimationWrap))
                     {
                        Log.LogE("ModelService.LoadSync : animation error - {0}", groups[i]);
                        Singleton<AssetService.AssetService>.GetInstance().Unload(aniAsset);
                        continue;
                    }

                    if (!done)
                    {
                        binded = AnimationHelper.Bind(modelAsset, aniAsset);
                        done = binded;
                    }
                    else
                    {
                        binded = AnimationHelper.Append(modelAsset, aniAsset);
                    }

                    if (binded)
                    {
                        // On success the resource moves to the model's AnimationResources list,
                        // and aniAsset stops referring to it before the asset is unloaded below.
                        aniAsset.Resource.Deserialize(null, false);
                        modelAsset.AnimationResources.Add(aniAsset.Resource);
                        aniAsset.Resource = null;
                        aniAsset.BaseData.Life = 3;
                    }
                    // Every loaded animation asset is unloaded here, whether or not its binding
                    // succeeded.
                    Singleton<AssetService.AssetService>.GetInstance().Unload(aniAsset);
                }
            }

            if (modelAsset.Go != null)
            {
                // Inactive children are searched too, but only the first SpringRoot found is
                // disabled.
                var spr = modelAsset.Go.GetComponentsInChildren<SpringRoot>(true);
                if (spr != null && spr.Length > 0)
                {
                    var sprComponent = spr[0];
                    if (sprComponent != null)
                    {
                        sprComponent.enabled = false;
                    }
                }
            }

            return modelAsset;
        }

        public void LoadAsync(IModelLoadCallback callback, string model, string animation, int loadPriority, int life, string stateName = null, int sequenceID = 0)
        {
            // Requires Initialize to have run, since _loader is created there and cleared by
            // Uninitialize.
            _loader.LoadAsync(loadPriority, model, animation, life, stateName, callback, sequenceID);
        }
        
        public void CancelAsync(IModelLoadCallback callback, string model = null, int sequenceID = 0)
        {
            _loader.CancelAsync(callback, model, sequenceID);
        }

        public void Unload(ModelAsset model)
        {
            // Unbind runs before the model is handed back, while its GameObject can still be
            // reached to remove the Animation component.
            AnimationHelper.Unbind(model);

            Singleton<AssetService.AssetService>.GetInstance().Unload(model);
        }

        Loader.Loader _loader;
    }
}
