/*
 * Caches the particle effects found under the parent widget's effect transform once the model has
 * loaded, and replays one of them by index when a play-effect event arrives. The cache is filled
 * only by the loaded event, so play requests that come before it do nothing; HideAllEffect
 * deactivates every cached effect.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.Miscellaneous;

public class ModelShowEffectComponent : ModelShowComponentBase
{
    private SceneParticle[] _effects;

    public ModelShowEffectComponent(UIModelShowWidget parent) : base(parent)
    {
    }

    public override void OnEvent(ModelShowEvent evt, object args)
    {
        switch (evt)
        {
            case ModelShowEvent.MSE_OnPlayEffect:
                // When args is not a boxed int, for example null, index stays 0 and the first
                // effect plays.
                var index = 0;
                
                if (args is int) index = (int)args;
                PlayEffect(index);

                break;
            case ModelShowEvent.MSE_OnLoaded:
                OnLoaded();
                break;
            default:
                break;
        }
    }

    private void OnLoaded()
    {
        if (_parent._effectTf != null)
        {
            // Passing true also finds inactive children, which hidden effects need in order to be
            // shown later; if the effect transform is null, the previous array is kept.
            _effects = _parent._effectTf.GetComponentsInChildren<SceneParticle>(true);
        }
    }

    public void PlayEffect(int index)
    {
        if (_effects == null)
        {
            return;
        }

        // An out-of-range index, such as 3 with three effects, is ignored.
        if (index >= 0 && index < _effects.Length)
        {
            var effect = _effects[index];
            
            if (effect != null)
            {
                if (effect.gameObject.activeSelf == false)
                {
                    effect.gameObject.ExtSetActive(true);
                }
                else
                {
                    // An effect that is already active is turned off and back on, so it goes
                    // through activation again instead of being left as it is.
                    effect.gameObject.ExtSetActive(false);
                    effect.gameObject.ExtSetActive(true);
                }
            }
        }
    }

    public void HideAllEffect()
    {
        if (_effects != null)
        {
            for (int i = 0; i < _effects.Length; i++)
            {
                if (_effects[i] != null)
                {
                    _effects[i].gameObject.ExtSetActive(false);
                }
            }
        }
    }
}
