/*
 * Lays out and manages a strip of UITab objects: either tabs already placed under this object, or
 * tabs loaded from AssetService, one per data entry. Each Init method names the tabs, applies
 * their data and disabled state, and routes their clicks to HandleTabClickEvent. That handler
 * updates the selection and then calls OnTabClickEvent with the tab's ID. Reposition sizes the
 * tabs and arranges them with a UIGrid. SetSelected tracks _curSelectedIndex and can slide
 * MoveSeletedBg to the new tab before marking it selected. Loaded tabs are kept in _createdItems
 * so they can be unloaded on rebuild or destroy.
 */
using System;
using System.Linq;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.GameLogic;
using DataModel;
using Assets.Scripts.GameSystem;
using ScrollBank;
using Assets.Scripts.UI;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    public class UITabGroup : MonoBehaviour
    {
        public enum TabDirection
        {
            Horizontal,
            Vertical
        }
        
        //纯LUA结构下的回调委托。
        public delegate void OnTabClickDeleg(int id);

        //Tab排列方向。
        public TabDirection Direction = TabDirection.Horizontal;

        //Tab选择事件。
        public OnTabClickDeleg OnTabClickEvent = null;

        //开启自动排序定位，如果关闭，就按照Tab预设的位置排列。
        public bool AutoSize = true;

        //整条组件的宽
        public float Width = 400f;

        //整条组件的高
        public float Height = 80f;

        //间隔长度。
        public float Padding = 10f;

        //工作节点。
        public UITab[] Tabs;

        //组件是否由加载器动态构造。
        bool _isTabsCreateByPool = false;

        //存储从资源加载器中创建的对象。
        ListView<UIAsset> _createdItems = new ListView<UIAsset>();

        //UIGrid组件。
        UIGrid _grid = null;

        //当前的索引值。
        int _curSelectedIndex = -1;

        //filed

        public CMTweener MoveSeletedBg = null;

        public float MoveTime = 0.3f;

        /// <summary>
        /// Chooses the axis along which MoveSeletedBg slides in SetSelected: x when true, y when
        /// false. It is set separately from Direction.
        /// </summary>
        public bool HorizontalDirection = true;

        //method

        //组件被唤醒，只会在第一次启动组件时调用。
        void Awake()
        {
            // A UIGrid is found or added here only when AutoSize is on. Otherwise _grid stays null
            // until Reposition creates one, and the Init methods' non-AutoSize branch leaves the
            // layout alone.
            if (AutoSize)
            {
                _grid = gameObject.ExtGetComponent<UIGrid>();
                if (_grid == null)
                {
                    _grid = gameObject.ExtAddComponent<UIGrid>();
                }
            }
        }

        //组件销毁回调。
        void OnDestroy()
        {
            // Tabs are unloaded through AssetService only in play mode.
            if (Application.isPlaying)
            {
                ClearCreatedTab();
            }
        }

        //标签组的点击事件回调。
        void HandleTabClickEvent(UITab tab)
        {
            // The delegate is read once, so the null check and the call use the same value.
            OnTabClickDeleg fun = OnTabClickEvent;

            // A disabled tab does not change the selection, but OnTabClickEvent still receives its
            // ID.
            if (!tab.IsDisable)
            {
                SetSelected(tab.Data.ID);
            }
            
            if (fun != null)
            {
                fun(tab.Data.ID);
            }
        }

        //清除被管理器管理的对象
        void ClearCreatedTab()
        {
            // Only pool-created tabs are unloaded, and only while the AssetService singleton is
            // still valid; otherwise _createdItems is left as it is.
            if (_isTabsCreateByPool && Singleton<AssetService.AssetService>.IsValidate())
            {
                for (int i = 0; i < _createdItems.Count; ++i)
                {
                    Singleton<AssetService.AssetService>.GetInstance().Unload(_createdItems[i]);
                }
                _createdItems.Clear();
            }
        }

        //清除组件对象
        void ClearAllTab()
        {
            ClearCreatedTab();

            // Every child of this object is removed, including prefab-placed ones, not just loaded
            // tabs. Tabs is then null, so an Init that builds a new array must follow before
            // Reposition, SetSelected or GetSelected is used.
            int count = transform.childCount;
            for (int i = 0; i < count; ++i)
            {
                Transform child = transform.GetChild(i);
                if (child && child.gameObject)
                {
                    child.gameObject.ExtSetActive(false);
                    child.gameObject.ExtDestroy();
                }
            }

            Tabs = null;
        }

        //设置信息
        public void SetTabData(int index, string name, string engName, int id, bool isDisable)
        {
            // Out-of-range indices are ignored. The data built here leaves IsDisable at its
            // default; the disabled state is applied through SetDisable instead.
            if (Tabs.Length > index && index >= 0)
            {
                Tabs[index].gameObject.name = string.Format("Tab{0}", index);
                Tabs[index].OnTabClick = HandleTabClickEvent;
                Tabs[index].SetData(new TabGroupTabData()
                                    {
                                        ID = id,
                                        Name = name,
                                        EngName = engName
                                    });
                Tabs[index].SetDisable(isDisable);
            }
        }

        //重新布局工具条宽度。
        public void InitTabGroup(ListView<TabGroupTabData> dataList)
        {
            if (dataList.Count <= 0)
            {
                return;
            }

            // Resets the selection index but not the tabs' selected states. The next SetSelected
            // call is treated as a first selection and places the marker directly.
            _curSelectedIndex = -1;

            for (int i = 0; i < Tabs.Length; i++)
            {
                UITab tab = Tabs[i];
                if (tab != null)
                {
                    // Tabs beyond the data count are destroyed and their slots set to null, so
                    // Tabs keeps its length with holes that later loops skip. Example: 5 tabs and
                    // 3 entries leave slots 3 and 4 null.
                    if (i >= dataList.Count)
                    {
                        Tabs[i].gameObject.ExtDestroy();
                        Tabs[i] = null;
                    }
                    else
                    {
                        TabGroupTabData odata = dataList[i];

                        tab.gameObject.name = string.Format("Tab{0}", i);
                        tab.SetDisable(odata.IsDisable);
                        tab.OnTabClick = HandleTabClickEvent;
                        tab.SetData(odata);
                    }
                }
            }
        }

        //重新布局工具条宽度（设置了直接标识是否需要显示红点的接口）。
        public void InitTabGroupForLua(TabGroupTabData[] dataList)
        {
            if (dataList == null)
            {
                return;
            }

            if (dataList.Length <= 0)
            {
                return;
            }

            _curSelectedIndex = -1;

            for (int i = 0; i < Tabs.Length; i++)
            {
                UITab tab = Tabs[i];
                if (tab != null)
                {
                    // Here surplus tabs are kept rather than destroyed. Only their mark object 0
                    // is hidden, while tabs that get data show it.
                    if (i >= dataList.Length)
                    {
                        //红点隐藏掉
                        tab.ShowMarkObject(0,false);
                    }
                    else
                    {
                        tab.ShowMarkObject(0,true);//显示红点

                        TabGroupTabData odata = dataList[i];

                        tab.gameObject.name = string.Format("Tab{0}", i);
                        tab.SetDisable(odata.IsDisable);
                        tab.OnTabClick = HandleTabClickEvent;
                        tab.SetData(odata);
                    }
                }
            }
        }

        //纯LUA方案。
        public void InitTabGroupArrayData(string tabPrefabPath, TabGroupTabData[] dataList)
        {
            if(dataList.Length <= 0)
            {
                return;
            }

            // Unlike the overloads that reuse Tabs, this builds a fresh Tabs array sized to the
            // data and loads one prefab instance per entry.
            ClearAllTab();

            _curSelectedIndex = -1;
            Tabs = new UITab[dataList.Length];
            _isTabsCreateByPool = true;

            for (int i = 0; i < dataList.Length; ++i)
            {
                TabGroupTabData data = dataList[i];

                UIAsset asset = AssetService.AssetService.GetInstance().LoadUIAsset(tabPrefabPath);
                // A failed load ends the loop, leaving the remaining Tabs slots null.
                if (asset == null)
                {
                    break;
                }
                GameObject go = asset.Go;
                Transform cache = go.transform;
                cache.ExtSetParent(gameObject.transform);
                taldanexUIUtility.ResetTransform(cache);

                UITab tab = go.ExtGetComponent<UITab>();
                if (tab == null)
                {
                    break;
                }

                // Tabs are named by data ID here; Reposition, when AutoSize runs it, renames them
                // by array index.
                tab.gameObject.name = string.Format("Tab{0}", data.ID);
                tab.SetDisable(data.IsDisable);
                tab.OnTabClick = HandleTabClickEvent;
                tab.SetData(data);

                Tabs[i] = tab;
                _createdItems.Add(asset);
            }

            if (AutoSize)
            {
                Reposition();
            }
            else
            {
                if (_grid)
                {
                    _grid.repositionNow = true;
                }
            }
        }

        //重新生成需要的预制对象。
        public void InitTabGroup(string tabPrefabPath, ListView<TabGroupTabData> dataList)
        {
            if (dataList.Count <= 0)
            {
                return;
            }

            ClearAllTab();

            _curSelectedIndex = -1;
            Tabs = new UITab[dataList.Count];
            _isTabsCreateByPool = true;

            for (int i = 0; i < dataList.Count; ++i)
            {
                TabGroupTabData data = dataList[i];

                UIAsset asset = AssetService.AssetService.GetInstance().LoadUIAsset(tabPrefabPath);
                if (asset == null)
                {
                    break;
                }
                GameObject go = asset.Go;
                Transform cache = go.transform;
                cache.ExtSetParent(gameObject.transform);
                taldanexUIUtility.ResetTransform(cache);
                // This overload also activates each instance, which InitTabGroupArrayData does
                // not.
                go.SetActive(true);

                UITab tab = go.ExtGetComponent<UITab>();
                if (tab == null)
                {
                    break;
                }

                tab.gameObject.name = string.Format("Tab{0}", data.ID);
                tab.SetDisable(data.IsDisable);
                tab.OnTabClick = HandleTabClickEvent;
                tab.SetData(data);

                Tabs[i] = tab;
                _createdItems.Add(asset);
            }
            if (AutoSize)
            {
                Reposition();
            }
            else
            {
                if (_grid)
                {
                    _grid.repositionNow = true;
                }
            }
        }

        //重新刷新组件。
        [ContextMenu("Reposition")]
        public void Reposition()
        {
            if (_grid == null)
            {
                _grid = gameObject.ExtGetComponent<UIGrid>();
                if (_grid == null)
                {
                    _grid = gameObject.ExtAddComponent<UIGrid>();
                }
            }

            if(Direction == TabDirection.Horizontal)
            {
                // Each tab gets an equal share of Width minus Padding, and each grid cell adds the
                // Padding back. Example: Width 400, 4 slots and Padding 10 give tabs 90 wide in
                // cells 100 wide. Null slots still count in the division.
                float width = this.Width / Tabs.Length - Padding;
                for (int i = 0; i < Tabs.Length; i++)
                {
                    UITab tab = Tabs[i];
                    if (tab != null)
                    {
                        // Names are rewritten by index because the grid below sorts its children
                        // alphabetically by name.
                        tab.gameObject.name = string.Format("Tab{0}", i);
                        tab.OnTabClick = HandleTabClickEvent;
                        tab.SetSize(width, Height);
                    }
                }
                if (_grid != null)
                {
                    _grid.arrangement = UIGrid.Arrangement.Horizontal;
                    _grid.pivot = UIWidget.Pivot.Center;
                    _grid.sorting = UIGrid.Sorting.Alphabetic;
                    _grid.enabled = true;
                    _grid.cellWidth = width + Padding;
                    _grid.cellHeight = Height;
                    // The strip is shifted right by half a tab plus Padding; with the numbers
                    // above, x becomes 45 + 10 = 55.
                    transform.ExtSetLocalPosition(new Vector3(width * 0.5f + Padding, 0, 0));
                    _grid.repositionNow = true;
                    _grid.Reposition();
                }
            }
            else
            {
                // Vertically, every tab takes the full Width and Height, Padding goes only into
                // the cell height, and the strip's position is not changed.
                for (int i = 0; i < Tabs.Length; i++)
                {
                    UITab tab = Tabs[i];
                    if (tab != null)
                    {
                        tab.gameObject.name = string.Format("Tab{0}", i);
                        tab.OnTabClick = HandleTabClickEvent;
                        tab.SetSize(this.Width, this.Height);
                    }
                }
                if (_grid != null)
                {
                    _grid.arrangement = UIGrid.Arrangement.Vertical;
                    _grid.pivot = UIWidget.Pivot.TopLeft;
                    _grid.sorting = UIGrid.Sorting.Alphabetic;
                    _grid.enabled = true;
                    _grid.cellWidth = this.Width;
                    _grid.cellHeight = Height + Padding;
                    _grid.repositionNow = true;
                    _grid.Reposition();
                }
            }
        }

        //设置当前的选中项的标记信息。
        public void SetSelected(int id)
        {
            // Every tab other than the match is deselected first. The match itself is marked
            // later, either at once or when the marker animation ends.
            int index = -1;
            for (int i = 0; i < Tabs.Length; ++i)
            {
                UITab tab = Tabs[i];
                if (tab != null)
                {
                    if (tab.Data.ID == id)
                    {
                        index = i;
                    }
                    else
                    {
                        tab.SetSelected(false);
                    }
                }
            }
            // Picking the already selected tab returns early and leaves it selected. An ID that is
            // not found sets the index to -1, leaving no tab selected.
            if (index == _curSelectedIndex)
            {
                _curSelectedIndex = index;
                return;
            }
            if (index < 0 || index >= Tabs.Length)
            {
                _curSelectedIndex = index;
                return;
            }
            bool anim_ok = false;
            // When there is a previous selection, the marker slides from where it is. The target
            // is the tab's TabSelectedPos plus this group's localPosition, and only the axis
            // chosen by HorizontalDirection moves. Example: marker x 55 and target x 155 give an
            // offset of (100, 0, 0).
            if (_curSelectedIndex >= 0 && _curSelectedIndex < Tabs.Length)
            { 
                if (index != _curSelectedIndex)
                {
                    _curSelectedIndex = index;
                    if (MoveSeletedBg != null)
                    { 
                        Transform trf = MoveSeletedBg.transform;
                        Vector3 old_pos = trf.localPosition;
                        if (index >= 0 && index < Tabs.Length)
                        {
                            Vector3 to_pos = Tabs[index].TabSelectedPos + transform.localPosition;
                            Vector3 offset = new Vector3();

                            if (HorizontalDirection)
                            {
                                float offset_x = to_pos.x - old_pos.x;
                                offset = new Vector3(offset_x, 0f, 0f);
                            }
                            else
	                        {
                                float offset_y = to_pos.y - old_pos.y;
                                offset = new Vector3(0f, offset_y, 0f);
	                        }

                            MoveSeletedBg.Stop(true);
                            MoveSeletedBg.Clear();
                            // If there is no real distance to travel, no animation starts and the
                            // tab is marked selected at once below.
                            if (offset.magnitude > float.Epsilon)
                            {
                                MoveSeletedBg.AddMove(
                                    trf,
                                    0f,
                                    EMoveType.BezierCurve,
                                    "[tab]move",
                                    null,
                                    offset,
                                    SystemAniEaseType.easeOutCubic,
                                    0f,
                                    null,
                                    null
                                    );
                                // The new tab is marked selected only in PlayAnimFinished. The
                                // loop above has already deselected the others in the meantime.
                                MoveSeletedBg.Play(PlayAnimFinished);
                                anim_ok = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // First selection after an Init: there is no slide, and the marker is placed
                // directly on the tab.
                _curSelectedIndex = index;
                if (MoveSeletedBg != null && _curSelectedIndex >= 0 && _curSelectedIndex < Tabs.Length)
                {
                    MoveSeletedBg.transform.localPosition = Tabs[_curSelectedIndex].TabSelectedPos + transform.localPosition;
                }
            }
            if (!anim_ok)
            {
                Tabs[_curSelectedIndex].SetSelected(true);
            }
        }

        void PlayAnimFinished(int index)
        {
            // Uses _curSelectedIndex rather than its argument, and checks range and null, because
            // the selection or Tabs may have changed while the move played.
            if (_curSelectedIndex >= 0 && _curSelectedIndex < Tabs.Length && Tabs[_curSelectedIndex] != null)
            {
                Tabs[_curSelectedIndex].SetSelected(true);
            }
        }

        //获取当前选中的对象ID
        public int GetSelected()
        {
            // Reads the tabs' own selected flags rather than _curSelectedIndex, so it can return
            // -1 while the marker is still sliding or when no tab is selected.
            for (int i = 0; i < Tabs.Length; ++i)
            {
                UITab tab = Tabs[i];
                if (tab != null && tab.IsSelected)
                {
                    return tab.Data.ID;
                }
            }
            return -1;
        }

        //设置是否显示某个TABPAGE标签上的某个Object
        public void ShowMarkObject(int id, uint index, bool show)
        {
            // Every tab with a matching ID is updated, so tabs that share an ID all change
            // together.
            for (int i = 0; i < Tabs.Length; ++i)
            {
                UITab tab = Tabs[i];
                if (tab != null && tab.Data.ID == id)
                {
                    tab.ShowMarkObject(index, show);
                }
            }
        }
    }
}
