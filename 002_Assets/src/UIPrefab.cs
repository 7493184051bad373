/*
 * Component on a UI prefab root that holds its layer, anchor, modal and full-screen flags, its
 * panels and a table of cached element references. Panel depths are laid out consecutively from
 * PanelStartDepth, either in PanelList order or in the custom order kept in _runtimePanelList. The
 * SetCustomPanelDepth overloads rebuild that order and then assign PanelStartDepth to itself so
 * the setter applies it. The GetCache methods look elements up by index, reading Elements when it
 * has entries and falling back to ElementList otherwise.
 */
using System;
using Framework.UI;
using System.Collections.Generic;
using Assets.Plugins.Common;
using UnityEngine;
using XLua;

/// <summary>
/// UI预设，UI状态单位
/// </summary>
[LuaCallCSharp]
[LuaMonoBehaviourLifecycle]
public class UIPrefab : MonoBehaviour
{
	public enum ViewLayerEnum
	{
		Ground = 0,
		PopUpMiddle,
		PopUpTop,
		Max
	}

	public ViewLayerEnum ViewLayer = ViewLayerEnum.Ground;

	public UIAnchor Anchor;

	public bool IsModal;

	public UIPanel[] PanelList;

	public UIElement[] ElementList;//自动生成，面板中的非myui控件（仍兼容UIElement，直接滚入Elements）

	public Element[] Elements;

	public bool IsFullScreen;

	public int Depth;

	/// <summary>
	/// Not serialized, so it is not saved with the prefab and only holds a value set at runtime.
	/// </summary>
	[System.NonSerialized]
	public int FinalDepth;

	[System.NonSerialized]
	public string Path;

    int _panelStartDepth;
    public int PanelStartDepth
    {
        get { return _panelStartDepth; }
        // Gives panel i the depth start + i, walking the custom order when one exists and
        // PanelList otherwise; with a start of 10 and three panels the depths become 10, 11 and
        // 12. A null panel is logged and skipped but still uses up its index, leaving a gap before
        // the next panel's depth.
        set
        {
            _panelStartDepth = value;
            if (_runtimePanelList != null)
            {
                for (int i = 0; i < _runtimePanelList.Count; ++i)
                {
                    var item = _runtimePanelList[i];
                    UIPanel panel = item.Value;
                    if (panel == null)
                    {
                        Log.LogE("UIPrefab.PanelStartDepth : panel is null - {0}", gameObject.name);
                        continue;
                    }
                    panel.depth = _panelStartDepth + i;
                }
            }
            else
            {
                if (PanelList == null || PanelList.Length == 0)
                {
                    Log.LogE("UIPrefab.PanelStartDepth : panel list is null or empty - {0}", gameObject.name);
                    return;
                }
                for (int i = 0; i < PanelList.Length; ++i)
                {
                    UIPanel panel = PanelList[i];

                    if (panel == null)
                    {
                        Log.LogE("UIPrefab.PanelStartDepth : panel is null - {0}", gameObject.name);
                        continue;
                    }
                    panel.depth = _panelStartDepth + i;
                }
            }
        }
    }

    /// <summary>
    /// Custom panel order as (sort key, panel) pairs kept ascending by key; null means PanelList
    /// order is used.
    /// </summary>
    List<KeyValuePair<int, UIPanel>> _runtimePanelList;

    public void ClearCustomPanelDepth()
    {
        // Only drops the custom order; depths already set stay until PanelStartDepth is assigned
        // again.
        _runtimePanelList = null;
    }

    /// <summary>
    ///  值越小depth越小，值最小的panel sort depth是panel start depth的值
    /// </summary>
    [Hotfix]
    public void SetCustomPanelDepth(int[] depth)
    {
        if (depth == null)
        {
            Log.LogE("UIPrefab.SEtCustomPanelDepth : invalid parameter");
            return;
        }
        if (PanelList == null || PanelList.Length == 0)
        {
            Log.LogE("UIPrefab.SetCustomPanelDepth : no panel - {0}", gameObject.name);
            return;
        }
        if (depth.Length != PanelList.Length)
        {
            Log.LogE("UIPrefab.SEtCustomPanelDepth : invalid parameter");
            return;
        }

        if (_runtimePanelList == null)
            _runtimePanelList = new List<KeyValuePair<int, UIPanel>>(PanelList.Length);
        else
            _runtimePanelList.Clear();

        // Keys only decide the order: with keys {5, 1, 3} for panels A, B and C the list sorts to
        // B, C, A, which then get start, start + 1 and start + 2.
        for (int i = 0; i < PanelList.Length; ++i)
        {
            _runtimePanelList.Add(new KeyValuePair<int, UIPanel>(depth[i], PanelList[i]));
        }
        _runtimePanelList.Sort(RuntimePanelListSort);

        // Self-assignment runs the setter, which writes the depths in the new order.
        PanelStartDepth = PanelStartDepth;
    }

