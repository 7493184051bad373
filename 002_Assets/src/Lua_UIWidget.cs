/*
 * Bridges UIWidget to Lua. Each static method receives an IntPtr l, reads the receiver and any
 * arguments through com.tencent.pandora.LuaObject helpers, calls one UIWidget member, and pushes a
 * leading success flag followed by any result; it then returns how many values it pushed. reg ties
 * the methods together by opening the "UIWidget" type table, adding every method and every
 * property's getter and setter, and closing the table with createTypeMetatable. Every static
 * method, and the instance constructor, first checks its own static XLua.DelegateBridge field;
 * when one is set, the whole call goes to that bridge instead of the method body. Exceptions on
 * the normal path are caught and reported through LuaObject.error.
 */
using System;
using System.Collections.Generic;
using XLua;

/// <summary>
/// Inherits from com.tencent.pandora.LuaObject but still calls that class's static helpers by their
/// full name. Apart from the constructor, nothing here uses an instance, so all state lives in the
/// static bridge fields below.
/// </summary>
public class Lua_UIWidget : com.tencent.pandora.LuaObject {
    /// <summary>
    /// Each field starts out null, so the matching wrapper runs its own body until the field is
    /// given a bridge. The names follow __Hotfix0_ plus the wrapper's name, and every wrapper reads
    /// only its own field, so redirecting one member leaves all the others untouched.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    /// <summary>
    /// Guards the static constructor wrapper that builds a UIWidget for Lua. It is separate from
    /// _c__Hotfix0_ctor above, which guards the instance constructor of this class.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_constructor;
    private static XLua.DelegateBridge __Hotfix0_SetDimensions;
    private static XLua.DelegateBridge __Hotfix0_SetColors;
    private static XLua.DelegateBridge __Hotfix0_GetSides;
    private static XLua.DelegateBridge __Hotfix0_CalculateFinalGreyScale;
    private static XLua.DelegateBridge __Hotfix0_CalculateFinalAlpha;
    private static XLua.DelegateBridge __Hotfix0_Invalidate;
    private static XLua.DelegateBridge __Hotfix0_CalculateCumulativeAlpha;
    private static XLua.DelegateBridge __Hotfix0_SetRect;
    private static XLua.DelegateBridge __Hotfix0_ResizeCollider;
    private static XLua.DelegateBridge __Hotfix0_CalculateBounds;
    private static XLua.DelegateBridge __Hotfix0_SetDirty;
    private static XLua.DelegateBridge __Hotfix0_RemoveFromPanel;
    private static XLua.DelegateBridge __Hotfix0_MarkAsChanged;
    private static XLua.DelegateBridge __Hotfix0_CheckLayer;
    private static XLua.DelegateBridge __Hotfix0_ParentHasChanged;
    private static XLua.DelegateBridge __Hotfix0_PanelHasChanged;
    private static XLua.DelegateBridge __Hotfix0_AssignShaderName;
    private static XLua.DelegateBridge __Hotfix0_OnChangeLayer;
    private static XLua.DelegateBridge __Hotfix0_UpdateVisibility;
    private static XLua.DelegateBridge __Hotfix0_UpdateTransform;
    private static XLua.DelegateBridge __Hotfix0_UpdateGeometry;
    private static XLua.DelegateBridge __Hotfix0_WriteToBuffers;
    private static XLua.DelegateBridge __Hotfix0_MakePixelPerfect;
    private static XLua.DelegateBridge __Hotfix0_OnFill;
    /// <summary>
    /// onChange, onPostFill and mOnRender have set_ fields but no get_ fields, which matches reg
    /// registering these three with a null getter.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_set_onChange;
    private static XLua.DelegateBridge __Hotfix0_set_onPostFill;
    private static XLua.DelegateBridge __Hotfix0_set_mOnRender;
    /// <summary>
    /// A member with both accessors has one field for each accessor, so its getter and setter can
    /// be redirected separately; autoResizeBoxCollider is the first such pair.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_autoResizeBoxCollider;
    private static XLua.DelegateBridge __Hotfix0_set_autoResizeBoxCollider;
    private static XLua.DelegateBridge __Hotfix0_get_hideIfOffScreen;
    private static XLua.DelegateBridge __Hotfix0_set_hideIfOffScreen;
    private static XLua.DelegateBridge __Hotfix0_get_finalBounds;
    private static XLua.DelegateBridge __Hotfix0_set_finalBounds;
    private static XLua.DelegateBridge __Hotfix0_get_keepAspectRatio;
    private static XLua.DelegateBridge __Hotfix0_set_keepAspectRatio;
    private static XLua.DelegateBridge __Hotfix0_get_aspectRatio;
    private static XLua.DelegateBridge __Hotfix0_set_aspectRatio;
    /// <summary>
    /// hitCheck is another delegate member with only a setter field, as is onRender further down.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_set_hitCheck;
    private static XLua.DelegateBridge __Hotfix0_get_panel;
    private static XLua.DelegateBridge __Hotfix0_set_panel;
    private static XLua.DelegateBridge __Hotfix0_get_geometry;
    private static XLua.DelegateBridge __Hotfix0_set_geometry;
    private static XLua.DelegateBridge __Hotfix0_get_fillGeometry;
    private static XLua.DelegateBridge __Hotfix0_set_fillGeometry;
    private static XLua.DelegateBridge __Hotfix0_get_drawCall;
    private static XLua.DelegateBridge __Hotfix0_set_drawCall;
    private static XLua.DelegateBridge __Hotfix0_set_onRender;
    private static XLua.DelegateBridge __Hotfix0_get_drawRegion;
    private static XLua.DelegateBridge __Hotfix0_set_drawRegion;
    /// <summary>
    /// pivotOffset has only a get_ field, and reg registers it with a null setter.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_pivotOffset;
    private static XLua.DelegateBridge __Hotfix0_get_width;
    private static XLua.DelegateBridge __Hotfix0_set_width;
    private static XLua.DelegateBridge __Hotfix0_get_height;
    private static XLua.DelegateBridge __Hotfix0_set_height;
    private static XLua.DelegateBridge __Hotfix0_get_isGradientColor;
    private static XLua.DelegateBridge __Hotfix0_set_isGradientColor;
    private static XLua.DelegateBridge __Hotfix0_get_color;
    private static XLua.DelegateBridge __Hotfix0_set_color;
    private static XLua.DelegateBridge __Hotfix0_get_color2;
    private static XLua.DelegateBridge __Hotfix0_set_color2;
    private static XLua.DelegateBridge __Hotfix0_get_color3;
    private static XLua.DelegateBridge __Hotfix0_set_color3;
    private static XLua.DelegateBridge __Hotfix0_get_greyScale;
    private static XLua.DelegateBridge __Hotfix0_set_greyScale;
    private static XLua.DelegateBridge __Hotfix0_get_alpha;
    private static XLua.DelegateBridge __Hotfix0_set_alpha;
    /// <summary>
    /// isVisible and hasVertices are read-only, with get_ fields alone.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_isVisible;
    private static XLua.DelegateBridge __Hotfix0_get_hasVertices;
    private static XLua.DelegateBridge __Hotfix0_get_rawPivot;
    private static XLua.DelegateBridge __Hotfix0_set_rawPivot;
    private static XLua.DelegateBridge __Hotfix0_get_pivot;
    private static XLua.DelegateBridge __Hotfix0_set_pivot;
    private static XLua.DelegateBridge __Hotfix0_get_depth;
    private static XLua.DelegateBridge __Hotfix0_set_depth;
    /// <summary>
    /// From raycastDepth through shaderName every field belongs to a getter, which matches the run
    /// of read-only registrations in reg.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_raycastDepth;
    private static XLua.DelegateBridge __Hotfix0_get_localCorners;
    private static XLua.DelegateBridge __Hotfix0_get_localSize;
    private static XLua.DelegateBridge __Hotfix0_get_localCenter;
    private static XLua.DelegateBridge __Hotfix0_get_worldCorners;
    private static XLua.DelegateBridge __Hotfix0_get_worldCenter;
    private static XLua.DelegateBridge __Hotfix0_get_drawingDimensions;
    private static XLua.DelegateBridge __Hotfix0_get_shaderName;
    private static XLua.DelegateBridge __Hotfix0_get_material;
    private static XLua.DelegateBridge __Hotfix0_set_material;
    private static XLua.DelegateBridge __Hotfix0_get_mainTexture;
    private static XLua.DelegateBridge __Hotfix0_set_mainTexture;
    private static XLua.DelegateBridge __Hotfix0_get_alphaTexture;
    private static XLua.DelegateBridge __Hotfix0_set_alphaTexture;
    private static XLua.DelegateBridge __Hotfix0_get_shader;
    private static XLua.DelegateBridge __Hotfix0_set_shader;
    /// <summary>
    /// hasBoxCollider, minWidth and minHeight are read-only as well; border, below them, is the
    /// last read-write pair.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_hasBoxCollider;
    private static XLua.DelegateBridge __Hotfix0_get_minWidth;
    private static XLua.DelegateBridge __Hotfix0_get_minHeight;
    private static XLua.DelegateBridge __Hotfix0_get_border;
    private static XLua.DelegateBridge __Hotfix0_set_border;
    /// <summary>
    /// Guards reg itself. When it is set, none of the addMember calls or the metatable creation in
    /// reg run, and the bridge does the registration instead.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_reg;

