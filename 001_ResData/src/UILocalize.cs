using UnityEngine;
using Assets.Plugins.Common;

/// <summary>
/// Attaching this script to a widget and giving it a proper ID will
/// make it auto-localize its labels or sprites, depending on
/// what kind of widget it's been attached to.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(UIWidget))]
[AddComponentMenu("NGUI/UI/Localize")]
public class UILocalize : MonoBehaviour
{
    /// <summary>
    /// If left empty, the label's current text becomes the key on the first localize.
    /// </summary>
    public string key;

    // Localized string for the key; setting it applies the value to the attached widget
    public string value { get { return Localize.GetString(key); } set { if (!string.IsNullOrEmpty(value)) { UIWidget w = GetComponent<UIWidget>(); UILabel lbl = w as UILabel; UISprite sp = w as UISprite; if (lbl != null) { // If this is a label used by an input field, we should update its default value instead
                        // When the label belongs to an input field, the text goes to its default
                        // text so typed input is not overwritten.
                        var inp = NGUITools.FindInParents<UIInput>(lbl.gameObject); if (inp != null && inp.label == lbl) { inp.defaultText = value; } else { lbl.text = value; } } else if (sp != null) {
                        // Also ensure that the sprite name matches the language
                        UIButton btn = NGUITools.FindInParents<UIButton>(sp.gameObject); if (btn != null && btn.tweenTarget == sp.gameObject) { btn.normalSprite = value; }
                        // The button's normal sprite is set first so the button does not restore
                        // the old sprite on its next state change.
                        sp.spriteName = value; sp.MakePixelPerfect();
                    }
                }
            }
        }

    /// <summary>
    /// Runs once on load; an empty string from the lookup leaves the widget unchanged because the
    /// setter ignores empty values.
    /// </summary>
    void Awake () { OnLocalize(); }
    void OnLocalize()
    {
        // If no localization key has been specified, use the label's text as the key
        if (string.IsNullOrEmpty(key)) { UILabel lbl = GetComponent<UILabel>(); if (lbl != null) key = lbl.text; }

        // If we still have no key, leave the widget unchanged
        if (!string.IsNullOrEmpty(key)) { value = Localize.GetString(key); }
    }
}
