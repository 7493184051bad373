/*
 * Sets the red channel of chosen NGUI widgets' colors to zero and later puts their saved colors
 * back. Apply collects either every UIWidget under this object or those on the IncludeNode
 * transforms, saves each color in _records and then changes it. Revert restores those colors and
 * clears _records. While _records is non-null, Apply does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GrayWidget : MonoBehaviour
{
    private struct WidgetRecord
    {
        public UIWidget Widget;
        public Color OldColor;
    }

    public bool ApplyOnEnable = false;
    public bool RevertOnDisable = false;
    /// <summary>
    /// When set, LateUpdate follows the panel's grayStyle every frame; Apply and Revert only act
    /// when the state actually changes.
    /// </summary>
    public bool ChangeWithPanel = false;
    public bool ModifyAllChildWidget = false;
    public Transform[] IncludeNode;
    private UIPanel _panel = null;
    private WidgetRecord[] _records = null;

    private void OnEnable()
    {
        if (ApplyOnEnable)
        {
            Apply();
        }
    }

    private void OnDisable()
    {
        // Forgets the cached panel so it is looked up again after the object is re-enabled.
        _panel = null;
        if (RevertOnDisable)
        {
            Revert();
        }
    }

    private void LateUpdate()
    {
        if (ChangeWithPanel)
        {
            if (_panel == null)
            {
                _panel = UIPanel.Find(transform, !Application.isPlaying, gameObject.layer);
            }
            if (_panel != null)
            {
                if (_panel.grayStyle)
                {
                    Apply();
                }
                else
                {
                    Revert();
                }
            }
        }
    }

    public void Apply()
    {
        if (_records == null)
        {
            var widgetList = new List<UIWidget>();
            if (ModifyAllChildWidget)
            {
                // The true argument includes widgets on inactive children.
                widgetList = GetComponentsInChildren<UIWidget>(true).ToList();
            }
            else
            {
                for (int i = 0; i < IncludeNode.Length; i++)
                {
                    var nodeTransform = IncludeNode[i];
                    if (nodeTransform != null)
                    {
                        var widgets = nodeTransform.GetComponents<UIWidget>();
                        widgetList.AddRange(widgets);
                    }
                }
            }
            // Sized to the widgets found; slots for null widgets stay empty and Revert skips them.
            _records = new WidgetRecord[widgetList.Count];
            for (int i = 0; i < widgetList.Count; ++i)
            {
                var widget = widgetList[i];
                if (widget != null)
                {
                    _records[i].Widget = widget;
                    var color = widget.color;
                    _records[i].OldColor = color;
                    color.r = 0f;
                    widget.color = color;
                }
            }
        }
    }

    public void Revert()
    {
        if (_records != null)
        {
            for (int i = 0; i < _records.Length; ++i)
            {
                var widget = _records[i].Widget;
                if (widget != null)
                {
                    widget.color = _records[i].OldColor;
                }
            }
            // Clearing the records lets the next Apply collect widgets and save their colors
            // again.
            _records = null;
        }
    }
}
