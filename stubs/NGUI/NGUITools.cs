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

    /// <summary>A new child of parent (on its layer), or a root object when parent is null.</summary>
    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject();
        if (parent != null)
        {
            go.transform.SetParent(parent.transform, false);
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>A new child of parent carrying a T, named after T.</summary>
    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    /// <summary>A new child sprite of the atlas, at the given depth.</summary>
    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName, int depth)
    {
        UISprite sprite = AddChild<UISprite>(go);
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        sprite.depth = depth;
        return sprite;
    }

    /// <summary>Gives go a box collider around its widgets (kept if it has one), sized to them.</summary>
    public static BoxCollider AddWidgetCollider(GameObject go, bool considerInactive)
    {
        if (go == null) return null;
        BoxCollider box = go.GetComponent<BoxCollider>();
        if (box == null) box = go.AddComponent<BoxCollider>();
        UpdateWidgetCollider(box, considerInactive);
        return box;
    }

    public static void UpdateWidgetCollider(BoxCollider box, bool considerInactive)
    {
        if (box == null) return;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(box.transform);
        box.center = b.center;
        box.size = new Vector3(b.size.x, b.size.y, 0f);
    }

    /// <summary>Destroys every child of t.</summary>
    public static void DestroyChildren(Transform t)
    {
        foreach (Transform child in t) Object.Destroy(child.gameObject);
    }

    /// <summary>The top object above go.</summary>
    public static GameObject GetRoot(GameObject go)
    {
        return go != null ? go.transform.root.gameObject : null;
    }

    /// <summary>True when child lies below parent (or is it).</summary>
    public static bool IsChild(Transform parent, Transform child)
    {
        return parent != null && child != null && child.IsChildOf(parent);
    }

    /// <summary>Puts go and everything below it on layer.</summary>
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        foreach (Transform child in go.transform) SetLayer(child.gameObject, layer);
    }

    /// <summary>The game's length of a text: Thai characters (U+0E00..U+0E7F, which stack into one letter) count
    /// 1/thaiWeight each, other characters 1; the total is rounded up.</summary>
    public static int GetWordNum(string text, int thaiWeight)
    {
        if (string.IsNullOrEmpty(text)) return 0;
        if (thaiWeight <= 0) thaiWeight = 1;
        int weight = 0;
        foreach (char c in text) weight += IsThai(c) ? 1 : thaiWeight;
        return (weight + thaiWeight - 1) / thaiWeight;
    }

    /// <summary>The longest start of text whose GetWordNum is at most limit.</summary>
    public static string ClampWordByWeight(string text, int limit, int thaiWeight)
    {
        if (string.IsNullOrEmpty(text)) return text;
        int length = text.Length;
        while (length > 0 && GetWordNum(text.Substring(0, length), thaiWeight) > limit) --length;
        return text.Substring(0, length);
    }

    static bool IsThai(char c) { return c >= '\u0E00' && c <= '\u0E7F'; }

    /// <summary>Loads the per-language label settings when the switch file turns them on for the current language,
    /// else leaves none (whether the player confirmed the language does not change that).</summary>
    public static void InitializeLanguagesLabelConfig(bool isPlayerConfirm)
    {
        LanguagesLabelConfigs = null;
        if (!LanguagesLabelConfig.CheckEnable()) return;
        LanguagesLabelConfig config = new LanguagesLabelConfig();
        config.LoadFromResource("Config/LanguageLabelConfig.bin");
        LanguagesLabelConfigs = config;
    }
}
