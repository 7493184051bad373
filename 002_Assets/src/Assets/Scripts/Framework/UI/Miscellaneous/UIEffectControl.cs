/*
 * Activates one of a configured list of effect objects by index through ExtSetActive.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.UI.Miscellaneous
{
    public class UIEffectControl : MonoBehaviour
    {
        public GameObject[] EffectGo;

        public void ActiveEffect(int index)
        {
            // Out-of-range indices and empty slots are ignored, and nothing is deactivated here.
            if (index >= 0 && index < EffectGo.Length)
            {
                GameObject effectGo = EffectGo[index];
                if (effectGo != null)
                {
                    effectGo.ExtSetActive(true);
                }
            }
        }
    }
}
