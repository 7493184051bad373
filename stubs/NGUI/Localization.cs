// Stands in for NGUI: Localization, the current language and the languages known (the game's texts come from Localize).
using UnityEngine;

public static class Localization
{
    /// <summary>Languages the game knows; null until someone sets the list.</summary>
    public static string[] knownLanguages { get; set; }

    /// <summary>The current language, kept in PlayerPrefs under "Language"; setting it tells the UI (OnLocalize).</summary>
    public static string language
    {
        get { return PlayerPrefs.GetString("Language", "English"); }
        set
        {
            if (language == value) return;
            PlayerPrefs.SetString("Language", value);
            foreach (UIRoot root in UIRoot.list.ToArray()) root.BroadcastMessage("OnLocalize", SendMessageOptions.DontRequireReceiver);
        }
    }
}
