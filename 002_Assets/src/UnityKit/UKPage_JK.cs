/*
 * Defines two Jce-serializable structs that describe page operations. UKPageMethod has slots for a
 * page's rect, invisibility, background colour, an added view and a view removed by ID. Its
 * addView slot is a UKPageMethod_addView, which has one slot per view kind. Each struct writes its
 * fields to a JceOutputStream under fixed numeric tags, reads them back under the same tags and
 * prints them with JceDisplayer. Every constructor, accessor and serialization method first checks
 * a static XLua DelegateBridge. When that bridge is set, the call goes to it and the C# body is
 * skipped.
 */
namespace UnityKit {

using Wup.Jce;

/// <summary>
/// Holds one slot per page operation under tags 0 to 4. Because ReadFrom reads every tag as
/// optional, a stream may carry any subset of these operations.
/// </summary>
public sealed class UKPageMethod : JceStruct {
    /// <summary>
    /// These backing fields are touched directly only by the accessors below. WriteTo, ReadFrom and
    /// Display go through the properties, so a hooked accessor also changes what gets written,
    /// stored and printed.
    /// </summary>
    private UKRect _setRect;
    private UKBool _setInvisible;
    private UKColor _setBackgroundColor;
    private UKPageMethod_addView _addView;
    private UKInt _removeViewByID;
    /// <summary>
    /// Static hooks, one per constructor, accessor and serialization method. While a hook is null,
    /// its member runs the C# body that follows the null check.
    /// </summary>
    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge __Hotfix0_get_setRect;
    static XLua.DelegateBridge __Hotfix0_set_setRect;
    static XLua.DelegateBridge __Hotfix0_get_setInvisible;
    static XLua.DelegateBridge __Hotfix0_set_setInvisible;
    static XLua.DelegateBridge __Hotfix0_get_setBackgroundColor;
    static XLua.DelegateBridge __Hotfix0_set_setBackgroundColor;
    static XLua.DelegateBridge __Hotfix0_get_addView;
    static XLua.DelegateBridge __Hotfix0_set_addView;
    static XLua.DelegateBridge __Hotfix0_get_removeViewByID;
    static XLua.DelegateBridge __Hotfix0_set_removeViewByID;
    static XLua.DelegateBridge __Hotfix0_WriteTo;
    static XLua.DelegateBridge __Hotfix0_ReadFrom;
    static XLua.DelegateBridge __Hotfix0_Display;
    /// <summary>
    /// With no hook, the constructor sets nothing, so every field starts out null. With a hook, the
    /// new instance is handed to it and the C# body is not reached.
    /// </summary>
    public UKPageMethod() { if (_c__Hotfix0_ctor != null) {
 _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this); return;} }
    /// <summary>
    /// Each accessor forwards to its getter or setter hook when one is set, and otherwise reads or
    /// writes the backing field. The same pattern repeats for every property in both structs.
    /// </summary>
    public UKRect setRect {
        get { if (__Hotfix0_get_setRect != null) {
 return __Hotfix0_get_setRect.__Gen_Delegate_Imp1027(this);} return (UKRect) _setRect;  }
        set { if (__Hotfix0_set_setRect != null) { __Hotfix0_set_setRect.__Gen_Delegate_Imp92(this, value); return ;} _setRect = value; }
    }
    public UKBool setInvisible {
        get { if (__Hotfix0_get_setInvisible != null) {
 return __Hotfix0_get_setInvisible.__Gen_Delegate_Imp1153(this);} return (UKBool) _setInvisible;  }
        set { if (__Hotfix0_set_setInvisible != null) { __Hotfix0_set_setInvisible.__Gen_Delegate_Imp92(this, value); return ;} _setInvisible = value; }
    }
    public UKColor setBackgroundColor {
        get { if (__Hotfix0_get_setBackgroundColor != null) {
 return __Hotfix0_get_setBackgroundColor.__Gen_Delegate_Imp1026(this);} return (UKColor) _setBackgroundColor;  }
        set { if (__Hotfix0_set_setBackgroundColor != null) { __Hotfix0_set_setBackgroundColor.__Gen_Delegate_Imp92(this, value); return ;} _setBackgroundColor = value; }
    }
    public UKPageMethod_addView addView {
        get { if (__Hotfix0_get_addView != null) {
 return __Hotfix0_get_addView.__Gen_Delegate_Imp1170(this);} return (UKPageMethod_addView) _addView;  }
        set { if (__Hotfix0_set_addView != null) { __Hotfix0_set_addView.__Gen_Delegate_Imp92(this, value); return ;} _addView = value; }
    }
    public UKInt removeViewByID {
        get { if (__Hotfix0_get_removeViewByID != null) {
 return __Hotfix0_get_removeViewByID.__Gen_Delegate_Imp1152(this);} return (UKInt) _removeViewByID;  }
        set { if (__Hotfix0_set_removeViewByID != null) { __Hotfix0_set_removeViewByID.__Gen_Delegate_Imp92(this, value); return ;} _removeViewByID = value; }
    }
    /// <summary>
    /// Writes the five properties under tags 0 to 4. These numbers are the contract with ReadFrom
    /// and with whatever decodes the stream, so renumbering or reusing a tag makes existing data
    /// land in the wrong property.
    /// </summary>
    public override void WriteTo(JceOutputStream _os) { if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp92(this, _os); return;}
        _os.Write(this.setRect, 0);
        _os.Write(this.setInvisible, 1);
        _os.Write(this.setBackgroundColor, 2);
        // Tag 3 carries a nested JceStruct, so its contents come from UKPageMethod_addView's own
        // WriteTo rather than from this method.
        _os.Write(this.addView, 3);
        _os.Write(this.removeViewByID, 4);
    }
    /// <summary>
    /// Each tag is read with the required flag false, and the property's current value is passed as
    /// the fallback. For example, a stream holding only tag 4 updates removeViewByID and leaves the
    /// other four properties at whatever they held before.
    /// </summary>
    public override void ReadFrom(JceInputStream _is) { if (__Hotfix0_ReadFrom != null) { __Hotfix0_ReadFrom.__Gen_Delegate_Imp92(this, _is); return;}
        this.setRect = (UKRect) _is.Read<UKRect>(this.setRect, 0, false);
        this.setInvisible = (UKBool) _is.Read<UKBool>(this.setInvisible, 1, false);
        this.setBackgroundColor = (UKColor) _is.Read<UKColor>(this.setBackgroundColor, 2, false);
        this.addView = (UKPageMethod_addView) _is.Read<UKPageMethod_addView>(this.addView, 3, false);
        this.removeViewByID = (UKInt) _is.Read<UKInt>(this.removeViewByID, 4, false);
    }
    /// <summary>
    /// Appends a labelled text dump at indentation _level, for debugging. The name strings are only
    /// labels; the wire format depends on the tag numbers alone.
    /// </summary>
    public override void Display(System.Text.StringBuilder _os, int _level) { if (__Hotfix0_Display != null) { __Hotfix0_Display.__Gen_Delegate_Imp128(this, _os, _level); return;}
        JceDisplayer _jd = new JceDisplayer(_os, _level);
        _jd.Display<UKRect>(this.setRect, "setRect");
        _jd.Display<UKBool>(this.setInvisible, "setInvisible");
        _jd.Display<UKColor>(this.setBackgroundColor, "setBackgroundColor");
        _jd.Display<UKPageMethod_addView>(this.addView, "addView");
        _jd.Display<UKInt>(this.removeViewByID, "removeViewByID");
    }
    
}

