/*
 * Manages two NGUI tables: one for named controls (buttons and toggles) and one for named info
 * labels. It also manages a transform whose position is set directly. Additions to each table set
 * separate dirty flags, which Update turns into at most one reposition per table per frame. Info
 * output creates a label the first time a name is used and updates its text afterwards, while
 * control label changes are queued and applied in LateUpdate. UnInit destroys both tables'
 * children, returns uiAniObj to (0, 90, 0) and clears every registry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TestUIPrefabFactory : TestUIFactory
{
    public UITable uiControlTable;
    public UITable uiInfoTable;
    public Transform uiAniObj;
    public UITable uiPrefabs;

    /// <summary>
    /// The flags are kept separate so a change in one table repositions only that table.
    /// </summary>
    private bool mIsControlsChanged;
    private bool mIsInfosChanged;

    //值为左控件类型大写全名（命名空间+类名）+内部编号，如：悬浮文本时，Name = VP_TALDANEXTest.TestStaticText+1；
    private Dictionary<string, GameObject> mControls = new Dictionary<string, GameObject>();

    /// <summary>
    /// Stores the UILabel itself, since OutputInfo only ever needs to rewrite its text.
    /// </summary>
    private Dictionary<string, UILabel> mInfos = new Dictionary<string, UILabel>();

    //统一修改文本内容事件，在此处解决栈溢出问题，使用延后执行解决。
    private Dictionary<string, string> mChangeControlLabelActions = new Dictionary<string, string>();

    public void Init()
    {
        mIsControlsChanged = false;
        mIsInfosChanged = false;
    }

    public void UnInit()
    {
        mIsControlsChanged = false;
        mIsInfosChanged = false;

        //释放资源
        if (uiControlTable != null)
        {
            NGUITools.DestroyChildren(uiControlTable.transform);
        }

        if (uiInfoTable != null)
        {
            NGUITools.DestroyChildren(uiInfoTable.transform);
        }

        if (uiAniObj != null)
        {
            uiAniObj.localPosition = new Vector3(0f, 90f, 0f);
        }

		mControls.Clear();
        mInfos.Clear();
        mChangeControlLabelActions.Clear();
    }

    /// <summary>
    /// Unlike the item factory, controls built here get no UIDragScrollView.
    /// </summary>
    public new UIButton GenerateButton(string name)
    {
        if (String.IsNullOrEmpty(name) || mControls.ContainsKey(name))
        {
            return null;
        }

        UIButton uiButton = GenerateButton(name, uiControlTable.gameObject);

        if (uiButton == null)
        {
            return null;
        }

        mControls.Add(name, uiButton.gameObject);
        mIsControlsChanged = true;
        return uiButton;
    }

    public new UIToggle GenerateToggle(string name)
    {
        if (String.IsNullOrEmpty(name) || mControls.ContainsKey(name))
        {
            return null;
        }

        UIToggle uiToggle = GenerateToggle(name, uiControlTable.gameObject);

        if (uiToggle == null)
        {
            return null;
        }

        mControls.Add(name, uiToggle.gameObject);

        mIsControlsChanged = true;

        return uiToggle;
    }

    /// <summary>
    /// Works as an insert or update. OutputInfo("fps", "30") first creates a label 540 wide whose
    /// height grows with wrapped text, and a later call with "31" only replaces that label's text.
    /// Either way the info table is marked for repositioning.
    /// </summary>
    public new void OutputInfo(string name, string content)
    {
        if (String.IsNullOrEmpty(name))
        {
            return;
        }

        UILabel uiLabel = null;
        mInfos.TryGetValue(name, out uiLabel);
        if (uiLabel != null)
        {
            uiLabel.text = content;
        }
        else
        {
            uiLabel = GenerateLabel(name, content, uiInfoTable.gameObject);
            if (uiLabel != null)
            {
                uiLabel.overflowMethod = UILabel.Overflow.ResizeHeight;
                uiLabel.width = 540;

                mInfos.Add(name, uiLabel);
            }
        }
        if (uiLabel != null)
        {
            mIsInfosChanged = true;
        }
    }

    public new void ChangeControlLabelContent(string name, string content)
    {
        if (String.IsNullOrEmpty(name))
        {
            return;
        }

        if (!mControls.ContainsKey(name))
        {
            return;
        }

        if (!mChangeControlLabelActions.ContainsKey(name))
        {
            mChangeControlLabelActions.Add(name, content);
        }
        else
        {
            mChangeControlLabelActions[name] = content;
        }
    }

    /// <summary>
    /// Destroys the object and removes the key so the name can be registered again. Destroy takes
    /// effect at the end of the frame, and the control table is not marked for repositioning here.
    /// </summary>
    public void RemoveControl(String name)
    {
        if (String.IsNullOrEmpty(name))
        {
            return;
        }

        if (!mControls.ContainsKey(name))
        {
            return;
        }

        GameObject go = mControls[name];
        if (go != null)
        {
            Destroy(go);
        }

        mControls.Remove(name);
    }

    /// <summary>
    /// Queued label changes are left in place, but LateUpdate skips them because their names are no
    /// longer registered.
    /// </summary>
    public void ClearControls()
    {
        NGUITools.DestroyChildren(uiControlTable.transform);
        mControls.Clear();
    }
	
    /// <summary>
    /// After this, OutputInfo with an old name builds a new label instead of updating one.
    /// </summary>
    public void ClearInfos()
    {
        NGUITools.DestroyChildren(uiInfoTable.transform);
        mInfos.Clear();
    }

    /// <summary>
    /// Sets localPosition to offset itself rather than adding it, so two calls with (0, 40, 0)
    /// leave the object at (0, 40, 0).
    /// </summary>
    public void MoveRelative(Vector3 offset)
    {
        if (uiAniObj != null)
        {
            uiAniObj.localPosition = offset;
        }
    }

    /// <summary>
    /// Does nothing when uiControlTable is unassigned; otherwise it also marks every UITable on
    /// uiPrefabs and its ancestors.
    /// </summary>
    public void RepositionControls()
    {
        if (uiControlTable != null)
        {
            uiControlTable.repositionNow = true;

            UITable[] uiTables = uiPrefabs.transform.GetComponentsInParent<UITable>();
            for (int i = 0; i < uiTables.Length; i++)
            {
                uiTables[i].repositionNow = true;
            }
        }
    }

    /// <summary>
    /// Resetting the first scroll view under uiPrefabs moves its content back to the start before
    /// the tables lay out again.
    /// </summary>
    public void RepositionPrefabs()
    {
        if (uiPrefabs != null)
        {
            UIScrollView SV = uiPrefabs.GetComponentInChildren<UIScrollView>();
            if (SV != null)
            {
                SV.ResetPosition();
            }
            uiPrefabs.repositionNow = true;

            UITable[] uiTables = uiPrefabs.transform.GetComponentsInParent<UITable>();
            for (int i = 0; i < uiTables.Length; i++)
            {
                uiTables[i].repositionNow = true;
            }
        }
    }

    public GameObject GetCacheGameObject(string name)
    {
        GameObject go = null;
        mControls.TryGetValue(name, out go);
        return go;
    }

    public Component GetCacheComponent(string name, string typeName)
    {
        GameObject go = GetCacheGameObject(name);

        if (go == null || String.IsNullOrEmpty(typeName))
        {
            return null;
        }

        return go.GetComponent(typeName);
    }

    void Update()
    {
        if (mIsControlsChanged)
        {
            uiControlTable.repositionNow = true;
            mIsControlsChanged = false;
        }

        if (mIsInfosChanged)
        {
            uiInfoTable.repositionNow = true;
            mIsInfosChanged = false;
        }
    }

    void LateUpdate()
    {
        if (mChangeControlLabelActions.Count > 0)
        {
            // The queue is cleared only after the loop, because changing the dictionary during
            // foreach would throw; names removed since queuing fail the registry check and are
            // skipped.
            foreach (KeyValuePair<string, string> item in mChangeControlLabelActions)
            {
                string name = item.Key;
                string content = item.Value;

                if (mControls.ContainsKey(name))
                {
                    GameObject go = mControls[name];

                    if (go != null)
                    {
                        ChangeControlLabelContent(name, content, go);
                    }
                }
            }
            mChangeControlLabelActions.Clear();
        }
    }

}
