// Stands in for NGUI: NGUITools, helpers to find, show and hide objects of the UI.
using UnityEngine;

public static class NGUITools
{
    /// <summary>The game's per-language label settings, applied by the resource repair to labels of language prefabs.</summary>
    public static LanguagesLabelConfig LanguagesLabelConfigs;

    /// <summary>The game's settings for the special screen resolutions: whether one is in use, the rect of the screen
    /// it uses and the height the UI is laid out for.</summary>
    public static bool IsSpecialResoltion { get; set; }
    public static Vector4 SPResolutionRect { get; set; }
    public static float SPResolutionBaseHeight { get; set; }

    /// <summary>The game's switch for labels written top to bottom.</summary>
    public static bool IsVerticalLabelText { get; set; }

    /// <summary>The volume PlaySound plays at (0..1).</summary>
    public static float soundVolume { get; set; } = 1f;

    /// <summary>The text copied and pasted in the UI; this machine's stand-in keeps it here.</summary>
    public static string clipboard { get; set; } = string.Empty;

    /// <summary>Whether files can be saved and loaded (Save, Load); they can on this machine.</summary>
    public static bool fileAccess { get { return true; } }

    /// <summary>The keys KeyToCaption names.</summary>
    public static KeyCode[] keys { get; set; } = (KeyCode[])System.Enum.GetValues(typeof(KeyCode));

    public static Vector2 screenSize { get { return new Vector2(Screen.width, Screen.height); } }

    private static bool s_ClampWordDirectly;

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