    /// <summary>
    ///  值越小depth越小，值最小的panel sort depth是panel start depth的值
    /// </summary>
    [Hotfix]
    public void SetCustomPanelDepth(string panelName, int depth)
    {
        if (string.IsNullOrEmpty(panelName))
        {
            Log.LogE("UIPrefab.SetCustomPanelDepth : invalid parameter - {0}", gameObject.name);
            return;
        }
        if (PanelList == null || PanelList.Length == 0)
        {
            Log.LogE("UIPrefab.SetCustomPanelDepth : no panel - {0}", gameObject.name);
            return;
        }

        // With no custom order yet, every panel is seeded with key 0 in PanelList order.
        if (_runtimePanelList == null)
        {
            _runtimePanelList = new List<KeyValuePair<int, UIPanel>>(PanelList.Length);
            for (int i = 0; i < PanelList.Length; ++i)
            {
                _runtimePanelList.Add(new KeyValuePair<int, UIPanel>(0, PanelList[i]));
            }
        }


        UIPanel findPanelItem = null;
        for (int i = 0; i < _runtimePanelList.Count; ++i)
        {
            var item = _runtimePanelList[i];
            UIPanel panel = item.Value;
            if (panel == null)
            {
                Log.LogE("UIPrefab.SetCustomPanelDepth : panel is null - {0}", gameObject.name);
                continue;
            }
            // Panels are matched on their GameObject name, ignoring case, and only the first match
            // is moved.
            if (string.Equals(panelName, panel.gameObject.name, StringComparison.OrdinalIgnoreCase))
            {
                findPanelItem = panel;
                _runtimePanelList.RemoveAt(i);
                break;
            }
        }
        // When no panel matches, the seeded or existing order is kept and depths are not
        // reassigned.
        if (findPanelItem == null)
        {
            Log.LogE("UIPrefab.SetCustomPanelDepth : not found panel {0}-{1}", panelName, gameObject.name);
            return;
        }
        // Reinserts the panel before the first entry with a strictly greater key, so it lands
        // after entries with an equal key. With all keys 0, setting a panel to 0 moves it to the
        // end, and setting it to -1 moves it to the front.
        for (int i = 0; i < _runtimePanelList.Count; ++i)
        {
            if (depth < _runtimePanelList[i].Key)
            {
                _runtimePanelList.Insert(i, new KeyValuePair<int, UIPanel>(depth, findPanelItem));
                findPanelItem = null;
                break;
            }
        }

        if (findPanelItem != null)
        {
            _runtimePanelList.Add(new KeyValuePair<int, UIPanel>(depth, findPanelItem));
        }

        PanelStartDepth = PanelStartDepth;
    }

    [Hotfix]
    public GameObject GetCacheGameObject(int index)
    {
        // When Elements has entries, an index outside it returns null with no fallback to
        // ElementList.
        if (Elements != null && Elements.Length > 0)
        {
            if (Elements == null || index < 0 || index >= Elements.Length || Elements[index] == null || Elements[index].Component == null)
                return null;
            return Elements[index].Component.gameObject;
        }
        else if (ElementList != null && ElementList.Length > 0)
        {
            if (index < 0 || index >= ElementList.Length)
                return null;
            var uiElement = ElementList[index];
            return uiElement != null ? uiElement.GameObject : null;
        }
        return null;
    }

    [Hotfix]
    public Transform GetCacheTransform(int index)
    {
        if (Elements != null && Elements.Length > 0)
        {
            if (Elements == null || index < 0 || index >= Elements.Length || Elements[index] == null || Elements[index].Component == null)
                return null;
            return Elements[index].Component.transform;
        }
        else if (ElementList != null && ElementList.Length > 0)
        {
            var go = GetCacheGameObject(index);
            return go != null ? go.transform : null;
        }
        return null;
    }

	/// <summary>
	/// Reads only Elements; unlike the other lookups it has no ElementList fallback.
	/// </summary>
	[Hotfix]
	public Component GetCacheComponent(int index)
	{
		if (Elements == null || index < 0 || index >= Elements.Length || Elements[index] == null)
			return null;
		return Elements[index].Component;
	}

    [Hotfix]
	public Component GetCacheComponent(int index, string typeName)
    {
        // typeName is used only in the ElementList branch, where GetComponent looks the component
        // up by type name; in the Elements branch the stored component is returned whatever its
        // type.
        if (Elements != null && Elements.Length > 0)
        {
            if (Elements == null || index < 0 || index >= Elements.Length || Elements[index] == null)
                return null;
            return Elements[index].Component;
        }
        else if (ElementList != null && ElementList.Length > 0)
        {
            var go = GetCacheGameObject(index);
            if (go == null || string.IsNullOrEmpty(typeName))
                return null;
            return go.GetComponent(typeName);
        }
        return null;
    }


    [Hotfix]
	int RuntimePanelListSort(KeyValuePair<int, UIPanel> a , KeyValuePair<int, UIPanel> b)
    {
        if (a.Key < b.Key)
            return -1;
        else if (a.Key > b.Key)
            return 1;
        return 0;
    }

	/// <summary>
	/// Unity calls this when the transform's parent changes; it calls PanelHasChanged on every
	/// UIRect below, inactive ones included.
	/// </summary>
	[Hotfix]
    void OnTransformParentChanged()
    {
        var uiRects = gameObject.GetComponentsInChildren<UIRect>(true);
        for (int i = 0, c = uiRects.Length; i < c; i++)
        {
            uiRects[i].PanelHasChanged();
        }
    }
}
