// Stands in for NGUI: NGUITools, helpers to find, show and hide objects of the UI.
using UnityEngine;

public static class NGUITools
{
    /// <summary>The game's per-language label settings, applied by the resource repair to labels of language prefabs.</summary>
    public static LanguagesLabelConfig LanguagesLabelConfigs;

    /// <summary>The first T on go or its parents (inactive ones too), or null.</summary>
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        return trans != null ? FindInParents<T>(trans.gameObject) : null;
    }

    /// <summary>Shows or hides go (with everything below it).</summary>
    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    public static bool GetActive(Behaviour mb)
    {
        return mb != null && mb.enabled && mb.gameObject.activeInHierarchy;
    }

    public static bool GetActive(GameObject go)
    {
        return go != null && go.activeInHierarchy;
    }
}
