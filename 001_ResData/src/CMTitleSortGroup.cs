/*
 * Keeps at most one CMTitleSort selected among Titles, found by ID. A click deselects the previous
 * title and selects the clicked one, which flips its sort direction. The clicked ID is then passed
 * to OnTitleClickEvent.
 */
using System;
using UnityEngine;

public class CMTitleSortGroup : MonoBehaviour
{
	public CMTitleSort[] Titles;
	public System.Action<int> OnTitleClickEvent;

	void Awake()
	{
		for (int i = 0; i < Titles.Length; i++)
		{
			if (Titles[i] != null)
			{
				Titles[i].OnTitleClick = HandleTitleClick;
			}
		}
	}

	/// <summary>
	/// 使用int[] dataList 来设置title的id
	/// </summary>
	/// <param name="dataList"> 构建的数据 </param>
	public void InitTitleGroup(int[] dataList)
	{
		if (dataList == null || dataList.Length <= 0)
		{
			return;
		}

		// Assigns IDs pairwise; extra data is ignored and extra titles keep their earlier IDs.
		for (int i = 0; i < dataList.Length && i < Titles.Length; i++)
		{
			CMTitleSort tab = (CMTitleSort)Titles[i];
			if (tab != null)
			{
				tab.ID = dataList[i];
			}
		}
	}

	/// <summary>
	/// 设置选中的title
	/// </summary>
	public void SetSelected(int id)
	{
		int newId = id;
		int retId = -1;
		int retIndex = -1;
		int oldId = -1;
		for (int i = 0; i < Titles.Length; i++)
		{
			CMTitleSort title = (CMTitleSort)Titles[i];
			if (title != null)
			{
				if (title.IsSelected)
				{
					oldId = i;
					retId = title.ID;
				}
				if (title.ID == newId)
				{
					retIndex = i;
				}
			}
		}
		// Deselecting runs before selecting, so clicking the selected title again resets and then
		// reselects it, turning ascending into descending.
		if (oldId != -1 && Titles[oldId] != null)
		{
			Titles[oldId].IsSelected = false;
		}
		if (retIndex != -1 && Titles[retIndex] != null)
		{
			Titles[retIndex].IsSelected = true;
		}
	}

	/// <summary>
	/// Returns the first title with a matching ID, or false when none matches.
	/// </summary>
	public bool IsAscOrder(int id)
	{
		for (int i = 0; i < Titles.Length; i++)
		{
			if( Titles[i].ID == id)
			{
				return Titles[i].AscOrder;
			}
		}
		return false;
	}

	/// <summary>
	/// Unlike IsAscOrder, every title with a matching ID is updated.
	/// </summary>
	public void SetAscOrder(int id, bool asc)
	{
		for (int i = 0; i < Titles.Length; i++)
		{
			if( Titles[i].ID == id)
			{
				Titles[i].AscOrder = asc;
			}
		}
	}

	/// <summary>
	/// 处理title的点击回调
	/// </summary>
	/// <param name="title"> 处理的回调的对象 </param>
	void HandleTitleClick(CMTitleSort title)
	{
		if (title == null)
		{
			return;
		}

		this.SetSelected(title.ID);
		if( OnTitleClickEvent != null)
			OnTitleClickEvent( title.ID);
	}
}
