using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// A real-time shadow cast by the layers in ShadowCastersMask. UIModelShowWidget sets the mask to the layer its
    /// model is drawn on and turns the shadows of a shown model on and off with EnableDynamicShow.
    /// </summary>
    public class DynamicShadow : MonoBehaviour
    {
        /// <summary>The layers whose renderers cast this shadow.</summary>
        public int ShadowCastersMask = -1;

        /// <summary>Enables or disables every DynamicShadow under root, inactive ones included.</summary>
        public static void EnableDynamicShow(GameObject root, bool enable)
        {
            if (root == null)
            {
                return;
            }
            DynamicShadow[] shadows = root.GetComponentsInChildren<DynamicShadow>(true);
            for (int i = 0; i < shadows.Length; ++i)
            {
                shadows[i].enabled = enable;
            }
        }
    }
}
