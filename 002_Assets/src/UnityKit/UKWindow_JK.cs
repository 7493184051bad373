/*
 * Defines Jce-serializable structs for scene traffic. UKSceneMethod groups six scene operations
 * under tags 0 to 5: init, release, invisibility, adding a UKPage, removing a page by ID, and a
 * screenshot. UKSceneMethod_init carries the datumScreenSize that fills UKSceneMethod's init slot,
 * and UKSceneCallbackData_ScreenShot wraps a single UKImage. Each struct writes its fields under
 * fixed tags, reads them back under the same tags and prints them via JceDisplayer. Every member
 * defers to a static XLua hook when one is set. UKSceneMethod reads all its fields as optional,
 * while the two one-field structs read their field as required.
 */
namespace UnityKit {

using Wup.Jce;

/// <summary>
/// Wraps one UKImage under tag 0. The accessors and hooks follow the same pattern as the other
/// structs here.
/// </summary>
public sealed class UKSceneCallbackData_ScreenShot : JceStruct {
    private UKImage _image;
    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge __Hotfix0_get_image;
    static XLua.DelegateBridge __Hotfix0_set_image;
    static XLua.DelegateBridge __Hotfix0_WriteTo;
    static XLua.DelegateBridge __Hotfix0_ReadFrom;
    static XLua.DelegateBridge __Hotfix0_Display;
    public UKSceneCallbackData_ScreenShot() { if (_c__Hotfix0_ctor != null) {
 _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this); return;} }
    public UKImage image {
        get { if (__Hotfix0_get_image != null) {
 return __Hotfix0_get_image.__Gen_Delegate_Imp1033(this);} return (UKImage) _image;  }
        set { if (__Hotfix0_set_image != null) { __Hotfix0_set_image.__Gen_Delegate_Imp92(this, value); return ;} _image = value; }
    }
    public override void WriteTo(JceOutputStream _os) { if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp92(this, _os); return;}
        _os.Write(this.image, 0);
    }
    public override void ReadFrom(JceInputStream _is) { if (__Hotfix0_ReadFrom != null) { __Hotfix0_ReadFrom.__Gen_Delegate_Imp92(this, _is); return;}
        // The required flag is true here, so unlike the optional reads elsewhere, the current
        // image does not serve as a fallback when tag 0 is absent.
        this.image = (UKImage) _is.Read<UKImage>(this.image, 0, true);
    }
    public override void Display(System.Text.StringBuilder _os, int _level) { if (__Hotfix0_Display != null) { __Hotfix0_Display.__Gen_Delegate_Imp128(this, _os, _level); return;}
        JceDisplayer _jd = new JceDisplayer(_os, _level);
        _jd.Display<UKImage>(this.image, "image");
    }
    
}

