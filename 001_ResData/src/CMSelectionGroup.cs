using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows only the object at Selection among objList and hides all the others.
/// </summary>
[AddComponentMenu("NGUI/Interaction/SelectionGroup")]
public class CMSelectionGroup : MonoBehaviour
{
	public static CMSelectionGroup current;

	/// <summary>
	/// The group's object list.
	/// </summary>
	[HideInInspector]
	public List<GameObject> objList;

	bool isSelectionChanged = false;

	[SerializeField] int _selectionIndex = 0;

    /// <summary>
    /// Gets or sets the index of visible object.
    /// </summary>
    public int Selection
	{
		get
		{
			return _selectionIndex;
		}
		set
		{
			if(_selectionIndex != value)
			{
				_selectionIndex = value;
				this.Refresh();
			}
		}
	}
    //隐藏非本组的按钮
	void OnEnable()
	{
		// Refreshes on first enable only once; after that the visible state set by Selection is
		// kept.
		if (!isSelectionChanged)
		{
			Refresh();
		}
	}

	void Refresh()
	{
		isSelectionChanged = true;
		// An index outside objList hides every object.
		for(int i = 0; i < objList.Count; i++)
		{
			var current = i == _selectionIndex;
			NGUITools.SetActive(objList[i], current);
		}
	}
}
