/*
 * A clickable tab that shows ActiveGo when selected and UnActiveGo otherwise, and reports clicks
 * through OnTabClick. SetData stores its ID and writes a name into its labels.
 */
using System;
using UnityEngine;
using Assets.Plugins.Common;

public class CMTab : MonoBehaviour
{
    public GameObject ActiveGo;
    public GameObject UnActiveGo;
    public UILabel[] NameLabels;
    public Action<CMTab> OnTabClick;

    int _mId;
    bool _mIsSelect;

    public struct Data
    {
        public string Name;
        public int ID;
    }

    public int ID
    {
        get { return _mId; }
    }

    /// <summary>
    /// 当前tab是否被选择
    /// </summary>
    public bool IsSelected
    {
        get { return _mIsSelect; }
        set
        {
            if (_mIsSelect != value)
            {
                SetSelect(value);
            }
        }
    }

    /// <summary>
    /// Adds a UIButton if missing, then calls SetSelect(false) directly. The IsSelected setter
    /// skips unchanged values, so the initial false would otherwise leave both objects as they were
    /// in the scene.
    /// </summary>
    void Awake()
    {
        UIButton btn = gameObject.GetComponent<UIButton>();
        if (btn == null)
        {
            btn = gameObject.AddComponent<UIButton>();
        }
        EventDelegate.Set(btn.onClick, HandleClick);
        SetSelect(false);
    }

    void SetSelect(bool isSelect)
    {
        _mIsSelect = isSelect;
        if (ActiveGo != null)
        {
            ActiveGo.ExtSetActive(_mIsSelect);
        }
        if (UnActiveGo != null)
        {
            UnActiveGo.ExtSetActive(!_mIsSelect);
        }
    }

    void HandleClick()
    {
        if (OnTabClick != null)
            OnTabClick(this);
    }

    /// <summary>
    /// ID is always replaced; the labels keep their old text when Name is null.
    /// </summary>
    public void SetData(Data data)
    {
        _mId = data.ID;
        if (NameLabels != null && data.Name != null)
        {
            for (int i = 0; i < NameLabels.Length; i++)
            {
                if (NameLabels[i] != null)
                {
                    NameLabels[i].text = data.Name;
                }
            }
        }
    }
}
