/*
 * Runs a fixed set of CMTab children as one selection. Awake routes every tab's click to
 * HandleTabClick, which selects the clicked tab by ID, slides SelectBg to it, then runs the
 * OnTabClickEvent delegates. InitTabGroup fills tabs from data and hides spare ones. SetSelected
 * and GetSelected work by ID, not index: with duplicate IDs, selecting picks the last match and
 * reading returns the first selected tab.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Plugins.Common;

public class CMTabGroup : MonoBehaviour
{
    public CMTab[] Tabs;
    public GameObject SelectBg;
    public Vector3 SelectBgOffset;
    [NonSerialized]
    protected bool mExecuting = false;

    void Awake()
    {
        for (int i = 0; i < Tabs.Length; i++)
        {
            if (Tabs[i] != null)
            {
                Tabs[i].gameObject.name = string.Format("Tab{0}", i);
                // Assigning replaces any earlier handler, so each tab reports to this group only.
                Tabs[i].OnTabClick = HandleTabClick;
            }
        }
    }

    public CMTab GetTabByIndex(int index)
    {
        if (index < 0 || index >= Tabs.Length)
        {
            return null;
        }
        return Tabs[index];
    }

    /// <summary>
    /// 设置单个tab的数据
    /// </summary>
    /// <param name="name"> 名字</param>
    /// <param name="id"> tab的id</param>
    public void SetTabData(int index, string name, int id)
    {
        if (Tabs.Length > index && index >= 0)
        {
            Tabs[index].SetData(new CMTab.Data { ID = id, Name = name });
        }
    }

    /// <summary>
    /// 使用CMTab.Data[] dataList 来构建tab数据
    /// </summary>
    /// <param name="dataList"> 构建的数据 </param>
    public void InitTabGroup(CMTab.Data[] dataList)
    {
        // Null or empty data hides the whole group and leaves every tab as it was.
        if (dataList == null || dataList.Length <= 0)
        {
            gameObject.ExtSetActive(false);
            return;
        }
        gameObject.ExtSetActive(true);

        for (int i = 0; i < Tabs.Length; i++)
        {
            CMTab tab = (CMTab)Tabs[i];
            if (tab != null)
            {
                tab.IsSelected = false;
                if (i < dataList.Length)
                {
                    tab.SetData(dataList[i]);
                    tab.gameObject.ExtSetActive(true);
                }
                else
                {
                    tab.gameObject.ExtSetActive(false);
                }
            }
        }
        // Tabs[0] becomes selected whatever its ID. SelectBg is not moved here, unlike in
        // SetSelected.
        if (Tabs != null && Tabs.Length > 0 && Tabs[0] != null)
        {
            Tabs[0].IsSelected = true;
        }
    }

    /// <summary>
    /// 设置选中的tab
    /// </summary>
    public void SetSelected(int id)
    {
        // Deselects every selected tab, remembering the last one's index, then selects the last
        // tab whose ID equals id. An unknown id leaves nothing selected.
        int newId = id;
        int retId = -1;
        int retIndex = -1;
        int oldId = -1;
        for (int i = 0; i < Tabs.Length; i++)
        {
            CMTab tab = (CMTab)Tabs[i];
            if (tab != null)
            {
                if (tab.IsSelected)
                {
                    oldId = i;
                    retId = tab.ID;
                    tab.IsSelected = false;
                }
                if (tab.ID == newId)
                {
                    retIndex = i;
                }
            }
        }
        if (retIndex != -1 && Tabs[retIndex] != null)
        {
            Tabs[retIndex].IsSelected = true;
        }
        if (SelectBg != null)
        {
            // SelectBg tweens over 0.3 s from the old tab to the new one, each offset by
            // SelectBgOffset. With no previous selection it starts at its target; with an unknown
            // id both ends are the origin.
            Vector3 from = Vector3.zero, to = Vector3.zero;
            if (retIndex != -1)
            {
                CMTab cur = Tabs[retIndex];
                if (cur != null)
                {
                    to = Tabs[retIndex].transform.localPosition + SelectBgOffset;
                    if (oldId != -1)
                    {
                        from = Tabs[oldId].transform.localPosition + SelectBgOffset;
                    }
                    else
                    {
                        from = to;
                    }
                }
            }
            TweenPosition tp = TweenPosition.Begin(SelectBg, 0.3f, to);
            tp.from = from;
        }
    }

    /// <summary>
    /// 得到选择的tab的ID，如果没有选择返回 －1
    /// </summary>
    public int GetSelected()
    {
        for (int i = 0; i < Tabs.Length; i++)
        {
            CMTab tab = (CMTab)Tabs[i];
            if (tab != null && tab.IsSelected)
            {
                return tab.ID;
            }
        }
        return -1;
    }

    /// <summary>
    /// 处理tab的点击回调
    /// </summary>
    /// <param name="tab"> 处理的回调的对象 </param>
    void HandleTabClick(CMTab tab)
    {
        if (tab == null)
        {
            return;
        }

        this.SetSelected(tab.ID);

        // If a delegate triggers another tab click, the nested click still changes the selection
        // but does not rerun OnTabClickEvent.
        if (mExecuting == false)
        {
            mExecuting = true;
            if (EventDelegate.IsValid(OnTabClickEvent))
            {
                EventDelegate.Execute(OnTabClickEvent);
            }
            mExecuting = false;
        }
    }

    /// <summary>
    /// These run after each click, once the selection has already moved to the clicked tab.
    /// </summary>
    public List<EventDelegate> OnTabClickEvent = new List<EventDelegate>();
}