    /// <summary>
    /// Does nothing unless _c__Hotfix0_ctor is set, in which case the new instance is passed to the
    /// bridge. The wrappers are all static, so they work without any instance of this class being
    /// created.
    /// </summary>
    public Lua_UIWidget() {
        // Copying the static field into a local means the null test and the call use the same
        // bridge, even if the field is reassigned between them. Every wrapper below repeats this
        // step with its own field.
        XLua.DelegateBridge luaBridge = _c__Hotfix0_ctor;
        if(luaBridge != null) {
            luaBridge.__Gen_Delegate_Imp37(this);
        }
    }

    /// <summary>
    /// Lua-side constructor. It reads no arguments, builds a UIWidget with the parameterless
    /// constructor, and returns two values: true and the new object.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int constructor(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_constructor;
        if(luaBridge != null) {
            // The bridge's return value is passed back unchanged as the count of pushed values.
            // This call sits outside the try block, so an exception from the bridge is not turned
            // into an error result by LuaObject.error; the same holds for every wrapper below.
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            var ret = new UIWidget();
            // The leading true is the success flag. On the normal path each wrapper pushes it
            // before anything else, so a returned value always sits in second place.
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,ret);
            // The count of 2 covers the flag plus the object.
            return 2;
        }
        catch(Exception e) {
            // LuaObject.error receives the exception, and its return value becomes this wrapper's
            // result count, so Lua gets whatever that helper pushes instead of the flag.
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Forwards two ints to UIWidget.SetDimensions, taken from slots 2 and 3 after the receiver in
    /// slot 1. With 200 and 100 as the two arguments, the call becomes obj.SetDimensions(200, 100).
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int SetDimensions(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_SetDimensions;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            // checkSelf yields the receiver, and the explicit cast throws InvalidCastException if
            // the receiver is not a UIWidget; that exception lands in the catch below like any
            // other.
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int arg0;
            // checkType writes arg0 from the given stack slot through an out parameter. Slot
            // numbers start at 2 because slot 1 carries the receiver.
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            int arg1;
            com.tencent.pandora.LuaObject.checkType(l,3,out arg1);
            // Nothing is pushed until SetDimensions returns, so if it throws, the catch runs
            // before this wrapper has put any flag on the stack.
            obj.SetDimensions(arg0,arg1);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            // SetDimensions returns nothing, so only the flag is pushed and the count is 1.
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads three UnityEngine.Color arguments from slots 2, 3 and 4 into arg0, arg1 and arg2, and
    /// hands them to UIWidget.SetColors in that order. Swapping them on the Lua side swaps them
    /// here too. Only the flag comes back.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int SetColors(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_SetColors;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Color arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            UnityEngine.Color arg1;
            com.tencent.pandora.LuaObject.checkType(l,3,out arg1);
            UnityEngine.Color arg2;
            com.tencent.pandora.LuaObject.checkType(l,4,out arg2);
            // The flag is pushed only after SetColors returns, so a throw from SetColors goes to
            // LuaObject.error instead of producing a true.
            obj.SetColors(arg0,arg1,arg2);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// The Transform in slot 2 is read with the generic checkType&lt;UnityEngine.Transform&gt;.
    /// That is the form used for reference types throughout this class, while ints, floats, bools,
    /// colours and vectors use the non-generic overloads. The result of GetSides follows true.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int GetSides(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_GetSides;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Transform arg0;
            com.tencent.pandora.LuaObject.checkType<UnityEngine.Transform>(l,2, out arg0);
            var ret = obj.GetSides(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            // ret takes the static return type of UIWidget.GetSides, and the pushValue overload
            // chosen at compile time follows that type.
            com.tencent.pandora.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Sends one int from slot 2 to UIWidget.CalculateFinalGreyScale and returns two values: true,
    /// then the computed result.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int CalculateFinalGreyScale(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_CalculateFinalGreyScale;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            // The int reaches CalculateFinalGreyScale unchanged; the wrapper neither checks nor
            // adjusts it.
            var ret = obj.CalculateFinalGreyScale(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Same shape as the grey-scale wrapper, but calls UIWidget.CalculateFinalAlpha. The int in
    /// slot 2 is passed through without any range check here, and the result comes back second.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int CalculateFinalAlpha(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_CalculateFinalAlpha;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            var ret = obj.CalculateFinalAlpha(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a bool from slot 2 and passes it to UIWidget.Invalidate. Nothing is returned beyond
    /// the flag.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int Invalidate(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_Invalidate;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            bool arg0;
            // The out bool overload of checkType is picked by the declared type of arg0, so
            // changing arg0's type would change which conversion reads slot 2.
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            obj.Invalidate(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Third int-in, value-out wrapper after the grey-scale and final-alpha ones. The result of
    /// UIWidget.CalculateCumulativeAlpha comes back second, after true.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int CalculateCumulativeAlpha(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_CalculateCumulativeAlpha;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            var ret = obj.CalculateCumulativeAlpha(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Needs four numbers after the receiver, read from slots 2 through 5 as floats. For arguments
    /// 10, 20, 300 and 40 the call is obj.SetRect(10, 20, 300, 40), since arg0 to arg3 keep the
    /// slot order.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int SetRect(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_SetRect;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            float arg0;
            // Each float gets its own checkType call with an increasing slot index; the wrapper
            // never asks how many arguments were passed.
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            float arg1;
            com.tencent.pandora.LuaObject.checkType(l,3,out arg1);
            float arg2;
            com.tencent.pandora.LuaObject.checkType(l,4,out arg2);
            float arg3;
            com.tencent.pandora.LuaObject.checkType(l,5,out arg3);
            obj.SetRect(arg0,arg1,arg2,arg3);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Passes a bool from slot 2 to UIWidget.ResizeCollider and returns just the flag.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int ResizeCollider(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_ResizeCollider;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            bool arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            obj.ResizeCollider(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// The only wrapper here that picks between overloads. It counts the stack entries, calls
    /// either the no-argument form or the Transform form of UIWidget.CalculateBounds, and reports a
    /// mismatch as returned data instead of throwing.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int CalculateBounds(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_CalculateBounds;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            // pua_gettop gives the number of entries, and that number includes the receiver, so 1
            // means no arguments and 2 means one argument.
            int count = com.tencent.pandora.LuaDLL.pua_gettop(l);
            // Receiver only: the parameterless overload runs, and its result follows true.
            if(count==1) {
                UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
                var ret = obj.CalculateBounds();
                com.tencent.pandora.LuaObject.pushValue(l,true);
                com.tencent.pandora.LuaObject.pushValue(l,ret);
                return 2;
            }
            else if(count==2) {
                UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
                UnityEngine.Transform arg0;
                com.tencent.pandora.LuaObject.checkType<UnityEngine.Transform>(l,2, out arg0);
                var ret = obj.CalculateBounds(arg0);
                com.tencent.pandora.LuaObject.pushValue(l,true);
                com.tencent.pandora.LuaObject.pushValue(l,ret);
                return 2;
            }
            // Any other count reaches this point, for example 3 for a receiver and two arguments.
            // false takes the flag's place and a message string follows; no exception is raised,
            // so the catch is not involved.
            com.tencent.pandora.LuaObject.pushValue(l,false);
            com.tencent.pandora.LuaDLL.pua_pushstring(l, "No matched override function to call");

            // The count of 2 covers the false flag and the message.
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Calls UIWidget.SetDirty with no arguments; anything passed after the receiver is never read.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int SetDirty(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_SetDirty;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            obj.SetDirty();
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// No-argument call to UIWidget.RemoveFromPanel, returning only the flag.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int RemoveFromPanel(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_RemoveFromPanel;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            obj.RemoveFromPanel();
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// No-argument call to UIWidget.MarkAsChanged; like the other void wrappers, it returns a count
    /// of 1.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int MarkAsChanged(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_MarkAsChanged;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            obj.MarkAsChanged();
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Forwards to UIWidget.CheckLayer and reads nothing beyond the receiver.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int CheckLayer(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_CheckLayer;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            obj.CheckLayer();
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Calls UIWidget.ParentHasChanged; only the receiver in slot 1 is used.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int ParentHasChanged(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_ParentHasChanged;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            obj.ParentHasChanged();
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Calls UIWidget.PanelHasChanged and reports success with the single true.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int PanelHasChanged(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_PanelHasChanged;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            obj.PanelHasChanged();
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Calls UIWidget.AssignShaderName; nothing is pushed beyond the flag.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int AssignShaderName(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_AssignShaderName;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            obj.AssignShaderName();
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Takes one int from slot 2 for UIWidget.OnChangeLayer and gives back only the flag.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int OnChangeLayer(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_OnChangeLayer;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            obj.OnChangeLayer(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads two bools from slots 2 and 3 and passes them to UIWidget.UpdateVisibility in the order
    /// they were given. It returns true followed by whatever that method yields.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int UpdateVisibility(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_UpdateVisibility;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            bool arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            bool arg1;
            com.tencent.pandora.LuaObject.checkType(l,3,out arg1);
            // var takes UpdateVisibility's return type, and that value is pushed after the flag.
            var ret = obj.UpdateVisibility(arg0,arg1);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Passes the int in slot 2 to UIWidget.UpdateTransform and returns its result after true.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int UpdateTransform(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_UpdateTransform;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            var ret = obj.UpdateTransform(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Same pattern for UIWidget.UpdateGeometry: one int in, the flag and the result out.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int UpdateGeometry(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_UpdateGeometry;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int arg0;
            com.tencent.pandora.LuaObject.checkType(l,2,out arg0);
            var ret = obj.UpdateGeometry(arg0);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Needs six BetterList arguments in slots 2 to 7, with element types Vector3, Vector2,
    /// Color32, Vector3, Vector4 and Vector4 in that order. Each is read with the generic
    /// checkType, and all six go into one call to UIWidget.WriteToBuffers in slot order.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int WriteToBuffers(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_WriteToBuffers;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            BetterList<UnityEngine.Vector3> arg0;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Vector3>>(l,2, out arg0);
            BetterList<UnityEngine.Vector2> arg1;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Vector2>>(l,3, out arg1);
            BetterList<UnityEngine.Color32> arg2;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Color32>>(l,4, out arg2);
            BetterList<UnityEngine.Vector3> arg3;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Vector3>>(l,5, out arg3);
            BetterList<UnityEngine.Vector4> arg4;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Vector4>>(l,6, out arg4);
            BetterList<UnityEngine.Vector4> arg5;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Vector4>>(l,7, out arg5);
            obj.WriteToBuffers(arg0,arg1,arg2,arg3,arg4,arg5);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// No-argument call to UIWidget.MakePixelPerfect, returning the flag alone.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int MakePixelPerfect(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_MakePixelPerfect;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            obj.MakePixelPerfect();
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Takes four BetterList arguments from slots 2 to 5 in the order Vector3, Vector2, Vector4,
    /// Color32. This differs from WriteToBuffers, where the Color32 list comes before the Vector4
    /// lists, so arguments must not be reordered between the two.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int OnFill(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_OnFill;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            BetterList<UnityEngine.Vector3> arg0;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Vector3>>(l,2, out arg0);
            BetterList<UnityEngine.Vector2> arg1;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Vector2>>(l,3, out arg1);
            BetterList<UnityEngine.Vector4> arg2;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Vector4>>(l,4, out arg2);
            BetterList<UnityEngine.Color32> arg3;
            com.tencent.pandora.LuaObject.checkType<BetterList<UnityEngine.Color32>>(l,5, out arg3);
            obj.OnFill(arg0,arg1,arg2,arg3);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Write-only delegate member. checkDelegate reads slot 2 into arg0 and returns an op code that
    /// decides whether onChange is replaced, added to, or removed from.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_onChange(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_onChange;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIWidget.OnDimensionsChanged arg0;
            // arg0 is typed UIWidget.OnDimensionsChanged, and op is tested against 0, 1 and 2 in
            // turn.
            int op = com.tencent.pandora.LuaDelegation.checkDelegate(l,2,out arg0);
            // 0 replaces the whole invocation list with arg0.
            if (op == 0) {
                obj.onChange = arg0;
            }
            else if (op == 1) {
                obj.onChange = (UIWidget.OnDimensionsChanged)System.Delegate.Combine(obj.onChange,arg0);
            }
            else if (op == 2) {
                obj.onChange = (UIWidget.OnDimensionsChanged)System.Delegate.Remove(obj.onChange,arg0);
            }
            // Any op other than 0, 1 or 2 leaves onChange as it was, yet true is still pushed.
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Same three-way dispatch as set_onChange, for onPostFill of type UIWidget.OnPostFillCallback.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_onPostFill(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_onPostFill;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIWidget.OnPostFillCallback arg0;
            int op = com.tencent.pandora.LuaDelegation.checkDelegate(l,2,out arg0);
            if (op == 0) {
                obj.onPostFill = arg0;
            }
            else if (op == 1) {
                // On a delegate field, += and -= compile to Delegate.Combine and Delegate.Remove,
                // so this behaves like the explicit calls in set_onChange.
                obj.onPostFill += arg0;
            }
            else if (op == 2) {
                obj.onPostFill -= arg0;
            }
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Handles mOnRender, typed UIDrawCall.OnRenderCallback, with the same op codes: 0 assigns, 1
    /// adds, 2 removes.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_mOnRender(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_mOnRender;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIDrawCall.OnRenderCallback arg0;
            int op = com.tencent.pandora.LuaDelegation.checkDelegate(l,2,out arg0);
            if (op == 0) {
                obj.mOnRender = arg0;
            }
            else if (op == 1) {
                // Adding the same handler twice puts it in the list twice; a single removal with
                // op 2 then takes out only one copy.
                obj.mOnRender += arg0;
            }
            else if (op == 2) {
                obj.mOnRender -= arg0;
            }
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and the current autoResizeBoxCollider value.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_autoResizeBoxCollider(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_autoResizeBoxCollider;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            // The flag goes first even for getters, so a Lua caller finds the property value in
            // the second result.
            com.tencent.pandora.LuaObject.pushValue(l,obj.autoResizeBoxCollider);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a bool from slot 2 and assigns it to autoResizeBoxCollider; only the flag is returned.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_autoResizeBoxCollider(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_autoResizeBoxCollider;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            bool v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.autoResizeBoxCollider = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Getter for hideIfOffScreen: true, then the value.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_hideIfOffScreen(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_hideIfOffScreen;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.hideIfOffScreen);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Setter for hideIfOffScreen, reading a bool from slot 2.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_hideIfOffScreen(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_hideIfOffScreen;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            bool v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.hideIfOffScreen = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Pushes true and then finalBounds.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_finalBounds(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_finalBounds;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.finalBounds);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads slot 2 as a bool, the type the assignment to finalBounds takes, and stores it.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_finalBounds(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_finalBounds;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            bool v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.finalBounds = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// keepAspectRatio is an enum of type UIWidget.AspectRatioSource and goes to Lua through
    /// pushEnum as its int value.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_keepAspectRatio(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_keepAspectRatio;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            // The (int) cast means Lua receives the underlying number, and set_keepAspectRatio
            // reads the value back with checkEnum.
            com.tencent.pandora.LuaObject.pushEnum(l,(int)obj.keepAspectRatio);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads slot 2 with checkEnum&lt;UIWidget.AspectRatioSource&gt; and stores the result in
    /// keepAspectRatio.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_keepAspectRatio(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_keepAspectRatio;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIWidget.AspectRatioSource v;
            com.tencent.pandora.LuaObject.checkEnum<UIWidget.AspectRatioSource>(l,2,out v);
            obj.keepAspectRatio = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns aspectRatio after true; the setter below reads it as a float.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_aspectRatio(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_aspectRatio;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.aspectRatio);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a float from slot 2 and assigns it to aspectRatio.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_aspectRatio(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_aspectRatio;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            float v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.aspectRatio = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Write-only delegate member like onChange, for UIWidget.HitCheck: op 0 replaces, 1 combines,
    /// 2 removes, and any other op changes nothing.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_hitCheck(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_hitCheck;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIWidget.HitCheck arg0;
            int op = com.tencent.pandora.LuaDelegation.checkDelegate(l,2,out arg0);
            if (op == 0) {
                obj.hitCheck = arg0;
            }
            else if (op == 1) {
                // Combining onto a null hitCheck yields arg0 alone.
                obj.hitCheck = (UIWidget.HitCheck)System.Delegate.Combine(obj.hitCheck,arg0);
            }
            else if (op == 2) {
                obj.hitCheck = (UIWidget.HitCheck)System.Delegate.Remove(obj.hitCheck,arg0);
            }
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and the value of panel.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_panel(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_panel;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.panel);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads slot 2 as a UIPanel with the generic checkType and assigns it to panel.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_panel(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_panel;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIPanel v;
            com.tencent.pandora.LuaObject.checkType<UIPanel>(l,2, out v);
            obj.panel = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and obj.geometry.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_geometry(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_geometry;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.geometry);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Assigns a UIGeometry read from slot 2 to geometry.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_geometry(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_geometry;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIGeometry v;
            com.tencent.pandora.LuaObject.checkType<UIGeometry>(l,2, out v);
            obj.geometry = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Getter for the fillGeometry bool.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_fillGeometry(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_fillGeometry;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.fillGeometry);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Setter for fillGeometry, reading a bool from slot 2.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_fillGeometry(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_fillGeometry;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            bool v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.fillGeometry = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and drawCall.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_drawCall(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_drawCall;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.drawCall);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a UIDrawCall from slot 2 and stores it in drawCall.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_drawCall(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_drawCall;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIDrawCall v;
            com.tencent.pandora.LuaObject.checkType<UIDrawCall>(l,2, out v);
            obj.drawCall = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// onRender is typed UIDrawCall.OnRenderCallback, the same type as mOnRender, but it uses
    /// explicit Delegate.Combine and Delegate.Remove like set_onChange. An unknown op again leaves
    /// the member unchanged while still returning true.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_onRender(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_onRender;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIDrawCall.OnRenderCallback arg0;
            int op = com.tencent.pandora.LuaDelegation.checkDelegate(l,2,out arg0);
            if (op == 0) {
                obj.onRender = arg0;
            }
            else if (op == 1) {
                obj.onRender = (UIDrawCall.OnRenderCallback)System.Delegate.Combine(obj.onRender,arg0);
            }
            else if (op == 2) {
                obj.onRender = (UIDrawCall.OnRenderCallback)System.Delegate.Remove(obj.onRender,arg0);
            }
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and drawRegion, which the setter shows to be a UnityEngine.Vector4.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_drawRegion(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_drawRegion;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.drawRegion);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a Vector4 with the non-generic checkType and stores it in drawRegion.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_drawRegion(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_drawRegion;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Vector4 v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.drawRegion = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only: returns true and pivotOffset; reg gives it no setter.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_pivotOffset(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_pivotOffset;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.pivotOffset);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and width.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_width(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_width;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.width);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads slot 2 as an int and assigns it to width.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_width(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_width;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.width = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and height.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_height(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_height;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.height);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads slot 2 as an int and assigns it to height.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_height(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_height;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.height = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and isGradientColor.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_isGradientColor(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_isGradientColor;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.isGradientColor);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Assigns a bool from slot 2 to isGradientColor.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_isGradientColor(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_isGradientColor;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            bool v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.isGradientColor = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and color.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_color(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_color;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.color);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a UnityEngine.Color from slot 2 and assigns it to color; color2 and color3 below work
    /// the same way.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_color(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_color;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Color v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.color = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Getter for color2.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_color2(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_color2;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.color2);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Setter for color2, taking a UnityEngine.Color.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_color2(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_color2;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Color v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.color2 = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Getter for color3.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_color3(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_color3;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.color3);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Setter for color3, the same shape as the setters for color and color2.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_color3(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_color3;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Color v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.color3 = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and greyScale.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_greyScale(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_greyScale;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.greyScale);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a float from slot 2 into greyScale; this wrapper applies no clamping of its own.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_greyScale(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_greyScale;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            float v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.greyScale = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and alpha.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_alpha(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_alpha;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.alpha);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a float into alpha and passes it straight on, with no range limit added by the
    /// wrapper.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_alpha(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_alpha;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            float v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.alpha = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only getter for isVisible.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_isVisible(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_isVisible;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.isVisible);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only getter for hasVertices.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_hasVertices(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_hasVertices;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.hasVertices);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// rawPivot is a UIWidget.Pivot enum and is pushed as its int value.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_rawPivot(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_rawPivot;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushEnum(l,(int)obj.rawPivot);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads slot 2 with checkEnum&lt;UIWidget.Pivot&gt; and assigns it to rawPivot; pivot below
    /// takes the same enum type through a different member.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_rawPivot(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_rawPivot;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIWidget.Pivot v;
            com.tencent.pandora.LuaObject.checkEnum<UIWidget.Pivot>(l,2,out v);
            obj.rawPivot = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns pivot as an int through pushEnum.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_pivot(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_pivot;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushEnum(l,(int)obj.pivot);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Setter for pivot, using checkEnum&lt;UIWidget.Pivot&gt;.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_pivot(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_pivot;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UIWidget.Pivot v;
            com.tencent.pandora.LuaObject.checkEnum<UIWidget.Pivot>(l,2,out v);
            obj.pivot = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and depth.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_depth(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_depth;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.depth);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads an int from slot 2 and assigns it to depth.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_depth(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_depth;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            int v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.depth = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// raycastDepth is read-only here and is returned after true.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_raycastDepth(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_raycastDepth;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.raycastDepth);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only; returns localCorners.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_localCorners(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_localCorners;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.localCorners);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only; returns localSize.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_localSize(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_localSize;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.localSize);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only; returns localCenter.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_localCenter(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_localCenter;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.localCenter);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only; returns worldCorners.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_worldCorners(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_worldCorners;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.worldCorners);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only; returns worldCenter.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_worldCenter(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_worldCenter;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.worldCenter);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only; returns drawingDimensions.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_drawingDimensions(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_drawingDimensions;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.drawingDimensions);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only; returns shaderName.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_shaderName(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_shaderName;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.shaderName);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and material.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_material(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_material;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.material);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a UnityEngine.Material with the generic checkType and assigns it to material.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_material(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_material;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Material v;
            com.tencent.pandora.LuaObject.checkType<UnityEngine.Material>(l,2, out v);
            obj.material = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and mainTexture.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_mainTexture(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_mainTexture;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.mainTexture);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a UnityEngine.Texture into mainTexture.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_mainTexture(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_mainTexture;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Texture v;
            com.tencent.pandora.LuaObject.checkType<UnityEngine.Texture>(l,2, out v);
            obj.mainTexture = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and alphaTexture.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_alphaTexture(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_alphaTexture;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.alphaTexture);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a UnityEngine.Texture into alphaTexture, the same type as mainTexture.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_alphaTexture(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_alphaTexture;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Texture v;
            com.tencent.pandora.LuaObject.checkType<UnityEngine.Texture>(l,2, out v);
            obj.alphaTexture = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and shader.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_shader(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_shader;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.shader);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a UnityEngine.Shader into shader.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_shader(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_shader;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Shader v;
            com.tencent.pandora.LuaObject.checkType<UnityEngine.Shader>(l,2, out v);
            obj.shader = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only getter for hasBoxCollider.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_hasBoxCollider(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_hasBoxCollider;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.hasBoxCollider);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only getter for minWidth.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_minWidth(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_minWidth;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.minWidth);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Read-only getter for minHeight.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_minHeight(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_minHeight;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.minHeight);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Returns true and border.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int get_border(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_get_border;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l,true);
            com.tencent.pandora.LuaObject.pushValue(l,obj.border);
            return 2;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Reads a UnityEngine.Vector4 from slot 2 into border.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
    static public int set_border(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_set_border;
        if(luaBridge != null) {
            return luaBridge.__Gen_Delegate_Imp171(l);
        }
        try {
            UIWidget obj = (UIWidget)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Vector4 v;
            com.tencent.pandora.LuaObject.checkType(l,2,out v);
            obj.border = v;
            com.tencent.pandora.LuaObject.pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Attaches each wrapper above to the type table named "UIWidget". Plain methods come first,
    /// then the properties in the same order as their wrappers.
    /// </summary>
    static public void reg(IntPtr l) {
        XLua.DelegateBridge luaBridge = __Hotfix0_reg;
        // When the reg bridge is set, it receives l through __Gen_Delegate_Imp172 and the method
        // returns at once, skipping the whole table setup.
        if(luaBridge != null) {
            luaBridge.__Gen_Delegate_Imp172(l);
            return;
        }
        // Opens the table for "UIWidget"; every addMember call that follows sits between this call
        // and createTypeMetatable.
        com.tencent.pandora.LuaObject.getTypeTable(l,"UIWidget");
        // Plain methods are added by delegate alone, with no name string, unlike the properties
        // below.
        com.tencent.pandora.LuaObject.addMember(l,SetDimensions);
        com.tencent.pandora.LuaObject.addMember(l,SetColors);
        com.tencent.pandora.LuaObject.addMember(l,GetSides);
        com.tencent.pandora.LuaObject.addMember(l,CalculateFinalGreyScale);
        com.tencent.pandora.LuaObject.addMember(l,CalculateFinalAlpha);
        com.tencent.pandora.LuaObject.addMember(l,Invalidate);
        com.tencent.pandora.LuaObject.addMember(l,CalculateCumulativeAlpha);
        com.tencent.pandora.LuaObject.addMember(l,SetRect);
        com.tencent.pandora.LuaObject.addMember(l,ResizeCollider);
        com.tencent.pandora.LuaObject.addMember(l,CalculateBounds);
        com.tencent.pandora.LuaObject.addMember(l,SetDirty);
        com.tencent.pandora.LuaObject.addMember(l,RemoveFromPanel);
        com.tencent.pandora.LuaObject.addMember(l,MarkAsChanged);
        com.tencent.pandora.LuaObject.addMember(l,CheckLayer);
        com.tencent.pandora.LuaObject.addMember(l,ParentHasChanged);
        com.tencent.pandora.LuaObject.addMember(l,PanelHasChanged);
        com.tencent.pandora.LuaObject.addMember(l,AssignShaderName);
        com.tencent.pandora.LuaObject.addMember(l,OnChangeLayer);
        com.tencent.pandora.LuaObject.addMember(l,UpdateVisibility);
        com.tencent.pandora.LuaObject.addMember(l,UpdateTransform);
        com.tencent.pandora.LuaObject.addMember(l,UpdateGeometry);
        com.tencent.pandora.LuaObject.addMember(l,WriteToBuffers);
        com.tencent.pandora.LuaObject.addMember(l,MakePixelPerfect);
        com.tencent.pandora.LuaObject.addMember(l,OnFill);
        // Properties take a name, a getter, a setter and true. A null getter is passed for the
        // five delegate members: onChange, onPostFill, mOnRender, hitCheck and onRender.
        com.tencent.pandora.LuaObject.addMember(l,"onChange",null,set_onChange,true);
        com.tencent.pandora.LuaObject.addMember(l,"onPostFill",null,set_onPostFill,true);
        com.tencent.pandora.LuaObject.addMember(l,"mOnRender",null,set_mOnRender,true);
        // autoResizeBoxCollider is the first member registered with both accessors.
        com.tencent.pandora.LuaObject.addMember(l,"autoResizeBoxCollider",get_autoResizeBoxCollider,set_autoResizeBoxCollider,true);
        com.tencent.pandora.LuaObject.addMember(l,"hideIfOffScreen",get_hideIfOffScreen,set_hideIfOffScreen,true);
        com.tencent.pandora.LuaObject.addMember(l,"finalBounds",get_finalBounds,set_finalBounds,true);
        com.tencent.pandora.LuaObject.addMember(l,"keepAspectRatio",get_keepAspectRatio,set_keepAspectRatio,true);
        com.tencent.pandora.LuaObject.addMember(l,"aspectRatio",get_aspectRatio,set_aspectRatio,true);
        com.tencent.pandora.LuaObject.addMember(l,"hitCheck",null,set_hitCheck,true);
        com.tencent.pandora.LuaObject.addMember(l,"panel",get_panel,set_panel,true);
        com.tencent.pandora.LuaObject.addMember(l,"geometry",get_geometry,set_geometry,true);
        com.tencent.pandora.LuaObject.addMember(l,"fillGeometry",get_fillGeometry,set_fillGeometry,true);
        com.tencent.pandora.LuaObject.addMember(l,"drawCall",get_drawCall,set_drawCall,true);
        com.tencent.pandora.LuaObject.addMember(l,"onRender",null,set_onRender,true);
        com.tencent.pandora.LuaObject.addMember(l,"drawRegion",get_drawRegion,set_drawRegion,true);
        // A null setter is passed for the read-only members: pivotOffset, isVisible, hasVertices,
        // raycastDepth, localCorners, localSize, localCenter, worldCorners, worldCenter,
        // drawingDimensions, shaderName, hasBoxCollider, minWidth and minHeight.
        com.tencent.pandora.LuaObject.addMember(l,"pivotOffset",get_pivotOffset,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"width",get_width,set_width,true);
        com.tencent.pandora.LuaObject.addMember(l,"height",get_height,set_height,true);
        com.tencent.pandora.LuaObject.addMember(l,"isGradientColor",get_isGradientColor,set_isGradientColor,true);
        com.tencent.pandora.LuaObject.addMember(l,"color",get_color,set_color,true);
        com.tencent.pandora.LuaObject.addMember(l,"color2",get_color2,set_color2,true);
        com.tencent.pandora.LuaObject.addMember(l,"color3",get_color3,set_color3,true);
        com.tencent.pandora.LuaObject.addMember(l,"greyScale",get_greyScale,set_greyScale,true);
        com.tencent.pandora.LuaObject.addMember(l,"alpha",get_alpha,set_alpha,true);
        com.tencent.pandora.LuaObject.addMember(l,"isVisible",get_isVisible,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"hasVertices",get_hasVertices,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"rawPivot",get_rawPivot,set_rawPivot,true);
        com.tencent.pandora.LuaObject.addMember(l,"pivot",get_pivot,set_pivot,true);
        com.tencent.pandora.LuaObject.addMember(l,"depth",get_depth,set_depth,true);
        com.tencent.pandora.LuaObject.addMember(l,"raycastDepth",get_raycastDepth,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"localCorners",get_localCorners,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"localSize",get_localSize,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"localCenter",get_localCenter,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"worldCorners",get_worldCorners,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"worldCenter",get_worldCenter,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"drawingDimensions",get_drawingDimensions,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"shaderName",get_shaderName,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"material",get_material,set_material,true);
        com.tencent.pandora.LuaObject.addMember(l,"mainTexture",get_mainTexture,set_mainTexture,true);
        com.tencent.pandora.LuaObject.addMember(l,"alphaTexture",get_alphaTexture,set_alphaTexture,true);
        com.tencent.pandora.LuaObject.addMember(l,"shader",get_shader,set_shader,true);
        com.tencent.pandora.LuaObject.addMember(l,"hasBoxCollider",get_hasBoxCollider,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"minWidth",get_minWidth,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"minHeight",get_minHeight,null,true);
        com.tencent.pandora.LuaObject.addMember(l,"border",get_border,set_border,true);
        // Finishes the type with constructor as the creation function, passing typeof(UIWidget)
        // and typeof(UIRect). It comes last, after every member is on the table.
        com.tencent.pandora.LuaObject.createTypeMetatable(l,constructor, typeof(UIWidget),typeof(UIRect));
    }
}
