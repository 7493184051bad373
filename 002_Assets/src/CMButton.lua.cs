/// <summary>
/// Exposes the CMButton type to Lua through static functions that read arguments from the Lua stack
/// l, act on a CMButton or its static members, and push results back. Each entry point first checks
/// its own static XLua.DelegateBridge field. When that field is set, the entry point returns what
/// the bridge returns and skips its own body. Otherwise a successful call pushes true, then a
/// payload if there is one, and returns how many values it pushed. An exception is handed to
/// LuaObject.error instead. reg opens the "CMButton" type table, adds SetState and fifteen
/// properties, then builds the metatable with constructor and UIButtonColor.
/// </summary>
public class Lua_CMButton : com.tencent.pandora.LuaObject{
	/// <summary>
	/// Each bridge field pairs with the method whose name follows its Hotfix0 prefix, and this one
	/// pairs with the instance constructor. While a field is null, its method runs the body shown
	/// below; once the field is set, the method forwards the call instead.
	/// </summary>
	static XLua.DelegateBridge _c__Hotfix0_ctor;
	static XLua.DelegateBridge __Hotfix0_constructor;
	static XLua.DelegateBridge __Hotfix0_SetState;
	static XLua.DelegateBridge __Hotfix0_get_ConfigFilename;
	static XLua.DelegateBridge __Hotfix0_set_PlayAudioHandler;
	static XLua.DelegateBridge __Hotfix0_get_PressCurveType;
	static XLua.DelegateBridge __Hotfix0_set_PressCurveType;
	static XLua.DelegateBridge __Hotfix0_get_PressPresetName;
	static XLua.DelegateBridge __Hotfix0_set_PressPresetName;
	static XLua.DelegateBridge __Hotfix0_get_PressCurve;
	static XLua.DelegateBridge __Hotfix0_set_PressCurve;
	static XLua.DelegateBridge __Hotfix0_get_AudioTrigger;
	static XLua.DelegateBridge __Hotfix0_set_AudioTrigger;
	static XLua.DelegateBridge __Hotfix0_get_AudioType;
	static XLua.DelegateBridge __Hotfix0_set_AudioType;
	static XLua.DelegateBridge __Hotfix0_get_AudioPresetName;
	static XLua.DelegateBridge __Hotfix0_set_AudioPresetName;
	static XLua.DelegateBridge __Hotfix0_get_AudioBankName;
	static XLua.DelegateBridge __Hotfix0_set_AudioBankName;
	static XLua.DelegateBridge __Hotfix0_get_AudioEventName;
	static XLua.DelegateBridge __Hotfix0_set_AudioEventName;
	static XLua.DelegateBridge __Hotfix0_get_TargetMain;
	static XLua.DelegateBridge __Hotfix0_set_TargetMain;
	static XLua.DelegateBridge __Hotfix0_get_TargetLabel;
	static XLua.DelegateBridge __Hotfix0_set_TargetLabel;
	static XLua.DelegateBridge __Hotfix0_get_DisableLabelColorUp;
	static XLua.DelegateBridge __Hotfix0_set_DisableLabelColorUp;
	static XLua.DelegateBridge __Hotfix0_get_DisableLabelColorDown;
	static XLua.DelegateBridge __Hotfix0_set_DisableLabelColorDown;
	static XLua.DelegateBridge __Hotfix0_get_DisableLabelEffectColor;
	static XLua.DelegateBridge __Hotfix0_set_DisableLabelEffectColor;
	/// <summary>
	/// Bridge for reg. It is invoked through a call with no result because reg returns void, unlike
	/// the Lua entry points, which return a value count.
	/// </summary>
	static XLua.DelegateBridge __Hotfix0_reg;
	/// <summary>
	/// Instance constructor. It does no work beyond passing this to the ctor bridge when one is
	/// set; the class has no instance fields of its own.
	/// </summary>
	public Lua_CMButton()
{
    // The static field is read once into a local, so the null test and the call below both use the
    // same reference even if the field is reassigned in between.
    XLua.DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
    if (__Hotfix0_ctor != null)
    {
        __Hotfix0_ctor.__Gen_Delegate_Imp37(this);
    }
}

