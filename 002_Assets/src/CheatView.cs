/*
 * Builds the rows of the cheat panel and reads the user's choices back. UICheatPanel creates one
 * row per entry and picks the row type from the entry's cheat type: a radio row (UICheatRadioItem,
 * made of UICheatToggleItem options) or a text row (UICheatInputItem). Pressing OK only raises the
 * finish event. The listener then calls CheckIndex row by row, and each row answers with a chosen
 * option position; input rows first write the typed text into their entry.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;

/// <summary>
/// A text-entry row made of a title label and an input field, whose content is copied into the
/// entry when the row is read back.
/// </summary>
public class UICheatInputItem : UICheatItem
{
    int ElementIndexTitle = 0;
    int ElementIndexInput;

    UILabel _title;
    UIInput _input;

    public UICheatInputItem()
    {
        ElementIndexInput = 1;
    }

    public override string GetPath()
    {
        return "UIFixed/Cheat/CheatInputItem";
    }

    protected override void OnUninitialize()
    {
        base.OnUninitialize();
    }

    protected override void OnResourceLoaded()
    {
        base.OnResourceLoaded();
        _title = GetComponent<UILabel>(ElementIndexTitle);
        _input = GetComponent<UIInput>(ElementIndexInput);
    }

    protected override void OnResourceUnLoaded()
    {
        _title = null;
        _input = null;
        base.OnResourceUnLoaded();
    }

    /// <summary>
    /// This row type does not use the index.
    /// </summary>
    public override void Refresh(ICheatData data, int index)
    {
        if (_title != null)
        {
            _title.text = data.Name();
        }
        if(_input != null)
        {
            _input.defaultText = "点击输入，长按粘贴";
        }
    }

    public override int CheckIndex(ref ICheatData data)
    {
        // Only entries of type InputCheatData receive the text. Other entries are left untouched
        // but still get 1.
        if(_input != null && data is InputCheatData)
        {
            ((InputCheatData)data).TextData = _input.value;
        }
        // The result is always 1, so the caller treats every input row as changed.
        return 1;
    }
}

/// <summary>
/// Contract for panel rows: Refresh fills the row from an entry, and CheckIndex returns the chosen
/// option position, which the caller reads as nothing to apply when it is 0.
/// </summary>
public abstract class UICheatItem : Assets.Scripts.Framework.UI.UIPrefabClass
{
    public abstract void Refresh(ICheatData data, int index);
    public abstract int CheckIndex(ref ICheatData data);
}

public class UICheatPanel : Assets.Scripts.Framework.UI.UIPrefabClass
{
    const int ElementIndexTable = 0;
    const int ElementIndexButton = 1;

    UITable _table;
    UIButton _button;

    ListView<UICheatItem> _items;

    public UICheatPanel()
    {
        _items = new ListView<UICheatItem>();
    }

    public override string GetPath()
    {
        return "UIFixed/Cheat/CheatPanel";
    }

    protected override void OnInitialize(object parameter)
    {
        base.OnInitialize(parameter);
        // Subscribes only if the button was found among the loaded components. OnUninitialize
        // removes the same handler.
        if(_button != null)
        {
            EventDelegate.Add(_button.onClick, OnOK);
        }
    }

    protected override void OnUninitialize()
    {
        if (_button != null)
        {
            EventDelegate.Remove(_button.onClick, OnOK);
        }
        // Destroys the child rows before the base teardown runs.
        ClearItems();
        base.OnUninitialize();
    }

    protected override void OnResourceLoaded()
    {
        base.OnResourceLoaded();
        _table = GetComponent<UITable>(ElementIndexTable);
        _button = GetComponent<UIButton>(ElementIndexButton);
    }

    protected override void OnResourceUnLoaded()
    {
        _table = null;
        _button = null;
        base.OnResourceUnLoaded();
    }

    void ClearItems()
    {
        if(_items != null)
        {
            for(int i = 0; i < _items.Count; i++)
            {
                var item = _items[i];
                DestroyChildPrefabClass(ref item);
            }
            _items.Clear();
        }
        
    }

    public void Refresh(ListView<ICheatData> items)
    {
        // Old rows are destroyed first, so repeated refreshes never stack duplicate rows. With no
        // entries or no table, the panel is left empty.
        ClearItems();
        if (items == null || items.Count == 0 || _table == null)
            return;
        var root = _table.transform;
        for (int i = 0; i < items.Count; i++)
        {
            UICheatItem item = null;
            // Entries whose type is neither RadioButton nor InputField get no row.
            if(items[i].GetCheatType() == CheatType.RadioButton)
            {
                item = CreateChildPrefabClass<UICheatRadioItem>(false, root);
            }
            else if (items[i].GetCheatType() == CheatType.InputField)
            {
                item = CreateChildPrefabClass<UICheatInputItem>(false, root);
            }
            if (item != null)
            {
                // i + 1 becomes a radio row's toggle group. Each row therefore gets its own
                // nonzero group, so its options exclude each other only within that row; for
                // example, the third entry uses group 3.
                item.Refresh(items[i], i + 1);
                _items.Add(item);
            }
        }
        // Asks the table to lay out the newly added rows.
        _table.repositionNow = true;
    }

    public int CheckIndex(int index, ref ICheatData data)
    {
        // Looks up the row at the same position. A position out of range returns 0, which the
        // caller reads as no selection.
        if (index >= 0 && index < _items.Count)
        {
            var item = _items[index];
            return item.CheckIndex(ref data);
        }
        return 0;
    }

    void OnOK()
    {
        // Only announces completion. Reading the rows back and closing the panel happen in the
        // listener.
        Singleton<Assets.Scripts.Framework.EventService.EventService>.GetInstance().SendEvent(Assets.Scripts.Logic.Declare.EventId.CheatFinished);
    }
}

/// <summary>
/// A choice row made of a title and a grid of toggles, with one toggle per option string from the
/// entry.
/// </summary>
public class UICheatRadioItem : UICheatItem
{
    const int ElementIndexTitle = 0;
    const int ElementIndexGrid = 1;

    UILabel _title;
    UIGrid _grid;
    ListView<UICheatToggleItem> _items;

    public UICheatRadioItem()
    {
        _items = new ListView<UICheatToggleItem>();
    }

    public override string GetPath()
    {
        return "UIFixed/Cheat/CheatItem";
    }

    protected override void OnUninitialize()
    {
        ClearItems();
        base.OnUninitialize();
    }
    
    protected override void OnResourceLoaded()
    {
        base.OnResourceLoaded();
        _title = GetComponent<UILabel>(ElementIndexTitle);
        _grid = GetComponent<UIGrid>(ElementIndexGrid);
    }

    protected override void OnResourceUnLoaded()
    {
        _title = null;
        _grid = null;
        base.OnResourceUnLoaded();
    }

    void ClearItems()
    {
        for (int i = 0; i < _items.Count; i++)
        {
            var item = _items[i];
            DestroyChildPrefabClass(ref item);
        }
        _items.Clear();
    }

    public override void Refresh(ICheatData data, int toggleGroup)
    {
        if (data == null)
            return;
        // The GameObject is named after the entry.
        Go.name = data.Name();
        if(_title != null)
        {
            _title.text = data.Name();
        }
        if (_grid != null)
        {
            // Old toggles are removed so that a refresh does not append to an earlier set.
            ClearItems();
            var root = _grid.transform;
            var items = data.Items();
            for(int i = 0; items != null && i < items.Length; i++)
            {
                var toggle = CreateChildPrefabClass<UICheatToggleItem>(false, root);
                if(toggle != null)
                {
                    // Every toggle in this row shares the group passed in as toggleGroup.
                    toggle.Group = toggleGroup;
                    // Only the first option starts on, so the default reading is 0.
                    toggle.Refresh(i == 0, items[i]);
                    _items.Add(toggle);
                }
            }
            _grid.Reposition();
        }
    }

    public override int CheckIndex(ref ICheatData data)
    {
       
        // Returns the position of the first toggle that is on, or 0 if none is on, so no selection
        // and the first option read the same. Example: with options A, B and C and B on, the
        // result is 1.
        for(int i = 0; i < _items.Count; i++)
        {
            if (_items[i].value)
                return i;
        }
        return 0;
    }
}

/// <summary>
/// One selectable option, made of a toggle and its label.
/// </summary>
public class UICheatToggleItem : Assets.Scripts.Framework.UI.UIPrefabClass
{
    const int ToggleIndex = 0;
    const int TitleIndex = 1;

    UIToggle _toggle;
    UILabel	_titleLabel;
    public int Group
    {
        get
        {
            // Reads 0 and ignores writes while the toggle component is missing.
            if (_toggle == null)
                return 0;
            return _toggle.group;
        }
        set
        {
            if(_toggle != null)
            {
                _toggle.group = value;
            }
        }
    }

    public bool value
    {
        get
        {
            if(_toggle != null)
            {
                return _toggle.value;
            }
            return false;
        }
    }

    public override string GetPath()
    {
        return "UIFixed/Cheat/CheatToggleItem";
    }

    protected override void OnResourceLoaded()
    {
        base.OnResourceLoaded();
        _toggle = GetComponent<UIToggle>(ToggleIndex);
        // Starts off, so only Refresh decides which option is on.
        if(_toggle != null)
            _toggle.value = false;
        _titleLabel = GetComponent<UILabel>(TitleIndex);
    }

    protected override void OnResourceUnLoaded()
    {
        _toggle = null;
        _titleLabel = null;
        base.OnResourceUnLoaded();
    }

    public void Refresh(bool toggle, string title)
    {
        if(_toggle != null)
        {
            _toggle.value = toggle;
        }

        // Names the GameObject after the option text.
        Go.name = title;
        if(_titleLabel != null)
            _titleLabel.text = title;
    }
    
}
