/*
 * Attaches animation clips from a loaded AnimationWrap asset to a model's GameObject through the
 * legacy Animation component. Bind replaces any existing Animation component with a new one,
 * registers the clips, plays the default clip and stores the component on the model. Append adds
 * more clips to the component that already exists, so a successful Bind must come first. Unbind
 * removes the component and clears the model's reference to it.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using UnityEngine;

namespace Assets.Scripts.Framework.ModelService.Animation
{
    public static class AnimationHelper
    {
        public static bool Bind(ModelAsset model, BaseAsset aniAsset)
        {
            // Any missing model, GameObject or asset is logged and reported as false before
            // anything on the GameObject is touched.
            if (model == null || model.Go == null || aniAsset == null)
            {
                Log.LogE("AnimationHelper - Bind(): bad paramater.");
                return false;
            }

            var wrap = aniAsset.Resource.Content as AnimationWrap;
            if (wrap == null)
            {
                Log.LogE(
                    "AnimationHelper - Bind(): There's a null group in AnimationWrap {0}",
                    aniAsset.Resource.Path);
                return false;
            }

            var go = model.Go;
            var ac = go.GetComponent<UnityEngine.Animation>();
            if (ac != null)
            {
                // The old component is destroyed at once rather than at the end of the frame, so
                // clips from an earlier bind do not carry over into the component added below.
                Object.DestroyImmediate(ac);
            }

            // A model with an Animator is not bound, and Bind returns false here after the
            // Animation component above has already been removed.
            var animator = go.GetComponent<UnityEngine.Animator>();
            if (animator != null)
            {
                // animator animation
                return false;
            }

            ac = go.AddComponent<UnityEngine.Animation>();
            if (ac == null)
            {
                return false;
            }

            ac.playAutomatically = true;
            // AlwaysAnimate keeps the animation running even when the model's renderers are off
            // screen.
            ac.cullingType = AnimationCullingType.AlwaysAnimate;
            // wrap.Clip is the default clip and is played below when set; named entries are only
            // registered, and entries with a null clip or an empty name are skipped.
            ac.clip = wrap.Clip;
            for (var i = 0; i < wrap.Clips.Length; i++)
            {
                if (wrap.Clips[i].Clip == null || string.IsNullOrEmpty(wrap.Clips[i].Name)) //已经出现过有在动画资源中加入Null的情况
                {
                    continue;
                }

                ac.AddClip(wrap.Clips[i].Clip, wrap.Clips[i].Name);
            }

            // The component is stored on the model before playback, and Unbind clears this
            // reference again.
            model.AnimationCpt = ac;
            if (ac != null && ac.clip != null)
            {
                model.AnimationCpt.Play(ac.clip.name);
            }
            return true;
        }

        public static bool Append(ModelAsset model, BaseAsset aniAsset)
        {
            if (model == null || model.Go == null || aniAsset == null)
            {
                Log.LogE("AnimationHelper - Append(): bad paramater.");
                return false;
            }

            AnimationWrap wrap = aniAsset.Resource.Content as AnimationWrap;
            if (wrap == null)
            {
                Log.LogE(
                    "AnimationHelper - Append(): There's a null group in AnimationWrap {0}",
                    aniAsset.Resource.Path);
                return false;
            }

            var go = model.Go;
            // Append never creates a component, so it fails unless an earlier Bind left one on the
            // GameObject.
            var ac = go.GetComponent<UnityEngine.Animation>();
            if (ac == null)
            {
                Log.LogE("AnimationHelper - Append(): animation component not exist.");
                return false;
            }

            // Unlike Bind, Append ignores wrap.Clip, and it logs each skipped entry instead of
            // skipping it silently.
            for (var i = 0; i < wrap.Clips.Length; i++)
            {
                if (wrap.Clips[i].Clip == null || string.IsNullOrEmpty(wrap.Clips[i].Name)) //已经出现过有在动画资源中加入Null的情况
                {
                    Log.LogE(
                        "AnimationHelper - Bind(): There's a null clip in AnimationWrap {0}",
                        aniAsset.Resource.Path);
                    continue;
                }

                ac.AddClip(wrap.Clips[i].Clip, wrap.Clips[i].Name);
            }
            return true;
        }

        public static void Unbind(ModelAsset model)
        {
            if (model == null)
            {
                return;
            }

            if (model.Go != null)
            {
                // The component is looked up again rather than read from AnimationCpt, and
                // AnimationCpt is cleared below even when the model has no GameObject.
                var ac = model.Go.GetComponent<UnityEngine.Animation>();
                ac.ExtDestroyImmediate();
            }

            model.AnimationCpt = null;
        }
    }
}
