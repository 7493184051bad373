/*
 * Supplies the Lua binder with the registration routines for a fixed set of C# types:
 * System.Object, a generic list type, Pandora's CSharpInterface and Logger, and many NGUI widget
 * classes with their nested enums. GetBindList returns them as one array of Action<IntPtr> for the
 * caller to invoke.
 */
using System;

namespace com.tencent.pandora {
    [LuaBinder(3)]
    public class BindCustom {
        /// <summary>
        /// Builds a new array on every call, so a caller that edits the returned array does not
        /// change later results.
        /// </summary>
        public static Action<IntPtr>[] GetBindList() {
            // Each entry is the static reg method of a wrapper class named after the type's full
            // name, with dots and nesting turned into underscores, so UIGrid.Sorting becomes
            // Lua_UIGrid_Sorting. The global:: prefix starts lookup at the global namespace, so a
            // same-named type inside com.tencent.pandora cannot capture the reference.
            var list = new Action<IntPtr>[] 
            {
                global::Lua_System_Object.reg,
                global::Lua_System_Collections_Generic_List_1_Dictionary_System_String_System_String_.reg,
                global::Lua_com_tencent_pandora_CSharpInterface.reg,
                global::Lua_com_tencent_pandora_Logger.reg,
                global::Lua_UIWidgetContainer.reg,
                global::Lua_UIButtonColor.reg,
                global::Lua_CMButton.reg,
                global::Lua_UIButton.reg,
                global::Lua_UIButtonColor_State.reg,
                global::Lua_UIGrid.reg,
                global::Lua_UIGrid_ArrangeDirection.reg,
                global::Lua_UIGrid_Sorting.reg,
                global::Lua_UIGrid_Arrangement.reg,
                global::Lua_UIPopupList.reg,
                global::Lua_UIPopupList_OpenOn.reg,
                global::Lua_UIPopupList_Position.reg,
                global::Lua_UIScrollView.reg,
                global::Lua_UIScrollView_ShowCondition.reg,
                global::Lua_UIScrollView_DragEffect.reg,
                global::Lua_UIScrollView_Movement.reg,
                global::Lua_UIProgressBar.reg,
                global::Lua_UISlider.reg,
                global::Lua_UITable.reg,
                global::Lua_UITable_Sorting.reg,
                global::Lua_UITable_Direction.reg,
                global::Lua_UIToggle.reg,
                global::Lua_UITweener.reg,
                global::Lua_UITweener_Style.reg,
                global::Lua_UITweener_Method.reg,
                global::Lua_UIAnchor.reg,
                global::Lua_UIAnchor_Side.reg,
                global::Lua_UIAtlas.reg,
                global::Lua_UIInput.reg,
                global::Lua_UIInput_OnReturnKey.reg,
                global::Lua_UIInput_KeyboardType.reg,
                global::Lua_UIInput_Validation.reg,
                global::Lua_UIInput_InputType.reg,
                global::Lua_UIRect.reg,
                global::Lua_UIWidget.reg,
                global::Lua_UILabel.reg,
                global::Lua_UILabel_Modifier.reg,
                global::Lua_UILabel_Crispness.reg,
                global::Lua_UILabel_Overflow.reg,
                global::Lua_UILabel_Effect.reg,
                global::Lua_UIWidget_AspectRatioSource.reg,
                global::Lua_UIWidget_Pivot.reg,
                global::Lua_UIBasicSprite.reg,
                global::Lua_UISprite.reg,
                global::Lua_UIBasicSprite_Flip.reg,
                global::Lua_UIBasicSprite_AdvancedType.reg,
                global::Lua_UIBasicSprite_FillDirection.reg,
                global::Lua_UIBasicSprite_Type.reg,
                global::Lua_UITexture.reg,
                global::Lua_EventDelegate.reg,
                global::Lua_EventDelegate_Parameter.reg,
                global::Lua_UIEventListener.reg,
                global::Lua_UIRect_AnchorUpdate.reg,
                global::Lua_UIRect_AnchorPoint.reg,
                global::Lua_CMCycleScrollView.reg,
                global::Lua_CMCycleScrollView_CalculateDepthType.reg
            };
            // A caller that iterates the array sees the entries in this order. Several base types
            // come ahead of their subclasses, such as UIRect, then UIWidget, then UILabel, so keep
            // that relative order when inserting entries.
            return list;
        }
    }
}
