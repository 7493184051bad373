/*
 * Exposes members of UIBasicSprite to Lua: five static helpers, a set of instance fields and
 * properties, and a registration routine that binds them by name. Every entry point starts by
 * checking its own static DelegateBridge; when one is assigned, the delegate takes over and the
 * body below never runs. Otherwise a static helper reads its arguments from position 1, while an
 * instance accessor takes the target from checkSelf and a new value from position 2. Each
 * successful path pushes true followed by any result and returns how many values it pushed, while
 * an exception is handed to error instead. reg must run for the type table to list any of these
 * functions.
 */
using System;
using XLua;


/// <summary>
/// Holds only static entry points plus a constructor; all work happens against UIBasicSprite
/// instances or its static helpers, never against state kept here, apart from the hotfix delegate
/// fields.
/// </summary>
public class Lua_UIBasicSprite : com.tencent.pandora.LuaObject {
	/// <summary>
	/// When assigned, the constructor hands the new object to this delegate instead of doing
	/// nothing; it is read on each construction, so assigning it later affects only objects built
	/// afterwards.
	/// </summary>
	static XLua.DelegateBridge _c__Hotfix0_ctor;
    /// <summary>
    /// Besides the base constructor, the only work is the optional hotfix call; with the field null
    /// the object is left exactly as the base class set it up.
    /// </summary>
    public Lua_UIBasicSprite() {
		XLua.DelegateBridge _gen_hotfix = _c__Hotfix0_ctor;
		if (_gen_hotfix != null) {
			_gen_hotfix.__Gen_Delegate_Imp37(this);
		}
	}

	/// <summary>
	/// Each exposed function has one such static field, named after that function and read at the
	/// start of that function only; a null field means the body below runs as written.
	/// </summary>
	static XLua.DelegateBridge __Hotfix0_PackUV_s;
    /// <summary>
    /// Static helper with no target object: argument 1 is a Vector2 passed to UIBasicSprite.PackUV,
    /// and the float it returns becomes the second of two returned values, after true.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int PackUV_s(System.IntPtr l) {
		UnityEngine.Vector2 _xy = default(UnityEngine.Vector2);
		float _gen_ret;
		
