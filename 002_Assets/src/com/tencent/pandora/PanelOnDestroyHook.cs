/*
 * When its GameObject is destroyed, builds a panelDestroy message carrying the object's name and
 * passes it to Pandora.Instance.Do.
 */
namespace com.tencent.pandora
{
    using System.Collections.Generic;
    using UnityEngine;

    public class PanelOnDestroyHook : MonoBehaviour
    {
        private void OnDestroy()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("type", "panelDestroy");
            dictionary.Add("content", base.gameObject.name);
            Pandora.Instance.Do(dictionary);
        }
    }
}
