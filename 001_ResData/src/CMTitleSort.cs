/*
 * A sortable column title that shows a default icon when unselected, or an ascending or descending
 * icon when selected, and reports clicks through OnTitleClick. Each selection flips the sort
 * direction, so repeated selections alternate it.
 */
using System;
using UnityEngine;

public class CMTitleSort : MonoBehaviour
{
	public GameObject AscSpriteGO;
	public GameObject DescSpriteGO;
	public GameObject defaultSpriteGO;
	public Action<CMTitleSort> OnTitleClick;

	int _mId;
	bool _mIsSelect;
	bool _mAscOrder;

	/// <summary>
	/// title的id
	/// </summary>
	public int ID
	{
		get { return _mId; }
		set { _mId = value; }
	}
	/// <summary>
	/// 当前title是否被选择
	/// </summary>
	public bool IsSelected
	{
		get { return _mIsSelect; }
		set
		{
			// Every assignment runs SetSelect, even when the value is unchanged, so setting true
			// twice flips the order twice.
			SetSelect(value);
		}
	}
	/// <summary>
	/// 排序是否是升序
	/// </summary>
	public bool AscOrder
	{
		get { return _mAscOrder; }
		// Stores the flag without changing the icons; they follow it at the next selection.
		set { _mAscOrder = value; }
	}

	void Awake()
	{
		UIButton btn = gameObject.GetComponent<UIButton>();
		if( btn == null)
		{
			btn = gameObject.AddComponent<UIButton>();
		}
		EventDelegate.Set(btn.onClick, HandleClick);
		SetSelect(false);
	}

	void HandleClick()
	{
		if (OnTitleClick != null)
			OnTitleClick(this);
	}

	void SetAscOrder(bool ascOrder)
	{
		if( _mAscOrder )
		{
			if( AscSpriteGO != null)
				NGUITools.SetActive(AscSpriteGO, true);
			if( DescSpriteGO != null)
				NGUITools.SetActive(DescSpriteGO, false);
		}
		else
		{
			if( AscSpriteGO != null)
				NGUITools.SetActive(AscSpriteGO, false);
			if( DescSpriteGO != null)
				NGUITools.SetActive(DescSpriteGO, true);
		}
	}

	void SetSelect(bool isSelect)
	{
		_mIsSelect = isSelect;
		if( _mIsSelect ) 
		{
			// Starting from false, the first selection shows ascending, the next descending, and
			// so on.
			_mAscOrder = !_mAscOrder;
			SetAscOrder(_mAscOrder);
			if( defaultSpriteGO != null)
				NGUITools.SetActive(defaultSpriteGO, false);
		}
		else
		{
			if( defaultSpriteGO != null)
				NGUITools.SetActive(defaultSpriteGO, true);
			if( AscSpriteGO != null)
				NGUITools.SetActive(AscSpriteGO, false);
			if( DescSpriteGO != null)
				NGUITools.SetActive(DescSpriteGO, false);
		}
	}
}
