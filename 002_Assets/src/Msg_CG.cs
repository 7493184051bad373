/*
 * Wraps native sound-engine objects in managed classes that hold a raw pointer to the native
 * instance and forward every property read, write and call through AkSoundEnginePINVOKE. Each
 * method and accessor first checks a static XLua.DelegateBridge; when one is set, the bridge gets
 * the same arguments and the native path is skipped. Constructors call their bridge only after the
 * fields are set. AkVector owns a native three-float vector, and Playlist extends AkPlaylistArray,
 * keeping its own pointer beside the upcast one held by the base. Native memory is released in
 * Dispose only when the wrapper owns it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using XLua;
using System.Linq.Expressions;
using XLua.LuaDLL;

public class AkVector : global::System.IDisposable {
  /// <summary>
  /// Address of the native vector, passed to every native call; Dispose sets it to IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the public constructor sets it, the
  /// internal one takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Hotfix bridges, one per member; while a bridge is null its member runs the native path.
  /// </summary>
  private static XLua.DelegateBridge _c__Hotfix0_ctor;
  private static XLua.DelegateBridge _c__Hotfix1_ctor;
  private static XLua.DelegateBridge __Hotfix0_getCPtr;
  private static XLua.DelegateBridge __Hotfix0_Finalize;
  private static XLua.DelegateBridge __Hotfix0_Dispose;
  private static XLua.DelegateBridge __Hotfix0_set_X;
  private static XLua.DelegateBridge __Hotfix0_get_X;
  private static XLua.DelegateBridge __Hotfix0_set_Y;
  private static XLua.DelegateBridge __Hotfix0_get_Y;
  private static XLua.DelegateBridge __Hotfix0_set_Z;
  private static XLua.DelegateBridge __Hotfix0_get_Z;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn false for a vector owned elsewhere so
  /// Dispose will not delete it.
  /// </summary>
  internal AkVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = cPtr;
	if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp1190(this, cPtr, cMemoryOwn); }
  }

  /// <summary>
  /// Allocates a new native vector and owns it, so Dispose deletes it.
  /// </summary>
  public AkVector() : this(AkSoundEnginePINVOKE.CSharp_new_AkVector(), true) {
    if (_c__Hotfix1_ctor != null) { _c__Hotfix1_ctor.__Gen_Delegate_Imp37(this); }
  }

  internal static global::System.IntPtr getCPtr(AkVector obj) {
    if (__Hotfix0_getCPtr != null) { return __Hotfix0_getCPtr.__Gen_Delegate_Imp1187(obj); }
    // A null wrapper yields IntPtr.Zero rather than throwing.
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Without a hotfix the finalizer body does nothing; native memory is released only through
  /// Dispose.
  /// </summary>
  ~AkVector() {
    if (__Hotfix0_Finalize != null) { __Hotfix0_Finalize.__Gen_Delegate_Imp37(this); return; }
  }

  public virtual void Dispose() {
    if (__Hotfix0_Dispose != null) { __Hotfix0_Dispose.__Gen_Delegate_Imp37(this); return; }
    // The lock keeps two concurrent Dispose calls on this object from both deleting the same
    // pointer.
    lock(this) {
      if (swigCPtr != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the pointer zeroed after, so a repeated
          // Dispose finds IntPtr.Zero and skips the delete.
          swigCMemOwn = false;
          AkSoundEnginePINVOKE.CSharp_delete_AkVector(swigCPtr);
        }
        swigCPtr = global::System.IntPtr.Zero;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public float X {
    set {
		if (__Hotfix0_set_X != null) { __Hotfix0_set_X.__Gen_Delegate_Imp223(this, value); return; } {
      // Writes straight to the native field; no managed copy of X, Y or Z is kept.
      AkSoundEnginePINVOKE.CSharp_AkVector_X_set(swigCPtr, value);
      }
    } 
    get {
		if (__Hotfix0_get_X != null) { return __Hotfix0_get_X.__Gen_Delegate_Imp225(this); } {
      float ret = AkSoundEnginePINVOKE.CSharp_AkVector_X_get(swigCPtr);
      return ret;
	} }
  }

  public float Y {
    set {
		if (__Hotfix0_set_Y != null) { __Hotfix0_set_Y.__Gen_Delegate_Imp223(this, value); return; } {
      AkSoundEnginePINVOKE.CSharp_AkVector_Y_set(swigCPtr, value);
      }
    } 
    get {
		if (__Hotfix0_get_Y != null) { return __Hotfix0_get_Y.__Gen_Delegate_Imp225(this); } {
      float ret = AkSoundEnginePINVOKE.CSharp_AkVector_Y_get(swigCPtr);
      return ret;
	} }
  }

  public float Z {
    set {
		if (__Hotfix0_set_Z != null) { __Hotfix0_set_Z.__Gen_Delegate_Imp223(this, value); return; } {
      AkSoundEnginePINVOKE.CSharp_AkVector_Z_set(swigCPtr, value);
      }
    } 
    get {
		if (__Hotfix0_get_Z != null) { return __Hotfix0_get_Z.__Gen_Delegate_Imp225(this); } {
      float ret = AkSoundEnginePINVOKE.CSharp_AkVector_Z_get(swigCPtr);
      return ret;
	} }
  }

}

public class Playlist : AkPlaylistArray {
  private global::System.IntPtr swigCPtr;
  private static XLua.DelegateBridge _c__Hotfix0_ctor;
  private static XLua.DelegateBridge _c__Hotfix1_ctor;
  private static XLua.DelegateBridge __Hotfix0_getCPtr;
  private static XLua.DelegateBridge __Hotfix0_Finalize;
  private static XLua.DelegateBridge __Hotfix0_Dispose;
  private static XLua.DelegateBridge __Hotfix0_Enqueue;
  private static XLua.DelegateBridge __Hotfix1_Enqueue;
  private static XLua.DelegateBridge __Hotfix2_Enqueue;
  private static XLua.DelegateBridge __Hotfix3_Enqueue;
  private static XLua.DelegateBridge __Hotfix4_Enqueue;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this class keeps the
  /// original Playlist pointer for its own native calls.
  /// </summary>
  internal Playlist(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AkSoundEnginePINVOKE.CSharp_Playlist_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
	if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp1190(this, cPtr, cMemoryOwn); }
  }

  public Playlist() : this(AkSoundEnginePINVOKE.CSharp_new_Playlist(), true) {
    if (_c__Hotfix1_ctor != null) { _c__Hotfix1_ctor.__Gen_Delegate_Imp37(this); }
  }

  internal static global::System.IntPtr getCPtr(Playlist obj) {
    if (__Hotfix0_getCPtr != null) { return __Hotfix0_getCPtr.__Gen_Delegate_Imp1187(obj); }
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  ~Playlist() {
    if (__Hotfix0_Finalize != null) { __Hotfix0_Finalize.__Gen_Delegate_Imp37(this); return; }
  }

  public override void Dispose() {
    if (__Hotfix0_Dispose != null) { __Hotfix0_Dispose.__Gen_Delegate_Imp37(this); return; }
    lock(this) {
      if (swigCPtr != global::System.IntPtr.Zero) {
        // swigCMemOwn is the inherited field; clearing it before the delete means it already reads
        // false when base.Dispose runs below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AkSoundEnginePINVOKE.CSharp_delete_Playlist(swigCPtr);
        }
        swigCPtr = global::System.IntPtr.Zero;
      }
      global::System.GC.SuppressFinalize(this);
      // Runs inside the same lock, after this class has released and zeroed its own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// The overloads differ only in how many trailing arguments they pass; each maps to its own
  /// native entry point, and the native result is cast to AKRESULT.
  /// </summary>
  public AKRESULT Enqueue(uint in_audioNodeID, int in_msDelay, global::System.IntPtr in_pCustomInfo, uint in_cExternals, AkExternalSourceInfo in_pExternalSources) {
    if (__Hotfix0_Enqueue != null) { return __Hotfix0_Enqueue.__Gen_Delegate_Imp1218(this, in_audioNodeID, in_msDelay, in_pCustomInfo, in_cExternals, in_pExternalSources); }
    // The external source wrapper is passed as its native pointer via
    // AkExternalSourceInfo.getCPtr.
    AKRESULT ret = (AKRESULT)AkSoundEnginePINVOKE.CSharp_Playlist_Enqueue__SWIG_0(swigCPtr, in_audioNodeID, in_msDelay, in_pCustomInfo, in_cExternals, AkExternalSourceInfo.getCPtr(in_pExternalSources));
    return ret;
  }

  public AKRESULT Enqueue(uint in_audioNodeID, int in_msDelay, global::System.IntPtr in_pCustomInfo, uint in_cExternals) {
    if (__Hotfix1_Enqueue != null) { return __Hotfix1_Enqueue.__Gen_Delegate_Imp1219(this, in_audioNodeID, in_msDelay, in_pCustomInfo, in_cExternals); }
    AKRESULT ret = (AKRESULT)AkSoundEnginePINVOKE.CSharp_Playlist_Enqueue__SWIG_1(swigCPtr, in_audioNodeID, in_msDelay, in_pCustomInfo, in_cExternals);
    return ret;
  }

  public AKRESULT Enqueue(uint in_audioNodeID, int in_msDelay, global::System.IntPtr in_pCustomInfo) {
    if (__Hotfix2_Enqueue != null) { return __Hotfix2_Enqueue.__Gen_Delegate_Imp1220(this, in_audioNodeID, in_msDelay, in_pCustomInfo); }
    AKRESULT ret = (AKRESULT)AkSoundEnginePINVOKE.CSharp_Playlist_Enqueue__SWIG_2(swigCPtr, in_audioNodeID, in_msDelay, in_pCustomInfo);
    return ret;
  }

  public AKRESULT Enqueue(uint in_audioNodeID, int in_msDelay) {
    if (__Hotfix3_Enqueue != null) { return __Hotfix3_Enqueue.__Gen_Delegate_Imp1221(this, in_audioNodeID, in_msDelay); }
    AKRESULT ret = (AKRESULT)AkSoundEnginePINVOKE.CSharp_Playlist_Enqueue__SWIG_3(swigCPtr, in_audioNodeID, in_msDelay);
    return ret;
  }

  /// <summary>
  /// Shortest form: only the node ID reaches the native call; no delay, custom info or external
  /// sources are sent.
  /// </summary>
  public AKRESULT Enqueue(uint in_audioNodeID) {
    if (__Hotfix4_Enqueue != null) { return __Hotfix4_Enqueue.__Gen_Delegate_Imp1209(this, in_audioNodeID); }
    AKRESULT ret = (AKRESULT)AkSoundEnginePINVOKE.CSharp_Playlist_Enqueue__SWIG_4(swigCPtr, in_audioNodeID);
    return ret;
  }

}
