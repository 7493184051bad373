/*
 * Exposes MixItemSV to Lua through xLua: __Register publishes its 19 methods, 5 property getters,
 * 3 setters and a constructor under the type. Each callback resolves the MixItemSV from Lua stack
 * slot 1 through GetSelf, reads further arguments from slot 2 upward, calls the C# member, pushes
 * any result and returns how many values it pushed. Any C# exception is caught and turned into a
 * Lua error by RaiseError, so failures surface in the calling Lua code. Argument-shape checks
 * exist only in the constructor and RestrictWithinBounds; the other callbacks convert whatever
 * sits in their slots.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks. Each call looks up the translator for its own Lua state, so
    /// nothing is kept between calls.
    /// </summary>
    public class AssetsScriptsFrameworkUIMixItemSVWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // This translator converts between Lua values and C# objects for every registration
            // below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MixItemSV);
            // The counts 19, 5 and 3 match the RegisterFunc calls below at -3 (methods), -2
            // (getters) and -1 (setters). Adding or removing a member means changing both the
            // count and the calls.
            Utils.BeginObjectRegister(type, L, translator, 0, 19, 5, 3, -1);

            Utils.RegisterFunc(L, -3, "Initialize", new LuaCSFunction(_m_Initialize));
            Utils.RegisterFunc(L, -3, "Uninitialize", new LuaCSFunction(_m_Uninitialize));
            Utils.RegisterFunc(L, -3, "ClearAllItem", new LuaCSFunction(_m_ClearAllItem));
            Utils.RegisterFunc(L, -3, "GetItemByIndex", new LuaCSFunction(_m_GetItemByIndex));
            Utils.RegisterFunc(L, -3, "SetDirection", new LuaCSFunction(_m_SetDirection));
            Utils.RegisterFunc(L, -3, "SetData", new LuaCSFunction(_m_SetData));
            Utils.RegisterFunc(L, -3, "GetAllItems", new LuaCSFunction(_m_GetAllItems));
            Utils.RegisterFunc(L, -3, "SetCount", new LuaCSFunction(_m_SetCount));
            Utils.RegisterFunc(L, -3, "RestrictWithinBounds", new LuaCSFunction(_m_RestrictWithinBounds));
            Utils.RegisterFunc(L, -3, "FocusIndex", new LuaCSFunction(_m_FocusIndex));
            Utils.RegisterFunc(L, -3, "CreateLastItem", new LuaCSFunction(_m_CreateLastItem));
            Utils.RegisterFunc(L, -3, "RefreshItemByIndex", new LuaCSFunction(_m_RefreshItemByIndex));
            Utils.RegisterFunc(L, -3, "RefreshLastItem", new LuaCSFunction(_m_RefreshLastItem));
            Utils.RegisterFunc(L, -3, "RefreshFirstItem", new LuaCSFunction(_m_RefreshFirstItem));
            Utils.RegisterFunc(L, -3, "RemoveItemsAfterDataIndex", new LuaCSFunction(_m_RemoveItemsAfterDataIndex));
            Utils.RegisterFunc(L, -3, "Refresh", new LuaCSFunction(_m_Refresh));
            Utils.RegisterFunc(L, -3, "Update", new LuaCSFunction(_m_Update));
            Utils.RegisterFunc(L, -3, "Validate", new LuaCSFunction(_m_Validate));
            Utils.RegisterFunc(L, -3, "CheckCreateItem", new LuaCSFunction(_m_CheckCreateItem));

            // DeleteItemThreshold, FirstItem and LastItem get both a getter and a setter;
            // DataCount and ItemList are read-only from Lua.
            Utils.RegisterFunc(L, -2, "DataCount", new LuaCSFunction(_g_get_DataCount));
            Utils.RegisterFunc(L, -2, "ItemList", new LuaCSFunction(_g_get_ItemList));
            Utils.RegisterFunc(L, -2, "DeleteItemThreshold", new LuaCSFunction(_g_get_DeleteItemThreshold));
            Utils.RegisterFunc(L, -2, "FirstItem", new LuaCSFunction(_g_get_FirstItem));
            Utils.RegisterFunc(L, -2, "LastItem", new LuaCSFunction(_g_get_LastItem));

            Utils.RegisterFunc(L, -1, "DeleteItemThreshold", new LuaCSFunction(_s_set_DeleteItemThreshold));
            Utils.RegisterFunc(L, -1, "FirstItem", new LuaCSFunction(_s_set_FirstItem));
            Utils.RegisterFunc(L, -1, "LastItem", new LuaCSFunction(_s_set_LastItem));

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Makes __CreateInstance the constructor that Lua calls on the class.
            Utils.BeginClassRegister(type, L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        private static MixItemSV GetSelf(System.IntPtr L, out ObjectTranslator translator)
        {
            translator = ObjectTranslatorPool.Instance.Find(L);
            // Reads slot 1, the object a method is called on with colon syntax. A different C#
            // type there makes the cast throw, which callers report through RaiseError.
            return (MixItemSV)translator.FastGetCSObj(L, 1);
        }

        private static int RaiseError(System.IntPtr L, System.Exception e)
        {
            // Puts the exception's full text after a fixed prefix in the Lua error message.
            return LuaAPI.luaL_error(L, "c# exception:" + e);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Builds an instance only when the stack holds exactly one value. Any constructor
                // argument skips this block and ends in the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MixItemSV instance = new MixItemSV();
                    // Returns the new instance as one result. Initialize and SetData still have to
                    // be called on it from Lua before items can be created.
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.UI.MixItemSV constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Initialize(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                MixItemSV.ArrangeDirection direction;
                // Converts slot 2 to ArrangeDirection and slot 3 to UIScrollView. Slots 4 to 6 are
                // read as Lua numbers (double) and narrowed to float.
                translator.Get<MixItemSV.ArrangeDirection>(L, 2, out direction);
                UIScrollView scrollView = (UIScrollView)translator.GetObject(L, 3, typeof(UIScrollView));
                float itemSize = (float)LuaAPI.lua_tonumber(L, 4);
                float widthSpace = (float)LuaAPI.lua_tonumber(L, 5);
                float scrollViewSize = (float)LuaAPI.lua_tonumber(L, 6);
                self.Initialize(direction, scrollView, itemSize, widthSpace, scrollViewSize);
                // Returns zero results; every wrapper for a void method does the same.
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Uninitialize(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                // Releases items, through the destroy callback when one is set, before the
                // callbacks and the scroll view are dropped on the C# side.
                GetSelf(L, out translator).Uninitialize();
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ClearAllItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                // Destroys all live items but keeps the callbacks, so later CheckCreateItem calls
                // can rebuild from data index 0.
                GetSelf(L, out translator).ClearAllItem();
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetItemByIndex(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                // Slot 2 is a list position, not a data index. The item, or null for a position
                // past the end, is pushed as the single result.
                int index = LuaAPI.xlua_tointeger(L, 2);
                MixItemSVItem item = self.GetItemByIndex(index);
                translator.Push(L, item);
                return 1;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetDirection(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                MixItemSV.ArrangeDirection direction;
                translator.Get<MixItemSV.ArrangeDirection>(L, 2, out direction);
                // Changes only the stored axis; items already placed keep their positions until
                // they are refreshed.
                self.SetDirection(direction);
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                int dataCount = LuaAPI.xlua_tointeger(L, 2);
                // Turns the Lua functions in slots 3 to 5 into C# delegates. MixItemSV calls them
                // later whenever items are created, refreshed or destroyed.
                MixItemSV.DelegateCreateItem createItem = translator.GetDelegate<MixItemSV.DelegateCreateItem>(L, 3);
                MixItemSV.DelegateRefreshItem refreshItem = translator.GetDelegate<MixItemSV.DelegateRefreshItem>(L, 4);
                MixItemSV.DelegateDestroyItem destroyItem = translator.GetDelegate<MixItemSV.DelegateDestroyItem>(L, 5);
                self.SetData(dataCount, createItem, refreshItem, destroyItem);
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetAllItems(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                ListView<MixItemSVItem> items = self.GetAllItems();
                // Pushes the same list object MixItemSV keeps, so Lua sees its later additions and
                // removals.
                translator.Push(L, items);
                return 1;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                int dataCount = LuaAPI.xlua_tointeger(L, 2);
                // Makes the value the new DataCount and destroys surplus tail items on the C#
                // side.
                self.SetCount(dataCount);
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RestrictWithinBounds(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                int argCount = LuaAPI.lua_gettop(L);
                // Dispatches on stack size. Self plus a boolean uses that flag, self alone uses
                // false, and any other shape falls through to the invalid-arguments error. For
                // example, sv:RestrictWithinBounds(true) leaves 2 values with a boolean in slot 2.
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool isWindowDisabled = LuaAPI.lua_toboolean(L, 2);
                    self.RestrictWithinBounds(isWindowDisabled);
                    return 0;
                }
                if (argCount == 1)
                {
                    self.RestrictWithinBounds(false);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.UI.MixItemSV.RestrictWithinBounds!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_FocusIndex(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                int index = LuaAPI.xlua_tointeger(L, 2);
                // Slot 2 is a data index. MixItemSV clamps it to the live items' range before
                // computing the spring target.
                self.FocusIndex(index);
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CreateLastItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                // Appends the item after LastItem; neither this wrapper nor MixItemSV checks it
                // against DataCount.
                GetSelf(L, out translator).CreateLastItem();
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RefreshItemByIndex(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                int index = LuaAPI.xlua_tointeger(L, 2);
                // Slot 2 is a data index. MixItemSV ignores values before the first item's slot.
                self.RefreshItemByIndex(index);
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RefreshLastItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                GetSelf(L, out translator).RefreshLastItem();
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RefreshFirstItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                GetSelf(L, out translator).RefreshFirstItem();
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RemoveItemsAfterDataIndex(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                int dataIndex = LuaAPI.xlua_tointeger(L, 2);
                // Destroys every tail item whose data index is greater than the given one.
                self.RemoveItemsAfterDataIndex(dataIndex);
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Refresh(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                // Repositions the scroll view through UpdatePosition.
                GetSelf(L, out translator).Refresh();
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Update(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                // Updates scrollbars without recalculating bounds; Validate below passes true
                // instead.
                GetSelf(L, out translator).Update();
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Validate(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                GetSelf(L, out translator).Validate();
                return 0;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CheckCreateItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                bool created = GetSelf(L, out translator).CheckCreateItem();
                // Tells Lua whether this pass created or removed any item, so a Lua loop can call
                // again until it gets false.
                LuaAPI.lua_pushboolean(L, created);
                return 1;
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_DataCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                // Pushes DataCount as an integer. Each getter wrapper returns 1 after the try
                // block, while errors return from the catch.
                LuaAPI.xlua_pushinteger(L, GetSelf(L, out translator).DataCount);
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_ItemList(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                translator.Push(L, self.ItemList);
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_DeleteItemThreshold(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                // Pushes the float threshold as a Lua number.
                LuaAPI.lua_pushnumber(L, GetSelf(L, out translator).DeleteItemThreshold);
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_FirstItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                // FirstItem may be null, for example after ClearAllItem or Uninitialize, and is
                // pushed as it is.
                translator.Push(L, self.FirstItem);
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_LastItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                translator.Push(L, self.LastItem);
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_DeleteItemThreshold(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                // Narrows the Lua number to float. It sets how many item sizes of extra margin
                // CheckCreateItem allows before removing front items.
                self.DeleteItemThreshold = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            // Setters push nothing and return 0 results.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_FirstItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                // Assigning from Lua skips the bookkeeping done in RefreshNewItem and DestroyItem.
                // GetObject converts slot 2, and the cast throws for any other C# type.
                self.FirstItem = (MixItemSVItem)translator.GetObject(L, 2, typeof(MixItemSVItem));
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_LastItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                MixItemSV self = GetSelf(L, out translator);
                // Works like the FirstItem setter. CheckCreateItem and CreateLastItem read
                // LastItem directly, so the value set here changes where they build.
                self.LastItem = (MixItemSVItem)translator.GetObject(L, 2, typeof(MixItemSVItem));
            }
            catch (System.Exception e)
            {
                return RaiseError(L, e);
            }
            return 0;
        }
    }
}
