/*
 * Styles a freshly loaded hero through its CharacterRenderAdapter, and reacts only to the loaded
 * event. The model gets either a black silhouette with most child renderers hidden, or the
 * configured tint plus an optional shell effect. Then an outline pass may be added from the global
 * render setting, along with at most one of the shadow or reflect passes.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.GFX.RenderAdapter;
using Assets.Scripts.Framework.UI;
using UnityEngine;

public class ModelShowRenderComponent : ModelShowComponentBase
{
    public ModelShowRenderComponent(UIModelShowWidget parent) : base(parent)
    {
    }

    public override void OnEvent(ModelShowEvent evt, object args)
    {
        switch (evt)
        {
            case ModelShowEvent.MSE_OnLoaded:
                OnLoaded();
                break;
        }
    }

    private void OnLoaded()
    {
        // Nothing happens when no hero is loaded or the hero has no render adapter.
        if (_parent.HeroAsset != null)
        {
            var crs = _parent.HeroAsset.Go.GetComponentInChildren<CharacterRenderAdapter>();
            if (crs != null)
            {
                if (_parent.ShowParam.isBlack)
                {
                    crs.SetColor(Color.black);
                    var renders = crs.GetComponentsInChildren<Renderer>();
                    foreach (var render in renders)
                    {
                        // Only renderers on direct children of the adapter's object stay visible.
                        // A renderer on the adapter object itself, or deeper in its hierarchy, is
                        // disabled, and inactive objects are not searched.
                        if (render != null && render.gameObject.transform.parent != crs.gameObject.transform)
                        {
                            render.enabled = false;
                        }
                    }
                }
                else
                {
                    crs.SetColor(_parent.ShowParam.color);

                    // An EffectType of 0 applies no shell effect, and black mode skips this step
                    // entirely.
                    if (_parent.ShowParam.resInfo.EffectType != 0)
                    {
                        crs.SetShellEffect(_parent.ShowParam.resInfo.EffectType);
                    }
                }

                // The outline does not depend on the black setting; false is passed as the second
                // argument of the feature query.
                if (SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderFeatureType.CUSTOM_TOON_OUTLINE, false))
                {
                    crs.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Outline, true);
                }

                // Shadow takes precedence, and reflect is enabled only when shadow is off, so this
                // method never turns on both.
                if (_parent.ShowParam.useShadow)
                {
                    crs.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Shadow, true);
                }
                else if (_parent.ShowParam.useReflect)
                {
                    crs.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Reflect, true);
                }
            }
        }
    }
}