	/// <summary>
	/// Lua-facing constructor. It reads nothing from the stack, builds a new CMButton, and returns
	/// two values: true, then the new object. reg wires it in through createTypeMetatable, not
	/// through addMember.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_constructor = Lua_CMButton.__Hotfix0_constructor;
        // When a bridge is present, its result becomes this function's value count and nothing
        // below runs.
        if (__Hotfix0_constructor != null)
        {
            return __Hotfix0_constructor.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton o = new CMButton();
            // Every successful path in this class pushes this true first, so a payload, when there
            // is one, always sits second on the returned values.
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, o);
            // 2 counts both pushed values, the flag and the new CMButton.
            return 2;
        } catch (System.Exception e) {
            // An exception raised while constructing or pushing is passed with the state to
            // LuaObject.error. Whatever that returns becomes this function's result count.
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Calls SetState on the CMButton at stack index 1, with a UIButtonColor.State at index 2 and a
	/// bool at index 3. Only true is pushed, so the function returns 1 and Lua gets no value from
	/// SetState itself.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int SetState(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_SetState = Lua_CMButton.__Hotfix0_SetState;
        if (__Hotfix0_SetState != null)
        {
            return __Hotfix0_SetState.__Gen_Delegate_Imp171(l);
        }
        try {
            // checkSelf's result is cast to CMButton. Any other object fails the cast with an
            // InvalidCastException, which the catch turns into an error result.
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            UIButtonColor.State a1;
            // The state is read with checkEnum rather than checkType, which is the same split the
            // enum-typed properties below use.
            com.tencent.pandora.LuaObject.checkEnum<UIButtonColor.State>(l, 2, out a1);
            bool a2;
			com.tencent.pandora.LuaObject.checkType(l, 3, out a2);
            // Both arguments are read before SetState runs, so if reading either one throws, the
            // button is never touched.
            self.SetState(a1, a2);
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Static member: no self is read, because the value comes straight from
	/// CMButton.ConfigFilename. The function returns two values, true and the filename.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_ConfigFilename(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_ConfigFilename = Lua_CMButton.__Hotfix0_get_ConfigFilename;
        if (__Hotfix0_get_ConfigFilename != null)
        {
            return __Hotfix0_get_ConfigFilename.__Gen_Delegate_Imp171(l);
        }
        try {
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, CMButton.ConfigFilename);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Write-only static delegate; reg registers no getter for it. checkDelegate reads the Lua
	/// value at index 2 into v and returns an op code that decides how v combines with the current
	/// handler.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_PlayAudioHandler(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_PlayAudioHandler = Lua_CMButton.__Hotfix0_set_PlayAudioHandler;
        if (__Hotfix0_set_PlayAudioHandler != null)
        {
            return __Hotfix0_set_PlayAudioHandler.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton.PlayAudioDelegate v;
            int op=com.tencent.pandora.LuaDelegation.checkDelegate(l,2,out v);
            // op 0 replaces the handler, op 1 appends v, and op 2 removes v. For example, with
            // handler A set, op 1 with B gives A then B, and a later op 2 with A leaves only B.
            // Any other op leaves the handler as it was but still reports true.
            if(op==0) {
				// PlayAudioHandler is static, so every change made here applies to all CMButton
				// instances rather than to one button.
				CMButton.PlayAudioHandler = v;
			} else if(op==1) {
				CMButton.PlayAudioHandler += v;
			} else if(op==2) {
				CMButton.PlayAudioHandler -= v;
			}
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Enum getter. The value is cast to int and sent with pushEnum, so Lua receives the numeric
	/// value of the BehaviorType member, not a name.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_PressCurveType(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_PressCurveType = Lua_CMButton.__Hotfix0_get_PressCurveType;
        if (__Hotfix0_get_PressCurveType != null)
        {
            return __Hotfix0_get_PressCurveType.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushEnum(l, (int)self.PressCurveType);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Reads index 2 as a CMButton.BehaviorType, the same enum AudioType uses, and assigns it. Only
	/// the true flag is returned, so the result count is 1.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_PressCurveType(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_PressCurveType = Lua_CMButton.__Hotfix0_set_PressCurveType;
        if (__Hotfix0_set_PressCurveType != null)
        {
            return __Hotfix0_set_PressCurveType.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            CMButton.BehaviorType v;
			com.tencent.pandora.LuaObject.checkEnum<CMButton.BehaviorType>(l, 2,out v);
			self.PressCurveType = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// String getter. It returns two values: true and the button's current PressPresetName.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_PressPresetName(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_PressPresetName = Lua_CMButton.__Hotfix0_get_PressPresetName;
        if (__Hotfix0_get_PressPresetName != null)
        {
            return __Hotfix0_get_PressPresetName.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.PressPresetName);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// String setter. checkType reads index 2 as a string, and the string is assigned to the button
	/// as is.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_PressPresetName(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_PressPresetName = Lua_CMButton.__Hotfix0_set_PressPresetName;
        if (__Hotfix0_set_PressPresetName != null)
        {
            return __Hotfix0_set_PressPresetName.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            string v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.PressPresetName = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Pushes the AnimationCurve the button holds, returning true and the curve.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_PressCurve(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_PressCurve = Lua_CMButton.__Hotfix0_get_PressCurve;
        if (__Hotfix0_get_PressCurve != null)
        {
            return __Hotfix0_get_PressCurve.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.PressCurve);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// AnimationCurve setter with the same shape as the others: self at index 1, the new value at
	/// index 2, and one result.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_PressCurve(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_PressCurve = Lua_CMButton.__Hotfix0_set_PressCurve;
        if (__Hotfix0_set_PressCurve != null)
        {
            return __Hotfix0_set_PressCurve.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.AnimationCurve v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.PressCurve = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Enum getter for AudioTrigger, whose type is CMButton.TriggerType according to the matching
	/// setter. The pushed number is its int value.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_AudioTrigger(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_AudioTrigger = Lua_CMButton.__Hotfix0_get_AudioTrigger;
        if (__Hotfix0_get_AudioTrigger != null)
        {
            return __Hotfix0_get_AudioTrigger.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushEnum(l, (int)self.AudioTrigger);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Unlike the two BehaviorType setters, this one expects a CMButton.TriggerType at index 2.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_AudioTrigger(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_AudioTrigger = Lua_CMButton.__Hotfix0_set_AudioTrigger;
        if (__Hotfix0_set_AudioTrigger != null)
        {
            return __Hotfix0_set_AudioTrigger.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            CMButton.TriggerType v;
			com.tencent.pandora.LuaObject.checkEnum<CMButton.TriggerType>(l, 2,out v);
			self.AudioTrigger = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// AudioType shares CMButton.BehaviorType with PressCurveType and reaches Lua as an int through
	/// pushEnum.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_AudioType(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_AudioType = Lua_CMButton.__Hotfix0_get_AudioType;
        if (__Hotfix0_get_AudioType != null)
        {
            return __Hotfix0_get_AudioType.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushEnum(l, (int)self.AudioType);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Reads index 2 through checkEnum&lt;CMButton.BehaviorType&gt;, matching set_PressCurveType,
	/// then assigns the value to AudioType.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_AudioType(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_AudioType = Lua_CMButton.__Hotfix0_set_AudioType;
        if (__Hotfix0_set_AudioType != null)
        {
            return __Hotfix0_set_AudioType.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            CMButton.BehaviorType v;
			com.tencent.pandora.LuaObject.checkEnum<CMButton.BehaviorType>(l, 2,out v);
			self.AudioType = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// String getter. It returns true followed by the button's AudioPresetName.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_AudioPresetName(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_AudioPresetName = Lua_CMButton.__Hotfix0_get_AudioPresetName;
        if (__Hotfix0_get_AudioPresetName != null)
        {
            return __Hotfix0_get_AudioPresetName.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.AudioPresetName);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Stores the string read from index 2 as the new AudioPresetName; the result count is 1.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_AudioPresetName(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_AudioPresetName = Lua_CMButton.__Hotfix0_set_AudioPresetName;
        if (__Hotfix0_set_AudioPresetName != null)
        {
            return __Hotfix0_set_AudioPresetName.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            string v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.AudioPresetName = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// AudioBankName is a string array, and the whole array is handed to pushValue as the second
	/// value.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_AudioBankName(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_AudioBankName = Lua_CMButton.__Hotfix0_get_AudioBankName;
        if (__Hotfix0_get_AudioBankName != null)
        {
            return __Hotfix0_get_AudioBankName.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.AudioBankName);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Setter for the string[] member.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_AudioBankName(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_AudioBankName = Lua_CMButton.__Hotfix0_set_AudioBankName;
        if (__Hotfix0_set_AudioBankName != null)
        {
            return __Hotfix0_set_AudioBankName.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            string[] v;
			// checkArray, not checkType, converts the Lua value at index 2 into a string[]; no
			// other member in this class is read that way.
			com.tencent.pandora.LuaObject.checkArray(l, 2,out v);
			self.AudioBankName = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Getter for AudioEventName, which is a single string, unlike the array-valued AudioBankName.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_AudioEventName(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_AudioEventName = Lua_CMButton.__Hotfix0_get_AudioEventName;
        if (__Hotfix0_get_AudioEventName != null)
        {
            return __Hotfix0_get_AudioEventName.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.AudioEventName);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Reads one string from index 2 with checkType and assigns it to AudioEventName.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_AudioEventName(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_AudioEventName = Lua_CMButton.__Hotfix0_set_AudioEventName;
        if (__Hotfix0_set_AudioEventName != null)
        {
            return __Hotfix0_set_AudioEventName.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            string v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.AudioEventName = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Pushes the UIWidget referenced by TargetMain, as true plus the widget.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_TargetMain(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_TargetMain = Lua_CMButton.__Hotfix0_get_TargetMain;
        if (__Hotfix0_get_TargetMain != null)
        {
            return __Hotfix0_get_TargetMain.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.TargetMain);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Reads a UIWidget from index 2. If the value is not a UIWidget, the failure is handled by the
	/// shared catch path.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_TargetMain(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_TargetMain = Lua_CMButton.__Hotfix0_set_TargetMain;
        if (__Hotfix0_set_TargetMain != null)
        {
            return __Hotfix0_set_TargetMain.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            UIWidget v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.TargetMain = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Pushes the UILabel referenced by TargetLabel, returning two values.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_TargetLabel(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_TargetLabel = Lua_CMButton.__Hotfix0_get_TargetLabel;
        if (__Hotfix0_get_TargetLabel != null)
        {
            return __Hotfix0_get_TargetLabel.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.TargetLabel);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Reads a UILabel from index 2 and assigns it as the button's TargetLabel.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_TargetLabel(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_TargetLabel = Lua_CMButton.__Hotfix0_set_TargetLabel;
        if (__Hotfix0_set_TargetLabel != null)
        {
            return __Hotfix0_set_TargetLabel.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            UILabel v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.TargetLabel = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Colour getter. A UnityEngine.Color is pushed as the second of two values.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_DisableLabelColorUp(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_DisableLabelColorUp = Lua_CMButton.__Hotfix0_get_DisableLabelColorUp;
        if (__Hotfix0_get_DisableLabelColorUp != null)
        {
            return __Hotfix0_get_DisableLabelColorUp.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.DisableLabelColorUp);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// UnityEngine.Color is a struct, so the assignment stores a copy of the value read from index
	/// 2.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_DisableLabelColorUp(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_DisableLabelColorUp = Lua_CMButton.__Hotfix0_set_DisableLabelColorUp;
        if (__Hotfix0_set_DisableLabelColorUp != null)
        {
            return __Hotfix0_set_DisableLabelColorUp.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Color v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.DisableLabelColorUp = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Same pattern as the other colour getters, for DisableLabelColorDown.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_DisableLabelColorDown(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_DisableLabelColorDown = Lua_CMButton.__Hotfix0_get_DisableLabelColorDown;
        if (__Hotfix0_get_DisableLabelColorDown != null)
        {
            return __Hotfix0_get_DisableLabelColorDown.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.DisableLabelColorDown);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Colour setter for DisableLabelColorDown. It reads a Color at index 2 and returns 1.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_DisableLabelColorDown(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_DisableLabelColorDown = Lua_CMButton.__Hotfix0_set_DisableLabelColorDown;
        if (__Hotfix0_set_DisableLabelColorDown != null)
        {
            return __Hotfix0_set_DisableLabelColorDown.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Color v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.DisableLabelColorDown = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// Getter for DisableLabelEffectColor, the third colour property. It returns true and the
	/// colour.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int get_DisableLabelEffectColor(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_get_DisableLabelEffectColor = Lua_CMButton.__Hotfix0_get_DisableLabelEffectColor;
        if (__Hotfix0_get_DisableLabelEffectColor != null)
        {
            return __Hotfix0_get_DisableLabelEffectColor.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            com.tencent.pandora.LuaObject.pushValue(l, true);
			com.tencent.pandora.LuaObject.pushValue(l, self.DisableLabelEffectColor);
            return 2;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    }

	/// <summary>
	/// The last setter registered by reg, with the same shape: self at index 1, a Color at index 2,
	/// and one result.
	/// </summary>
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int set_DisableLabelEffectColor(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_set_DisableLabelEffectColor = Lua_CMButton.__Hotfix0_set_DisableLabelEffectColor;
        if (__Hotfix0_set_DisableLabelEffectColor != null)
        {
            return __Hotfix0_set_DisableLabelEffectColor.__Gen_Delegate_Imp171(l);
        }
        try {
            CMButton self = (CMButton)com.tencent.pandora.LuaObject.checkSelf(l);
            UnityEngine.Color v;
			com.tencent.pandora.LuaObject.checkType(l, 2,out v);
			self.DisableLabelEffectColor = v;
            com.tencent.pandora.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return com.tencent.pandora.LuaObject.error(l, e);
        }
    } 
	/// <summary>
	/// Registers CMButton with the Lua state l. It opens the "CMButton" type table, adds one method
	/// and fifteen properties, then finalizes the type with its constructor and base type.
	/// </summary>
	public static void reg(System.IntPtr l) {
	   XLua.DelegateBridge __Hotfix0_reg = Lua_CMButton.__Hotfix0_reg;
        // If a reg bridge is set, it handles the whole registration and none of the calls below
        // run.
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        // The addMember calls that follow take no table argument, so they depend on the table
        // opened here. Keep them between this call and createTypeMetatable.
        com.tencent.pandora.LuaObject.getTypeTable(l,"CMButton");
		// SetState is added as a plain function with no explicit name, while each property below
		// passes a name, a getter and a setter.
		com.tencent.pandora.LuaObject.addMember(l, new com.tencent.pandora.LuaCSFunction(SetState));
// ConfigFilename gets a getter and no setter, so Lua can only read it. Its final flag is false, as
// is PlayAudioHandler's; those are the two members backed by static CMButton members, and every
// instance-backed member below passes true.
com.tencent.pandora.LuaObject.addMember(l, "ConfigFilename", get_ConfigFilename, null, false);
// Getter null, setter present: Lua can only assign PlayAudioHandler, through the op codes that
// set_PlayAudioHandler handles.
com.tencent.pandora.LuaObject.addMember(l, "PlayAudioHandler", null, set_PlayAudioHandler, false);
// From here on, each property is registered with both accessors and the flag true.
com.tencent.pandora.LuaObject.addMember(l, "PressCurveType", get_PressCurveType, set_PressCurveType, true);
com.tencent.pandora.LuaObject.addMember(l, "PressPresetName", get_PressPresetName, set_PressPresetName, true);
com.tencent.pandora.LuaObject.addMember(l, "PressCurve", get_PressCurve, set_PressCurve, true);
com.tencent.pandora.LuaObject.addMember(l, "AudioTrigger", get_AudioTrigger, set_AudioTrigger, true);
com.tencent.pandora.LuaObject.addMember(l, "AudioType", get_AudioType, set_AudioType, true);
com.tencent.pandora.LuaObject.addMember(l, "AudioPresetName", get_AudioPresetName, set_AudioPresetName, true);
// AudioBankName's accessors are the pair that use checkArray and push a whole string array.
com.tencent.pandora.LuaObject.addMember(l, "AudioBankName", get_AudioBankName, set_AudioBankName, true);
com.tencent.pandora.LuaObject.addMember(l, "AudioEventName", get_AudioEventName, set_AudioEventName, true);
com.tencent.pandora.LuaObject.addMember(l, "TargetMain", get_TargetMain, set_TargetMain, true);
com.tencent.pandora.LuaObject.addMember(l, "TargetLabel", get_TargetLabel, set_TargetLabel, true);
com.tencent.pandora.LuaObject.addMember(l, "DisableLabelColorUp", get_DisableLabelColorUp, set_DisableLabelColorUp, true);
com.tencent.pandora.LuaObject.addMember(l, "DisableLabelColorDown", get_DisableLabelColorDown, set_DisableLabelColorDown, true);
com.tencent.pandora.LuaObject.addMember(l, "DisableLabelEffectColor", get_DisableLabelEffectColor, set_DisableLabelEffectColor, true);
		// Runs last, after all members are added. It receives constructor, so Lua can create
		// CMButton objects, and typeof(UIButtonColor) alongside typeof(CMButton).
		com.tencent.pandora.LuaObject.createTypeMetatable(l, constructor, typeof(CMButton), typeof(UIButtonColor));
    }
}