/// <summary>
/// Groups the scene operations in one struct. All six tags are optional on read. The addPage slot
/// nests a full UKPage, whose own serialization runs inside tag 3.
/// </summary>
public sealed class UKSceneMethod : JceStruct {
    private UKSceneMethod_init _initParameter;
    private UKSceneMethod_release _releaseParameter;
    private UKBool _setInvisible;
    private UKPage _addPage;
    private UKInt _removePageByID;
    private UKSceneMethod_screenShot _screenShot;
    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge __Hotfix0_get_initParameter;
    static XLua.DelegateBridge __Hotfix0_set_initParameter;
    static XLua.DelegateBridge __Hotfix0_get_releaseParameter;
    static XLua.DelegateBridge __Hotfix0_set_releaseParameter;
    static XLua.DelegateBridge __Hotfix0_get_setInvisible;
    static XLua.DelegateBridge __Hotfix0_set_setInvisible;
    static XLua.DelegateBridge __Hotfix0_get_addPage;
    static XLua.DelegateBridge __Hotfix0_set_addPage;
    static XLua.DelegateBridge __Hotfix0_get_removePageByID;
    static XLua.DelegateBridge __Hotfix0_set_removePageByID;
    static XLua.DelegateBridge __Hotfix0_get_screenShot;
    static XLua.DelegateBridge __Hotfix0_set_screenShot;
    static XLua.DelegateBridge __Hotfix0_WriteTo;
    static XLua.DelegateBridge __Hotfix0_ReadFrom;
    static XLua.DelegateBridge __Hotfix0_Display;
    public UKSceneMethod() { if (_c__Hotfix0_ctor != null) {
 _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this); return;} }
    /// <summary>
    /// Follows the same hook-or-field accessor pattern. initParameter and releaseParameter are
    /// nested structs rather than wrapped primitives.
    /// </summary>
    public UKSceneMethod_init initParameter {
        get { if (__Hotfix0_get_initParameter != null) {
 return __Hotfix0_get_initParameter.__Gen_Delegate_Imp1176(this);} return (UKSceneMethod_init) _initParameter;  }
        set { if (__Hotfix0_set_initParameter != null) { __Hotfix0_set_initParameter.__Gen_Delegate_Imp92(this, value); return ;} _initParameter = value; }
    }
    public UKSceneMethod_release releaseParameter {
        get { if (__Hotfix0_get_releaseParameter != null) {
 return __Hotfix0_get_releaseParameter.__Gen_Delegate_Imp1177(this);} return (UKSceneMethod_release) _releaseParameter;  }
        set { if (__Hotfix0_set_releaseParameter != null) { __Hotfix0_set_releaseParameter.__Gen_Delegate_Imp92(this, value); return ;} _releaseParameter = value; }
    }
    public UKBool setInvisible {
        get { if (__Hotfix0_get_setInvisible != null) {
 return __Hotfix0_get_setInvisible.__Gen_Delegate_Imp1153(this);} return (UKBool) _setInvisible;  }
        set { if (__Hotfix0_set_setInvisible != null) { __Hotfix0_set_setInvisible.__Gen_Delegate_Imp92(this, value); return ;} _setInvisible = value; }
    }
    public UKPage addPage {
        get { if (__Hotfix0_get_addPage != null) {
 return __Hotfix0_get_addPage.__Gen_Delegate_Imp1178(this);} return (UKPage) _addPage;  }
        set { if (__Hotfix0_set_addPage != null) { __Hotfix0_set_addPage.__Gen_Delegate_Imp92(this, value); return ;} _addPage = value; }
    }
    public UKInt removePageByID {
        get { if (__Hotfix0_get_removePageByID != null) {
 return __Hotfix0_get_removePageByID.__Gen_Delegate_Imp1152(this);} return (UKInt) _removePageByID;  }
        set { if (__Hotfix0_set_removePageByID != null) { __Hotfix0_set_removePageByID.__Gen_Delegate_Imp92(this, value); return ;} _removePageByID = value; }
    }
    public UKSceneMethod_screenShot screenShot {
        get { if (__Hotfix0_get_screenShot != null) {
 return __Hotfix0_get_screenShot.__Gen_Delegate_Imp1179(this);} return (UKSceneMethod_screenShot) _screenShot;  }
        set { if (__Hotfix0_set_screenShot != null) { __Hotfix0_set_screenShot.__Gen_Delegate_Imp92(this, value); return ;} _screenShot = value; }
    }
    /// <summary>
    /// Writes tags 0 to 5 in order. The stream carries only tag numbers, not property names, so
    /// each tag must stay matched with the same property in ReadFrom.
    /// </summary>
    public override void WriteTo(JceOutputStream _os) { if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp92(this, _os); return;}
        _os.Write(this.initParameter, 0);
        _os.Write(this.releaseParameter, 1);
        _os.Write(this.setInvisible, 2);
        _os.Write(this.addPage, 3);
        _os.Write(this.removePageByID, 4);
        _os.Write(this.screenShot, 5);
    }
    /// <summary>
    /// Every read passes false for required and the current property as the fallback. For example,
    /// a message holding only tags 2 and 4 changes setInvisible and removePageByID, and leaves
    /// initParameter, releaseParameter, addPage and screenShot unchanged.
    /// </summary>
    public override void ReadFrom(JceInputStream _is) { if (__Hotfix0_ReadFrom != null) { __Hotfix0_ReadFrom.__Gen_Delegate_Imp92(this, _is); return;}
        this.initParameter = (UKSceneMethod_init) _is.Read<UKSceneMethod_init>(this.initParameter, 0, false);
        this.releaseParameter = (UKSceneMethod_release) _is.Read<UKSceneMethod_release>(this.releaseParameter, 1, false);
        this.setInvisible = (UKBool) _is.Read<UKBool>(this.setInvisible, 2, false);
        this.addPage = (UKPage) _is.Read<UKPage>(this.addPage, 3, false);
        this.removePageByID = (UKInt) _is.Read<UKInt>(this.removePageByID, 4, false);
        this.screenShot = (UKSceneMethod_screenShot) _is.Read<UKSceneMethod_screenShot>(this.screenShot, 5, false);
    }
    /// <summary>
    /// Prints the six properties in tag order and passes _level on, so the output nests under any
    /// enclosing struct's dump.
    /// </summary>
    public override void Display(System.Text.StringBuilder _os, int _level) { if (__Hotfix0_Display != null) { __Hotfix0_Display.__Gen_Delegate_Imp128(this, _os, _level); return;}
        JceDisplayer _jd = new JceDisplayer(_os, _level);
        _jd.Display<UKSceneMethod_init>(this.initParameter, "initParameter");
        _jd.Display<UKSceneMethod_release>(this.releaseParameter, "releaseParameter");
        _jd.Display<UKBool>(this.setInvisible, "setInvisible");
        _jd.Display<UKPage>(this.addPage, "addPage");
        _jd.Display<UKInt>(this.removePageByID, "removePageByID");
        _jd.Display<UKSceneMethod_screenShot>(this.screenShot, "screenShot");
    }
    
}

