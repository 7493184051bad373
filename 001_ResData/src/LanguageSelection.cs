using UnityEngine;

/// <summary>
/// Attach to a UIPopupList to make it control the Localization language.
/// </summary>

[RequireComponent(typeof(UIPopupList))]
[AddComponentMenu("NGUI/Interaction/Language Selection")]
public class LanguageSelection : MonoBehaviour
{
    /// <summary>
    /// Fills the popup with the known languages and sets Localization.language when the selection
    /// changes.
    /// </summary>
    UIPopupList mList;

    void Awake()
    {
        mList = GetComponent<UIPopupList>();
        // Filled in Awake so the items exist before any Start runs.
        Refresh();
    }

    void Start()
    {
        // UIPopupList.current is the list that raised the event, so the value read is the one just
        // selected.
        EventDelegate.Add(mList.onChange, () => { Localization.language = UIPopupList.current.value; });
    }

    /// <summary>
    /// Refresh the contents of the list.
    /// </summary>

    public void Refresh()
    {
        if (mList != null && Localization.knownLanguages != null)
        {
            // Cleared first so that calling Refresh again does not add duplicate entries.
            mList.Clear();

            for (int i = 0, imax = Localization.knownLanguages.Length; i < imax; ++i)
                mList.items.Add(Localization.knownLanguages[i]);

            // Shows the active language as the current selection.
            mList.value = Localization.language;
        }
    }
}