    /// <summary>The first component of the named type on trans or its parents, or null.</summary>
    public static Component FindInParents(Transform trans, string typeName)
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            Component comp = t.GetComponent(typeName);
            if (comp != null) return comp;
        }
        return null;
    }

    /// <summary>Shows or hides go (with everything below it).</summary>
    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    /// <summary>As SetActive; when compatibilityMode, the children are set to the same state too.</summary>
    public static void SetActive(GameObject go, bool state, bool compatibilityMode)
    {
        SetActive(go, state);
        if (go != null && compatibilityMode) SetActiveChildren(go, state);
    }

    public static void SetActiveSelf(GameObject go, bool state)
    {
        if (go != null && go.activeSelf != state) go.SetActive(state);
    }

    /// <summary>Shows or hides every child of go, not go itself.</summary>
    public static void SetActiveChildren(GameObject go, bool state)
    {
        if (go == null) return;
        foreach (Transform child in go.transform) child.gameObject.SetActive(state);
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

    /// <summary>A new child of parent; the editor's undo does not exist here.</summary>
    public static GameObject AddChild(GameObject parent, bool undo)
    {
        return AddChild(parent);
    }

    /// <summary>A copy of prefab as a child of parent, on its layer.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        if (go != null && parent != null)
        {
            go.transform.SetParent(parent.transform, false);
            SetLayer(go, parent.layer);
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

    public static BoxCollider AddWidgetCollider(GameObject go)
    {
        return AddWidgetCollider(go, false);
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

    public static void UpdateWidgetCollider(GameObject go)
    {
        UpdateWidgetCollider(go, false);
    }

    public static void UpdateWidgetCollider(GameObject go, bool considerInactive)
    {
        if (go != null) UpdateWidgetCollider(go.GetComponent<BoxCollider>(), considerInactive);
    }

    public static void UpdateWidgetCollider(BoxCollider2D box, bool considerInactive)
    {
        if (box == null) return;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(box.transform);
        box.offset = b.center;
        box.size = b.size;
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

    /// <summary>Destroys obj; an object leaves its parent at once, as it is gone for the UI from now on.</summary>
    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        GameObject go = obj as GameObject;
        if (go != null) go.transform.SetParent(null, false);
        Object.Destroy(obj);
    }

    public static void DestroyImmediate(Object obj)
    {
        if (obj != null) Object.DestroyImmediate(obj);
    }

    /// <summary>Sends funcName (with param) to every active object.</summary>
    public static void Broadcast(string funcName)
    {
        Broadcast(funcName, null);
    }

    public static void Broadcast(string funcName, object param)
    {
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>()) go.SendMessage(funcName, param, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>The camera that draws layer (the first whose culling mask holds it), or null.</summary>
    public static Camera FindCameraForLayer(int layer)
    {
        foreach (Camera cam in Object.FindObjectsOfType<Camera>())
            if ((cam.cullingMask & (1 << layer)) != 0) return cam;
        return null;
    }

    /// <summary>The path of go from its root, names joined by '\'.</summary>
    public static string GetHierarchy(GameObject go)
    {
        if (go == null) return string.Empty;
        string path = go.name;
        for (Transform t = go.transform.parent; t != null; t = t.parent) path = t.name + "\\" + path;
        return path;
    }

    /// <summary>The type's name without the "UI" or "UnityEngine." start ("Null" for no object).</summary>
    public static string GetTypeName(Object obj)
    {
        if (obj == null) return "Null";
        string s = obj.GetType().ToString();
        if (s.StartsWith("UI")) s = s.Substring(2);
        else if (s.StartsWith("UnityEngine.")) s = s.Substring(12);
        return s;
    }

    /// <summary>name as a method of target's type ("Type/name").</summary>
    public static string GetFuncName(object target, string name)
    {
        return target == null ? "<null>" : target.GetType() + "/" + name;
    }

    /// <summary>The hex MD5 of the text (UTF-8).</summary>
    public static string GetStringMD5(string text)
    {
        return FileManager.GetMd5(System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty));
    }

    /// <summary>The MD5 that names a label's text by the label's place in the hierarchy and the text.</summary>
    public static string CalcUILabelPathMd5(UILabel label, string text)
    {
        return GetStringMD5((label != null ? GetHierarchy(label.gameObject) : string.Empty) + text);
    }

    /// <summary>Premultiplies the colour by its alpha.</summary>
    public static Color ApplyPMA(Color c)
    {
        if (c.a != 1f)
        {
            c.r *= c.a;
            c.g *= c.a;
            c.b *= c.a;
        }
        return c;
    }

    /// <summary>A whole number from min to max, both included.</summary>
    public static int RandomRange(int min, int max)
    {
        return min == max ? min : Random.Range(min, max + 1);
    }

    public static Vector3 Round(Vector3 v)
    {
        return new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z));
    }

    /// <summary>The name a key is shown by: its digit for the number keys, else its name.</summary>
    public static string KeyToCaption(KeyCode key)
    {
        string name = key.ToString();
        return name.StartsWith("Alpha") && name.Length == 6 ? name.Substring(5) : name;
    }

    /// <summary>Saves the bytes to the file under the persistent data folder; false when it can't be written.</summary>
    public static bool Save(string fileName, byte[] bytes)
    {
        try
        {
            System.IO.File.WriteAllBytes(System.IO.Path.Combine(Application.persistentDataPath, fileName), bytes ?? new byte[0]);
            return true;
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    /// <summary>The bytes of the file under the persistent data folder, or null.</summary>
    public static byte[] Load(string fileName)
    {
        string path = System.IO.Path.Combine(Application.persistentDataPath, fileName);
        return System.IO.File.Exists(path) ? System.IO.File.ReadAllBytes(path) : null;
    }

    /// <summary>Plays the clip once on the listener's object at volume times soundVolume; null when that is too
    /// quiet to hear or there is no listener.</summary>
    public static AudioSource PlaySound(AudioClip clip)
    {
        return PlaySound(clip, 1f, 1f);
    }

    public static AudioSource PlaySound(AudioClip clip, float volume)
    {
        return PlaySound(clip, volume, 1f);
    }

    public static AudioSource PlaySound(AudioClip clip, float volume, float pitch)
    {
        volume *= soundVolume;
        AudioListener listener = (AudioListener)Object.FindObjectOfType(typeof(AudioListener));
        if (clip == null || volume <= 0.01f || listener == null) return null;
        AudioSource source = listener.GetComponent<AudioSource>() ?? listener.gameObject.AddComponent<AudioSource>();
        source.pitch = pitch;
        source.PlayOneShot(clip, volume);
        return source;
    }

    /// <summary>Editor-only bookkeeping (undo, saving changed assets); nothing to record at run time.</summary>
    public static void RegisterUndo(Object obj, string name)
    {
    }

    public static void SetDirty(Object obj)
    {
    }

    /// <summary>Puts the children of t and everything below them on layer (t keeps its own).</summary>
    public static void SetChildLayer(Transform t, int layer)
    {
        foreach (Transform child in t) SetLayer(child.gameObject, layer);
    }

    /// <summary>The widgets under go; their depths.</summary>
    private static UIWidget[] Widgets(GameObject go, bool considerInactive)
    {
        return go != null ? go.GetComponentsInChildren<UIWidget>(considerInactive) : new UIWidget[0];
    }

    /// <summary>One more than the highest depth of the widgets under go (0 when there are none).</summary>
    public static int CalculateNextDepth(GameObject go)
    {
        return CalculateNextDepth(go, false);
    }

    public static int CalculateNextDepth(GameObject go, bool considerInactive)
    {
        int depth = -1;
        foreach (UIWidget w in Widgets(go, considerInactive)) depth = Mathf.Max(depth, w.depth);
        return depth + 1;
    }

    /// <summary>The depth a touch on go is sorted by: its own widget's, else the lowest of the widgets under it.</summary>
    public static int CalculateRaycastDepth(GameObject go)
    {
        UIWidget own = go.GetComponent<UIWidget>();
        if (own != null) return own.depth;
        UIWidget[] widgets = Widgets(go, false);
        if (widgets.Length == 0) return 0;
        int depth = int.MaxValue;
        foreach (UIWidget w in widgets) depth = Mathf.Min(depth, w.depth);
        return depth;
    }

    /// <summary>Moves go's panels (or, without one, its widgets) adjustment depths up; 1 for panels, 2 for widgets,
    /// 0 for nothing moved.</summary>
    public static int AdjustDepth(GameObject go, int adjustment)
    {
        if (go == null) return 0;
        if (go.GetComponent<UIPanel>() != null)
        {
            foreach (UIPanel p in go.GetComponentsInChildren<UIPanel>(true)) p.depth = p.depth + adjustment;
            return 1;
        }
        UIWidget[] widgets = Widgets(go, true);
        foreach (UIWidget w in widgets) w.depth = w.depth + adjustment;
        return widgets.Length > 0 ? 2 : 0;
    }

    /// <summary>Puts go in front of the others (its depths raised, then all depths made consecutive again).</summary>
    public static void BringForward(GameObject go)
    {
        if (AdjustDepth(go, 1000) != 0) NormalizeDepths();
    }

    public static void PushBack(GameObject go)
    {
        if (AdjustDepth(go, -1000) != 0) NormalizeDepths();
    }

    public static void NormalizeDepths()
    {
        NormalizeWidgetDepths();
        NormalizePanelDepths();
    }

    public static void NormalizeWidgetDepths()
    {
        NormalizeWidgetDepths(Object.FindObjectsOfType<UIWidget>());
    }

    public static void NormalizeWidgetDepths(GameObject go)
    {
        NormalizeWidgetDepths(Widgets(go, true));
    }

    /// <summary>Gives the widgets the depths 0, 1, 2, ... in the order of their depths (equal depths stay equal).</summary>
    public static void NormalizeWidgetDepths(UIWidget[] list)
    {
        Normalize(list, w => w.depth, (w, d) => w.depth = d);
    }

    /// <summary>As NormalizeWidgetDepths, for the panels.</summary>
    public static void NormalizePanelDepths()
    {
        Normalize(UIPanel.list.ToArray(), p => p.depth, (p, d) => p.depth = d);
    }

    private static void Normalize<T>(T[] items, System.Func<T, int> depthOf, System.Action<T, int> setDepth)
    {
        T[] sorted = (T[])items.Clone();
        System.Array.Sort(sorted, (a, b) => depthOf(a).CompareTo(depthOf(b)));
        int last = int.MinValue, depth = -1;
        foreach (T item in sorted)
        {
            if (depthOf(item) != last) depth++;
            last = depthOf(item);
            setDepth(item, depth);
        }
    }

    /// <summary>Has every widget under go fit its size to its content (MakePixelPerfect), then puts go on whole
    /// units.</summary>
    public static void MakePixelPerfect(Transform t)
    {
        UIWidget w = t.GetComponent<UIWidget>();
        if (w != null) w.MakePixelPerfect();
        t.localPosition = Round(t.localPosition);
        foreach (Transform child in t) MakePixelPerfect(child);
    }

    /// <summary>Tells the UI rects under go that their parent may have changed.</summary>
    public static void MarkParentAsChanged(GameObject go)
    {
        foreach (UIRect rect in go.GetComponentsInChildren<UIRect>()) rect.PanelHasChanged();
    }

    /// <summary>Has the changed widgets under go fill their geometry now, not at their panel's next update.</summary>
    public static void ImmediatelyCreateDrawCalls(GameObject go)
    {
        foreach (UIWidget w in Widgets(go, false)) w.UpdateGeometry(Time.frameCount);
    }

    /// <summary>A new UI: a root with a panel and a camera drawing layer (a 3D, perspective one when advanced3D), under
    /// trans when given; its panel.</summary>
    public static UIPanel CreateUI(bool advanced3D)
    {
        return CreateUI(null, advanced3D, -1);
    }

    public static UIPanel CreateUI(bool advanced3D, int layer)
    {
        return CreateUI(null, advanced3D, layer);
    }

    public static UIPanel CreateUI(Transform trans, bool advanced3D, int layer)
    {
        GameObject root = trans != null ? trans.gameObject : new GameObject(advanced3D ? "UI Root (3D)" : "UI Root");
        if (layer >= 0) SetLayer(root, layer);
        if (root.GetComponent<UIRoot>() == null) root.AddComponent<UIRoot>();
        UIPanel panel = root.GetComponent<UIPanel>() ?? root.AddComponent<UIPanel>();
        GameObject camGo = AddChild(root);
        camGo.name = "Camera";
        Camera cam = camGo.AddComponent<Camera>();
        cam.orthographic = !advanced3D;
        if (layer >= 0) cam.cullingMask = 1 << layer;
        camGo.AddComponent<UICamera>();
        return panel;
    }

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

    /// <summary>The longest start of text whose GetWordNum is at most limit (limit characters, unweighed, while
    /// SetClampWordDirectly is on).</summary>
    public static string ClampWordByWeight(string text, int limit, int thaiWeight)
    {
        if (string.IsNullOrEmpty(text)) return text;
        if (s_ClampWordDirectly) return text.Length > limit ? text.Substring(0, Mathf.Max(limit, 0)) : text;
        int length = text.Length;
        while (length > 0 && GetWordNum(text.Substring(0, length), thaiWeight) > limit) --length;
        return text.Substring(0, length);
    }

    public static void SetClampWordDirectly(bool value)
    {
        s_ClampWordDirectly = value;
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