/// <summary>
/// Holds the argument of the addView operation, with nine view kinds under tags 0 to 8. Every kind
/// is optional when read.
/// </summary>
public sealed class UKPageMethod_addView : JceStruct {
    private UKLabel _label;
    private UKButton _button;
    private UKImageView _imageView;
    private UKLoadingView _loadingView;
    private UKMapView _mapView;
    private UKTableView _tableView;
    private UKTextBox _textBox;
    private UKCheckBox _checkBox;
    private UKViewGroup _viewGroup;
    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge __Hotfix0_get_label;
    static XLua.DelegateBridge __Hotfix0_set_label;
    static XLua.DelegateBridge __Hotfix0_get_button;
    static XLua.DelegateBridge __Hotfix0_set_button;
    static XLua.DelegateBridge __Hotfix0_get_imageView;
    static XLua.DelegateBridge __Hotfix0_set_imageView;
    static XLua.DelegateBridge __Hotfix0_get_loadingView;
    static XLua.DelegateBridge __Hotfix0_set_loadingView;
    static XLua.DelegateBridge __Hotfix0_get_mapView;
    static XLua.DelegateBridge __Hotfix0_set_mapView;
    static XLua.DelegateBridge __Hotfix0_get_tableView;
    static XLua.DelegateBridge __Hotfix0_set_tableView;
    static XLua.DelegateBridge __Hotfix0_get_textBox;
    static XLua.DelegateBridge __Hotfix0_set_textBox;
    static XLua.DelegateBridge __Hotfix0_get_checkBox;
    static XLua.DelegateBridge __Hotfix0_set_checkBox;
    static XLua.DelegateBridge __Hotfix0_get_viewGroup;
    static XLua.DelegateBridge __Hotfix0_set_viewGroup;
    static XLua.DelegateBridge __Hotfix0_WriteTo;
    static XLua.DelegateBridge __Hotfix0_ReadFrom;
    static XLua.DelegateBridge __Hotfix0_Display;
    public UKPageMethod_addView() { if (_c__Hotfix0_ctor != null) {
 _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this); return;} }
    public UKLabel label {
        get { if (__Hotfix0_get_label != null) {
 return __Hotfix0_get_label.__Gen_Delegate_Imp1171(this);} return (UKLabel) _label;  }
        set { if (__Hotfix0_set_label != null) { __Hotfix0_set_label.__Gen_Delegate_Imp92(this, value); return ;} _label = value; }
    }
    public UKButton button {
        get { if (__Hotfix0_get_button != null) {
 return __Hotfix0_get_button.__Gen_Delegate_Imp1172(this);} return (UKButton) _button;  }
        set { if (__Hotfix0_set_button != null) { __Hotfix0_set_button.__Gen_Delegate_Imp92(this, value); return ;} _button = value; }
    }
    public UKImageView imageView {
        get { if (__Hotfix0_get_imageView != null) {
 return __Hotfix0_get_imageView.__Gen_Delegate_Imp1155(this);} return (UKImageView) _imageView;  }
        set { if (__Hotfix0_set_imageView != null) { __Hotfix0_set_imageView.__Gen_Delegate_Imp92(this, value); return ;} _imageView = value; }
    }
    public UKLoadingView loadingView {
        get { if (__Hotfix0_get_loadingView != null) {
 return __Hotfix0_get_loadingView.__Gen_Delegate_Imp1017(this);} return (UKLoadingView) _loadingView;  }
        set { if (__Hotfix0_set_loadingView != null) { __Hotfix0_set_loadingView.__Gen_Delegate_Imp92(this, value); return ;} _loadingView = value; }
    }
    public UKMapView mapView {
        get { if (__Hotfix0_get_mapView != null) {
 return __Hotfix0_get_mapView.__Gen_Delegate_Imp1173(this);} return (UKMapView) _mapView;  }
        set { if (__Hotfix0_set_mapView != null) { __Hotfix0_set_mapView.__Gen_Delegate_Imp92(this, value); return ;} _mapView = value; }
    }
    public UKTableView tableView {
        get { if (__Hotfix0_get_tableView != null) {
 return __Hotfix0_get_tableView.__Gen_Delegate_Imp1162(this);} return (UKTableView) _tableView;  }
        set { if (__Hotfix0_set_tableView != null) { __Hotfix0_set_tableView.__Gen_Delegate_Imp92(this, value); return ;} _tableView = value; }
    }
    public UKTextBox textBox {
        get { if (__Hotfix0_get_textBox != null) {
 return __Hotfix0_get_textBox.__Gen_Delegate_Imp1023(this);} return (UKTextBox) _textBox;  }
        set { if (__Hotfix0_set_textBox != null) { __Hotfix0_set_textBox.__Gen_Delegate_Imp92(this, value); return ;} _textBox = value; }
    }
    public UKCheckBox checkBox {
        get { if (__Hotfix0_get_checkBox != null) {
 return __Hotfix0_get_checkBox.__Gen_Delegate_Imp1174(this);} return (UKCheckBox) _checkBox;  }
        set { if (__Hotfix0_set_checkBox != null) { __Hotfix0_set_checkBox.__Gen_Delegate_Imp92(this, value); return ;} _checkBox = value; }
    }
    public UKViewGroup viewGroup {
        get { if (__Hotfix0_get_viewGroup != null) {
 return __Hotfix0_get_viewGroup.__Gen_Delegate_Imp1175(this);} return (UKViewGroup) _viewGroup;  }
        set { if (__Hotfix0_set_viewGroup != null) { __Hotfix0_set_viewGroup.__Gen_Delegate_Imp92(this, value); return ;} _viewGroup = value; }
    }
    /// <summary>
    /// Writes all nine slots in tag order. Adding a view kind needs a new tag used consistently
    /// here, in ReadFrom and in Display.
    /// </summary>
    public override void WriteTo(JceOutputStream _os) { if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp92(this, _os); return;}
        _os.Write(this.label, 0);
        _os.Write(this.button, 1);
        _os.Write(this.imageView, 2);
        _os.Write(this.loadingView, 3);
        _os.Write(this.mapView, 4);
        _os.Write(this.tableView, 5);
        _os.Write(this.textBox, 6);
        _os.Write(this.checkBox, 7);
        _os.Write(this.viewGroup, 8);
    }
    /// <summary>
    /// Mirrors WriteTo tag for tag, with every read optional and the current property as the
    /// fallback. If this tag list and the one in WriteTo differed, data would be sent to the wrong
    /// property.
    /// </summary>
    public override void ReadFrom(JceInputStream _is) { if (__Hotfix0_ReadFrom != null) { __Hotfix0_ReadFrom.__Gen_Delegate_Imp92(this, _is); return;}
        this.label = (UKLabel) _is.Read<UKLabel>(this.label, 0, false);
        this.button = (UKButton) _is.Read<UKButton>(this.button, 1, false);
        this.imageView = (UKImageView) _is.Read<UKImageView>(this.imageView, 2, false);
        this.loadingView = (UKLoadingView) _is.Read<UKLoadingView>(this.loadingView, 3, false);
        this.mapView = (UKMapView) _is.Read<UKMapView>(this.mapView, 4, false);
        this.tableView = (UKTableView) _is.Read<UKTableView>(this.tableView, 5, false);
        this.textBox = (UKTextBox) _is.Read<UKTextBox>(this.textBox, 6, false);
        this.checkBox = (UKCheckBox) _is.Read<UKCheckBox>(this.checkBox, 7, false);
        this.viewGroup = (UKViewGroup) _is.Read<UKViewGroup>(this.viewGroup, 8, false);
    }
    /// <summary>
    /// Prints the nine slots in tag order under the given indentation level.
    /// </summary>
    public override void Display(System.Text.StringBuilder _os, int _level) { if (__Hotfix0_Display != null) { __Hotfix0_Display.__Gen_Delegate_Imp128(this, _os, _level); return;}
        JceDisplayer _jd = new JceDisplayer(_os, _level);
        _jd.Display<UKLabel>(this.label, "label");
        _jd.Display<UKButton>(this.button, "button");
        _jd.Display<UKImageView>(this.imageView, "imageView");
        _jd.Display<UKLoadingView>(this.loadingView, "loadingView");
        _jd.Display<UKMapView>(this.mapView, "mapView");
        _jd.Display<UKTableView>(this.tableView, "tableView");
        _jd.Display<UKTextBox>(this.textBox, "textBox");
        _jd.Display<UKCheckBox>(this.checkBox, "checkBox");
        _jd.Display<UKViewGroup>(this.viewGroup, "viewGroup");
    }
    
}

}