		// The field is copied to a local once, so the null check and the call use the same
		// delegate even if the field is reassigned in between.
		XLua.DelegateBridge _gen_hotfix = __Hotfix0_PackUV_s;
		// The hotfix call sits outside the try block, so an exception it throws is not routed to
		// error; whatever count it returns is passed back unchanged.
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		// Reading arguments, calling the helper and pushing results all share one handler, so a
		// failure at any of those steps ends in error and its return value becomes the function's
		// result.
		try {
			// Static helpers start reading at position 1, unlike the instance accessors below,
			// whose target occupies position 1 and whose value starts at position 2.
			checkType(l, 1, out _xy);
			_gen_ret = UIBasicSprite.PackUV(_xy);
			// The true is pushed only after PackUV returns, so when argument reading or the call
			// throws, nothing has been pushed before error runs.
			pushValue(l, true);
			pushValue(l, _gen_ret);
		} catch (System.Exception _gen_e) {
			return error(l, _gen_e);
		}
		// Two matches the two pushes above: the true flag and the packed float.
		return 2;
	}
	/// <summary>
	/// Hotfix slot for PackVec2_s; when set, its result count replaces the two-value result built
	/// below.
	/// </summary>
	static XLua.DelegateBridge __Hotfix0_PackVec2_s;

    /// <summary>
    /// Takes a Vector2 at position 1 and an int corner at position 2, forwards both unchanged to
    /// UIBasicSprite.PackVec2, and returns true plus the float it produces.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int PackVec2_s(System.IntPtr l) {
		UnityEngine.Vector2 _xy = default(UnityEngine.Vector2);
		int _corner;
		float _gen_ret;
		
		XLua.DelegateBridge _gen_hotfix = __Hotfix0_PackVec2_s;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
			checkType(l, 1, out _xy);
			// The corner is read as an int; any value the reader accepts is forwarded, and the
			// range it must fall in is left to PackVec2 itself.
			checkType(l, 2, out _corner);
			// Arguments are read in order before the call, so a bad corner at position 2 fails
			// after position 1 was already read, but before PackVec2 is entered.
			_gen_ret = UIBasicSprite.PackVec2(_xy, _corner);
			pushValue(l, true);
			pushValue(l, _gen_ret);
		} catch (System.Exception _gen_e) {
			return error(l, _gen_e);
		}
		return 2;
	}
	static XLua.DelegateBridge __Hotfix0_PackCharUV_s;

    /// <summary>
    /// Single-argument helper: the Vector2 at position 1 goes to UIBasicSprite.PackCharUV, and its
    /// float result comes back after true, for a count of 2.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int PackCharUV_s(System.IntPtr l) {
		UnityEngine.Vector2 _uvCorner = default(UnityEngine.Vector2);
		float _gen_ret;
		
		XLua.DelegateBridge _gen_hotfix = __Hotfix0_PackCharUV_s;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
			checkType(l, 1, out _uvCorner);
			_gen_ret = UIBasicSprite.PackCharUV(_uvCorner);
			pushValue(l, true);
			pushValue(l, _gen_ret);
		} catch (System.Exception _gen_e) {
			return error(l, _gen_e);
		}
		return 2;
	}
	static XLua.DelegateBridge __Hotfix0_MakeVector4_s;

    /// <summary>
    /// Reads a Vector2 and two floats from positions 1, 2 and 3, builds a Vector4 with
    /// UIBasicSprite.MakeVector4, and returns true plus that Vector4.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int MakeVector4_s(System.IntPtr l) {
		UnityEngine.Vector2 _v = default(UnityEngine.Vector2);
		float _x;
		float _y;
		UnityEngine.Vector4 _gen_ret;
		
		XLua.DelegateBridge _gen_hotfix = __Hotfix0_MakeVector4_s;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
			checkType(l, 1, out _v);
			checkType(l, 2, out _x);
			checkType(l, 3, out _y);
			// Argument order here matches the reads above: the vector from position 1 first, then
			// the float from position 2, then the one from position 3.
			_gen_ret = UIBasicSprite.MakeVector4(_v, _x, _y);
			pushValue(l, true);
			pushValue(l, _gen_ret);
		} catch (System.Exception _gen_e) {
			return error(l, _gen_e);
		}
		return 2;
	}
	static XLua.DelegateBridge __Hotfix0_OutLerp_s;

    /// <summary>
    /// Reads three floats, positions 1 to 3 in the order t, prev, next, and returns true plus the
    /// float from UIBasicSprite.OutLerp.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int OutLerp_s(System.IntPtr l) {
		float _t;
		float _prev;
		float _next;
		float _gen_ret;
		
		XLua.DelegateBridge _gen_hotfix = __Hotfix0_OutLerp_s;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
			checkType(l, 1, out _t);
			checkType(l, 2, out _prev);
			checkType(l, 3, out _next);
			// The values are forwarded in the same order they were read, so a Lua caller must
			// supply t first, then prev, then next; swapping them changes the result without
			// raising any error.
			_gen_ret = UIBasicSprite.OutLerp(_t, _prev, _next);
			pushValue(l, true);
			pushValue(l, _gen_ret);
		} catch (System.Exception _gen_e) {
			return error(l, _gen_e);
		}
		return 2;
	}
	/// <summary>
	/// Each accessor below has a hotfix slot of its own, so a getter can be replaced without
	/// touching its setter.
	/// </summary>
	static XLua.DelegateBridge __Hotfix0_get_mDetailAnchors0;

    /// <summary>
    /// Getter pattern shared by every get_ function here: it resolves the target with checkSelf,
    /// pushes true, then pushes the member's current value, and returns 2.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mDetailAnchors0(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mDetailAnchors0;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            // The explicit cast throws if checkSelf yields an object that is not a UIBasicSprite;
            // that exception, like one from member access on a null target, lands in the catch and
            // goes to error.
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            // Here true is already on the stack before the member is read, unlike the static
            // helpers, where the call happens before any push.
            pushValue(l, gen_to_be_invoked.mDetailAnchors0);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mDetailAnchors0;

    /// <summary>
    /// Setter pattern shared by every set_ function here: position 2 is read into a local of the
    /// member's type, assigned to the target, then true is pushed and 1 is returned.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mDetailAnchors0(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mDetailAnchors0;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UnityEngine.Vector2 gen_value = default(UnityEngine.Vector2);
            // The new value is read from position 2 because position 1 holds the target that
            // checkSelf resolved.
            checkType(l, 2, out gen_value);
			// The assignment runs only after both the target and the value were read without
			// error, so a failed read leaves the member unchanged.
			gen_to_be_invoked.mDetailAnchors0 = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        // One is the single true flag; setters push no value back.
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mDetailAnchors1;

    /// <summary>
    /// Same getter shape as mDetailAnchors0; the four mDetailAnchors accessors differ only in which
    /// Vector2 member they touch.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mDetailAnchors1(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mDetailAnchors1;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mDetailAnchors1);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mDetailAnchors1;

    /// <summary>
    /// Writes a Vector2 into mDetailAnchors1 in the same way as the mDetailAnchors0 setter.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mDetailAnchors1(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mDetailAnchors1;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UnityEngine.Vector2 gen_value = default(UnityEngine.Vector2);
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mDetailAnchors1 = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mDetailAnchors2;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mDetailAnchors2(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mDetailAnchors2;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mDetailAnchors2);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mDetailAnchors2;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mDetailAnchors2(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mDetailAnchors2;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UnityEngine.Vector2 gen_value = default(UnityEngine.Vector2);
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mDetailAnchors2 = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mDetailAnchors3;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mDetailAnchors3(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mDetailAnchors3;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mDetailAnchors3);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mDetailAnchors3;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mDetailAnchors3(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mDetailAnchors3;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UnityEngine.Vector2 gen_value = default(UnityEngine.Vector2);
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mDetailAnchors3 = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mInnerTransform;

    /// <summary>
    /// Returns true plus the bool mInnerTransform; the only non-Vector2 member in this group of
    /// transform accessors.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mInnerTransform(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mInnerTransform;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mInnerTransform);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mInnerTransform;

    /// <summary>
    /// Unlike the Vector2 setters, the local is declared without an initializer, since the out
    /// argument of checkType definitely assigns it.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mInnerTransform(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mInnerTransform;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            bool gen_value;
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mInnerTransform = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mTransformLB;

    /// <summary>
    /// The four corner accessors (LB, LT, RT, RB) share one shape and each read or write one
    /// Vector2 member; none depends on the others.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mTransformLB(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mTransformLB;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mTransformLB);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mTransformLB;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mTransformLB(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mTransformLB;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UnityEngine.Vector2 gen_value = default(UnityEngine.Vector2);
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mTransformLB = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mTransformLT;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mTransformLT(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mTransformLT;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mTransformLT);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mTransformLT;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mTransformLT(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mTransformLT;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UnityEngine.Vector2 gen_value = default(UnityEngine.Vector2);
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mTransformLT = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mTransformRT;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mTransformRT(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mTransformRT;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mTransformRT);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mTransformRT;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mTransformRT(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mTransformRT;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UnityEngine.Vector2 gen_value = default(UnityEngine.Vector2);
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mTransformRT = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mTransformRB;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mTransformRB(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mTransformRB;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mTransformRB);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mTransformRB;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mTransformRB(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mTransformRB;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UnityEngine.Vector2 gen_value = default(UnityEngine.Vector2);
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mTransformRB = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mDetailOpacity;

    /// <summary>
    /// Reads the float mDetailOpacity and returns it after true; no clamping or conversion happens
    /// here.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mDetailOpacity(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mDetailOpacity;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mDetailOpacity);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mDetailOpacity;

    /// <summary>
    /// Any float the reader accepts is stored as is; this setter enforces no range on the opacity.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mDetailOpacity(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mDetailOpacity;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            float gen_value;
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mDetailOpacity = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_mGradientAngle;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_mGradientAngle(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_mGradientAngle;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.mGradientAngle);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_mGradientAngle;

    /// <summary>
    /// mGradientAngle is read as an int, so a Lua number reaches the member only in the form
    /// checkType gives it as an int.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_mGradientAngle(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_mGradientAngle;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            int gen_value;
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.mGradientAngle = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_centerType;

    /// <summary>
    /// Enum getters differ from the plain ones: the value is cast to int and pushed with pushEnum,
    /// so Lua sees the enum's underlying integer.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_centerType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_centerType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            // The int cast exposes the numeric value of AdvancedType, so renumbering that enum
            // changes what Lua code receives.
            pushEnum(l, (int)gen_to_be_invoked.centerType);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_centerType;

    /// <summary>
    /// Enum setters read position 2 through checkEnum into a typed local instead of checkType, and
    /// assign the result straight to the member.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_centerType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_centerType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UIBasicSprite.AdvancedType gen_value = default(UIBasicSprite.AdvancedType);
            // The local starts at the enum's default, and checkEnum's out argument replaces it
            // before it is assigned to centerType.
            checkEnum(l, 2, out gen_value);
			gen_to_be_invoked.centerType = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_leftType;

    /// <summary>
    /// leftType, rightType, bottomType and topType follow the centerType pair exactly, all typed as
    /// UIBasicSprite.AdvancedType.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_leftType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_leftType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushEnum(l, (int)gen_to_be_invoked.leftType);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_leftType;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_leftType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_leftType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UIBasicSprite.AdvancedType gen_value = default(UIBasicSprite.AdvancedType);
            checkEnum(l, 2, out gen_value);
			gen_to_be_invoked.leftType = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_rightType;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_rightType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_rightType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushEnum(l, (int)gen_to_be_invoked.rightType);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_rightType;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_rightType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_rightType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UIBasicSprite.AdvancedType gen_value = default(UIBasicSprite.AdvancedType);
            checkEnum(l, 2, out gen_value);
			gen_to_be_invoked.rightType = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_bottomType;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_bottomType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_bottomType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushEnum(l, (int)gen_to_be_invoked.bottomType);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_bottomType;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_bottomType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_bottomType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UIBasicSprite.AdvancedType gen_value = default(UIBasicSprite.AdvancedType);
            checkEnum(l, 2, out gen_value);
			gen_to_be_invoked.bottomType = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_topType;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_topType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_topType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushEnum(l, (int)gen_to_be_invoked.topType);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_topType;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_topType(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_topType;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UIBasicSprite.AdvancedType gen_value = default(UIBasicSprite.AdvancedType);
            checkEnum(l, 2, out gen_value);
			gen_to_be_invoked.topType = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_type;

    /// <summary>
    /// Same enum pattern as the side types, but the member is typed as UIBasicSprite.Type, not
    /// AdvancedType.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_type(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_type;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushEnum(l, (int)gen_to_be_invoked.type);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_type;

    /// <summary>
    /// checkEnum is given a UIBasicSprite.Type local here, so the value is read as that enum rather
    /// than as AdvancedType.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_type(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_type;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UIBasicSprite.Type gen_value = default(UIBasicSprite.Type);
            checkEnum(l, 2, out gen_value);
			gen_to_be_invoked.type = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_flip;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_flip(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_flip;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushEnum(l, (int)gen_to_be_invoked.flip);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_flip;

    /// <summary>
    /// Writes the flip member, read as a UIBasicSprite.Flip value through checkEnum.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_flip(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_flip;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UIBasicSprite.Flip gen_value = default(UIBasicSprite.Flip);
            checkEnum(l, 2, out gen_value);
			gen_to_be_invoked.flip = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_subDivision;

    /// <summary>
    /// subDivision is exposed as a plain int through pushValue, not as an enum.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_subDivision(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_subDivision;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.subDivision);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_subDivision;

    /// <summary>
    /// Stores whatever int arrives at position 2; no bounds are applied here before the assignment.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_subDivision(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_subDivision;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            int gen_value;
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.subDivision = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_fillDirection;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_fillDirection(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_fillDirection;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushEnum(l, (int)gen_to_be_invoked.fillDirection);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_fillDirection;

    /// <summary>
    /// fillDirection travels as UIBasicSprite.FillDirection through checkEnum and pushEnum, like
    /// the other enum members.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_fillDirection(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_fillDirection;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            UIBasicSprite.FillDirection gen_value = default(UIBasicSprite.FillDirection);
            checkEnum(l, 2, out gen_value);
			gen_to_be_invoked.fillDirection = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_fillAmount;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_fillAmount(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_fillAmount;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.fillAmount);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_fillAmount;

    /// <summary>
    /// For example, with 0.5 at position 2, checkType yields 0.5f, fillAmount is assigned 0.5f,
    /// true is pushed and 1 is returned; a value outside 0 to 1 is passed on unchanged, and
    /// whatever limits apply come from the fillAmount member itself.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_fillAmount(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_fillAmount;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            float gen_value;
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.fillAmount = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_minWidth;

    /// <summary>
    /// minWidth has a getter but no setter in this file, and reg registers it with null in the
    /// setter slot.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_minWidth(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_minWidth;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.minWidth);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_get_minHeight;

    /// <summary>
    /// Read-only like minWidth; the int value comes from the minHeight member each time it is
    /// called.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_minHeight(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_minHeight;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.minHeight);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_get_TileCountX;

    /// <summary>
    /// TileCountX and TileCountY each have a getter and a setter working on an int member,
    /// following the plain getter and setter shapes.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_TileCountX(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_TileCountX;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.TileCountX);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_TileCountX;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_TileCountX(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_TileCountX;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            int gen_value;
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.TileCountX = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_TileCountY;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_TileCountY(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_TileCountY;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.TileCountY);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_TileCountY;

    /// <summary>
    /// The Y count is written independently of the X count; nothing here keeps the two in step.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_TileCountY(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_TileCountY;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            int gen_value;
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.TileCountY = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_invert;

    /// <summary>
    /// invert is a bool member, exposed in both directions with the plain getter and setter shapes.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_invert(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_invert;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.invert);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_set_invert;

    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int set_invert(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_set_invert;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            bool gen_value;
            checkType(l, 2, out gen_value);
			gen_to_be_invoked.invert = gen_value;
            pushValue(l, true);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 1;
    }
    static XLua.DelegateBridge __Hotfix0_get_hasBorder;

    /// <summary>
    /// hasBorder, premultipliedAlpha and pixelSize below are getters only; reg passes null as their
    /// setters.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_hasBorder(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_hasBorder;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.hasBorder);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_get_premultipliedAlpha;

    /// <summary>
    /// Pushes the current premultipliedAlpha value after true; there is no matching set_ function.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_premultipliedAlpha(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_premultipliedAlpha;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.premultipliedAlpha);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    static XLua.DelegateBridge __Hotfix0_get_pixelSize;

    /// <summary>
    /// pixelSize is read from the member each time the getter runs; nothing here caches it.
    /// </summary>
    [com.tencent.pandora.MonoPInvokeCallback(typeof(com.tencent.pandora.LuaCSFunction))]
    public static int get_pixelSize(System.IntPtr l) {
        
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_get_pixelSize;
		if (_gen_hotfix != null) {
			return _gen_hotfix.__Gen_Delegate_Imp171(l);
		}

		try {
            UIBasicSprite gen_to_be_invoked = (UIBasicSprite)checkSelf(l);
            pushValue(l, true);
            pushValue(l, gen_to_be_invoked.pixelSize);
        } catch(System.Exception gen_e) {
            return error(l, gen_e);
        }
        return 2;
    }
    /// <summary>
    /// Replaces the whole registration when assigned, so none of the addMember calls below run in
    /// that case.
    /// </summary>
    static XLua.DelegateBridge __Hotfix0_reg;

    /// <summary>
    /// Registers everything above under the name UIBasicSprite: it opens the type table, adds the
    /// static helpers, adds each field and property with its getter and setter, then calls
    /// createTypeMetatable.
    /// </summary>
    public static void reg(System.IntPtr l) {
		
        XLua.DelegateBridge _gen_hotfix = __Hotfix0_reg;
		if (_gen_hotfix != null) {
			// reg returns nothing, so it calls a different delegate method from the int-returning
			// entry points, then returns at once.
			_gen_hotfix.__Gen_Delegate_Imp172(l);
            return;
		}
        // Runs before any addMember call, and createTypeMetatable runs last, so every addMember
        // call happens between the two.
        getTypeTable(l,"UIBasicSprite");
        // The static helpers are added without an explicit name string, unlike the accessors
        // below, which all pass one.
        addMember(l, new com.tencent.pandora.LuaCSFunction(PackUV_s));
        addMember(l, new com.tencent.pandora.LuaCSFunction(PackVec2_s));
        addMember(l, new com.tencent.pandora.LuaCSFunction(PackCharUV_s));
        addMember(l, new com.tencent.pandora.LuaCSFunction(MakeVector4_s));
        addMember(l, new com.tencent.pandora.LuaCSFunction(OutLerp_s));
        // Each accessor gets a name, its getter and its setter; the string passed is the only name
        // under which the pair is registered here.
        addMember(l,"mDetailAnchors0", get_mDetailAnchors0, set_mDetailAnchors0, true);
        addMember(l,"mDetailAnchors1", get_mDetailAnchors1, set_mDetailAnchors1, true);
        addMember(l,"mDetailAnchors2", get_mDetailAnchors2, set_mDetailAnchors2, true);
        addMember(l,"mDetailAnchors3", get_mDetailAnchors3, set_mDetailAnchors3, true);
        addMember(l,"mInnerTransform", get_mInnerTransform, set_mInnerTransform, true);
        addMember(l,"mTransformLB", get_mTransformLB, set_mTransformLB, true);
        addMember(l,"mTransformLT", get_mTransformLT, set_mTransformLT, true);
        addMember(l,"mTransformRT", get_mTransformRT, set_mTransformRT, true);
        addMember(l,"mTransformRB", get_mTransformRB, set_mTransformRB, true);
        addMember(l,"mDetailOpacity", get_mDetailOpacity, set_mDetailOpacity, true);
        addMember(l,"mGradientAngle", get_mGradientAngle, set_mGradientAngle, true);
        addMember(l,"centerType", get_centerType, set_centerType, true);
        addMember(l,"leftType", get_leftType, set_leftType, true);
        addMember(l,"rightType", get_rightType, set_rightType, true);
        addMember(l,"bottomType", get_bottomType, set_bottomType, true);
        addMember(l,"topType", get_topType, set_topType, true);
        addMember(l,"type", get_type, set_type, true);
        addMember(l,"flip", get_flip, set_flip, true);
        addMember(l,"subDivision", get_subDivision, set_subDivision, true);
        addMember(l,"fillDirection", get_fillDirection, set_fillDirection, true);
        addMember(l,"fillAmount", get_fillAmount, set_fillAmount, true);
        // A null setter leaves minWidth with no function to write it; the same pattern is used for
        // minHeight, hasBorder, premultipliedAlpha and pixelSize.
        addMember(l,"minWidth", get_minWidth, null, true);
        addMember(l,"minHeight", get_minHeight, null, true);
        addMember(l,"TileCountX", get_TileCountX, set_TileCountX, true);
        addMember(l,"TileCountY", get_TileCountY, set_TileCountY, true);
        addMember(l,"invert", get_invert, set_invert, true);
        addMember(l,"hasBorder", get_hasBorder, null, true);
        addMember(l,"premultipliedAlpha", get_premultipliedAlpha, null, true);
        addMember(l,"pixelSize", get_pixelSize, null, true);
		// Passes null first, then typeof(UIBasicSprite) and typeof(UIWidget), so the metatable is
		// made for UIBasicSprite with UIWidget given alongside it.
		createTypeMetatable(l, null, typeof(UIBasicSprite), typeof(UIWidget));
	}
}
