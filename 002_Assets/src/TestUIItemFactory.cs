/*
 * Keeps a name-keyed registry of test widgets built under one UITable and rejects empty or
 * repeated names. Each addition marks the table so it repositions once in the next Update.
 * Label-text changes are queued by name and applied in LateUpdate, so the last content queued for
 * a name in a frame wins. Init resets the flags; UnInit also destroys the table's children and
 * empties both dictionaries, which lets names be reused. Flags are labels whose text is a running
 * number drawn in a separate font.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TestUIItemFactory : TestUIFactory
{
    public UITable uiTable;
    public UITable uiPrefabs;
    public UIFont FlagFont;

    /// <summary>
    /// Set by every successful Generate call and cleared in Update, so several additions in one
    /// frame cause only one table reposition.
    /// </summary>
    private bool mIsChanged = false;

    //控件的当前标记数
    private int mFlagCount = 0;

    //值为左控件类型大写全名（命名空间+类名）+内部编号，如：悬浮文本时，Name = VP_TALDANEXTest.TestStaticText+1；
    private Dictionary<string, GameObject> mControls = new Dictionary<string, GameObject>();

    //统一修改文本内容事件，在此处解决栈溢出问题，使用延后执行解决。
    private Dictionary<string, string> mChangeControlLabelActions = new Dictionary<string, string>();

    public void Init()
    {
        mIsChanged = false;
        mFlagCount = 0;
    }

    public void UnInit()
    {
        mIsChanged = false;
        mFlagCount = 0;
        if (uiTable != null)
        {
            NGUITools.DestroyChildren(uiTable.transform);
        }
		mControls.Clear();
        mChangeControlLabelActions.Clear();
    }

    /// <summary>
    /// Builds with the inherited builder under uiTable and adds UIDragScrollView so that dragging
    /// the button scrolls the surrounding scroll view; the name becomes the registry key.
    /// </summary>
    public new UIButton GenerateButton(string name)
    {
        if (String.IsNullOrEmpty(name) || mControls.ContainsKey(name))
        {
            return null;
        }

        UIButton uiButton = GenerateButton(name, uiTable.gameObject);

        if (uiButton == null)
        {
            return null;
        }

        //拖动滚动视图
        uiButton.gameObject.AddComponent<UIDragScrollView>();
        mControls.Add(name, uiButton.gameObject);
        mIsChanged = true;
        return uiButton;
    }

    public new UIToggle GenerateToggle(string name)
    {
        if (String.IsNullOrEmpty(name) || mControls.ContainsKey(name))
        {
            return null;
        }

        UIToggle uiToggle = GenerateToggle(name, uiTable.gameObject);

        if (uiToggle == null)
        {
            return null;
        }

        //拖动滚动视图
        uiToggle.gameObject.AddComponent<UIDragScrollView>();

        mControls.Add(name, uiToggle.gameObject);

        mIsChanged = true;

        return uiToggle;
    }

    public new UILabel GenerateLabel(string name, string content)
    {
        if (String.IsNullOrEmpty(name) || mControls.ContainsKey(name))
        {
            return null;
        }
        UILabel uilabel = GenerateLabel(name, content, uiTable.gameObject);

        if (uilabel == null)
        {
            return null;
        }
        // ResizeFreely lets the label grow to fit its text, unlike the fixed clamped box that
        // static text uses.
        uilabel.overflowMethod = UILabel.Overflow.ResizeFreely;

        mControls.Add(name, uilabel.gameObject);
        mIsChanged = true;
        return uilabel;
    }

    public new GameObject GenerateStaticText(string name, string content)
    {
        if (String.IsNullOrEmpty(name) || mControls.ContainsKey(name))
        {
            return null;
        }

        GameObject uiGameObject = GenerateStaticText(name, content, uiTable.gameObject);
        if (uiGameObject == null)
        {
            return null;
        }

        mControls.Add(name, uiGameObject);
        mIsChanged = true;
        return uiGameObject;
    }

    /// <summary>
    /// Like the other Generate methods, a duplicate name returns null before any label is built.
    /// </summary>
    public new GameObject GenerateFlag(string name)
    {
        if (String.IsNullOrEmpty(name) || mControls.ContainsKey(name))
        {
            return null;
        }

        // The counter is incremented before the label is built, so the label shows the new count;
        // the shared font set by the builder is then replaced with FlagFont.
        UILabel label = GenerateLabel(name, (++mFlagCount).ToString(), uiTable.gameObject);
        if (label == null)
        {
            return null;
        }

        label.ambigiousFont = FlagFont;

        mControls.Add(name, label.gameObject);
        mIsChanged = true;
        return label.gameObject;
    }

    /// <summary>
    /// Reads the trigger from the inherited uiPrefab field, not from any generated control.
    /// </summary>
    public new UIEventTrigger GetEventTrigger()
    {
        return uiPrefab.GetComponent<UIEventTrigger>();
    }

    /// <summary>
    /// Only queues the change. Names that are not yet registered are dropped, and a second call for
    /// the same name before LateUpdate overwrites the first content.
    /// </summary>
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
    /// Marks uiPrefabs and every UITable on it or its ancestors (GetComponentsInParent includes the
    /// object itself) so nested tables lay out again on their next update.
    /// </summary>
    public void RepositionPrefabs()
    {
        if (uiPrefabs != null)
        {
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

    /// <summary>
    /// typeName goes to GameObject.GetComponent(string); the result is null for an unregistered
    /// name, an empty type name or a component that is not present.
    /// </summary>
    public Component GetCacheComponent(string name, string typeName)
    {
        GameObject go = GetCacheGameObject(name);

        if (go == null || String.IsNullOrEmpty(typeName))
        {
            return null;
        }

        return go.GetComponent(typeName);
    }

    /// <summary>
    /// Repositioning here rather than in each Generate call batches all of a frame's additions into
    /// one layout pass.
    /// </summary>
    void Update()
    {
        if (mIsChanged)
        {
            uiTable.repositionNow = true;
            mIsChanged = false;
        }
    }

    void LateUpdate()
    {
        if (mChangeControlLabelActions.Count > 0)
        {
            // The queue is cleared only after the loop, because changing a dictionary during
            // foreach would throw; the inherited method called inside only sets label text and
            // does not touch the queue.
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