/// <summary>
/// Carries the datumScreenSize that fills UKSceneMethod's initParameter slot, under tag 0.
/// </summary>
public sealed class UKSceneMethod_init : JceStruct {
    private UKSize _datumScreenSize;
    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge __Hotfix0_get_datumScreenSize;
    static XLua.DelegateBridge __Hotfix0_set_datumScreenSize;
    static XLua.DelegateBridge __Hotfix0_WriteTo;
    static XLua.DelegateBridge __Hotfix0_ReadFrom;
    static XLua.DelegateBridge __Hotfix0_Display;
    public UKSceneMethod_init() { if (_c__Hotfix0_ctor != null) {
 _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this); return;} }
    public UKSize datumScreenSize {
        get { if (__Hotfix0_get_datumScreenSize != null) {
 return __Hotfix0_get_datumScreenSize.__Gen_Delegate_Imp1029(this);} return (UKSize) _datumScreenSize;  }
        set { if (__Hotfix0_set_datumScreenSize != null) { __Hotfix0_set_datumScreenSize.__Gen_Delegate_Imp92(this, value); return ;} _datumScreenSize = value; }
    }
    public override void WriteTo(JceOutputStream _os) { if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp92(this, _os); return;}
        _os.Write(this.datumScreenSize, 0);
    }
    public override void ReadFrom(JceInputStream _is) { if (__Hotfix0_ReadFrom != null) { __Hotfix0_ReadFrom.__Gen_Delegate_Imp92(this, _is); return;}
        // This read is required, whereas the parent UKSceneMethod reads initParameter as optional.
        // So the init block itself may be absent, but a present block is read with tag 0 required.
        this.datumScreenSize = (UKSize) _is.Read<UKSize>(this.datumScreenSize, 0, true);
    }
    /// <summary>
    /// Prints datumScreenSize at the given indentation level.
    /// </summary>
    public override void Display(System.Text.StringBuilder _os, int _level) { if (__Hotfix0_Display != null) { __Hotfix0_Display.__Gen_Delegate_Imp128(this, _os, _level); return;}
        JceDisplayer _jd = new JceDisplayer(_os, _level);
        _jd.Display<UKSize>(this.datumScreenSize, "datumScreenSize");
    }
    
}

}
