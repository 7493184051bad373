/*
 * Turns a GameObject into a clickable hyperlink. SetData stores the link's type and IDs, makes
 * sure a BoxCollider, UILabel and UIEventTrigger exist, and wires the trigger's click to
 * HandleClick. A click first calls the optional per-instance callback, then hands the component to
 * the HyperLinkService singleton for type-based dispatch. Uninitialize drops the callback and
 * removes the collider and trigger.
 */
using Assets.Plugins.Common;
using System;
using UnityEngine;

public class UIHyperLinkText : MonoBehaviour
{
    
    public Action<byte,ulong> OnClick;
    public byte Type;
    public ulong ObjID;
    public ulong CustomID;
    public string LabelContent;
    public Color LabelColor;
    #region Override functions

    /// <summary>
    /// Uninitializes this instance.
    /// </summary>
    public void Uninitialize()
    {
        OnClick = null;
        // The UILabel is left in place; only the click-related components are removed.
        var boxCollider = gameObject.ExtGetComponent<BoxCollider>();
        if(boxCollider != null)
        {
            Destroy(boxCollider);
        }
        var trigger = gameObject.ExtGetComponent<UIEventTrigger>();
        if(trigger != null)
        {
            Destroy(trigger);
        }
    }

    /// <summary>
    /// 设置超链接数据
    /// </summary>
    public void SetData(byte type,ulong objID,ulong customID,Action<byte, ulong> onClickCallback)
    {
        Type = type;
        ObjID = objID;
        CustomID = customID;
        OnClick = onClickCallback;


        var boxCollider = gameObject.ExtGetComponent<BoxCollider>();
        if(boxCollider == null)
        {
            boxCollider = gameObject.ExtAddComponent<BoxCollider>();
        }
        var lable = gameObject.ExtGetComponent<UILabel>();
        if (lable == null)
        {
            lable = gameObject.ExtAddComponent<UILabel>();
        }
        if (lable != null)
        {
            // Lets the label keep the collider sized to its text, so the clickable area follows
            // the content.
            lable.autoResizeBoxCollider = true;
        }
        var trigger = gameObject.ExtGetComponent<UIEventTrigger>();
        if (trigger == null)
        {
            trigger = gameObject.ExtAddComponent<UIEventTrigger>();
        }
        if(trigger != null)
        {
            // Clearing first means that calling SetData again replaces the handler rather than
            // adding a second one.
            trigger.onClick.Clear();
            trigger.onClick.Add(new EventDelegate(HandleClick));
        }
    }
    /// <summary>
    /// 处理点击
    /// </summary>
    private void HandleClick()
    {
        if(OnClick != null)
        {
            OnClick(Type, ObjID);
        }

        // Service dispatch runs even when OnClick is null.
        HyperLinkService.GetInstance().OnHyperLinkClick(this);
    }
    #endregion
}
