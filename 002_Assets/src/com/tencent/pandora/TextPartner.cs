/*
 * At Awake, looks up a TrueType font by fontName through the static GetFont delegate and gives it
 * to a UILabel on the same object, or failing that to a UIPopupList.
 */
namespace com.tencent.pandora
{
    using System;
    using UnityEngine;

    public class TextPartner : MonoBehaviour
    {
        public string fontName;

        /// <summary>
        /// All instances share this delegate and read it only in Awake, so it must be set before
        /// these objects awake.
        /// </summary>
        public static Func<string, Font> GetFont;

        private void Awake()
        {
            UILabel uILabel = base.gameObject.GetComponent<UILabel>();
            if (uILabel != null && !string.IsNullOrEmpty(this.fontName) && GetFont != null)
            {
                uILabel.trueTypeFont = GetFont(this.fontName);
                return;
            }
            UIPopupList uIPopupList = base.gameObject.GetComponent<UIPopupList>();
            if (uIPopupList != null && !string.IsNullOrEmpty(this.fontName) && GetFont != null)
            {
                uIPopupList.trueTypeFont = GetFont(this.fontName);
            }
        }
    }
}
