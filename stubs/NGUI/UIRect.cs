// Stands in for NGUI: UIRect, the base of widgets and panels (cached transform, root, alpha, the init/update hooks).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    /// <summary>What a side of the rectangle is anchored to; only the type is named (by the pandora binding).</summary>
    public class AnchorPoint
    {
    }

    protected GameObject mGo;
    protected Transform mTrans;
    protected UIRoot mRoot;
    protected bool mStarted = false;

    public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }
    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

    /// <summary>The nearest UIRect above this one.</summary>
    public UIRect parent
    {
        get { return NGUITools.FindInParents<UIRect>(cachedTransform.parent); }
    }

    /// <summary>The UIRoot this lies under, or null.</summary>
    public UIRoot root
    {
        get { if (mRoot == null) mRoot = NGUITools.FindInParents<UIRoot>(cachedGameObject); return mRoot; }
    }

    public abstract float alpha { get; set; }

    public abstract Vector3[] worldCorners { get; }

    protected virtual void Awake()
    {
        mGo = gameObject;
        mTrans = transform;
    }

    protected virtual void OnEnable()
    {
        if (mStarted) OnInit();
    }

    protected virtual void OnDisable() { }

    protected void Start()
    {
        mStarted = true;
        OnInit();
        OnStart();
    }

    public void Update()
    {
        if (mStarted) OnUpdate();
    }

    protected virtual void OnInit() { mRoot = null; }

    protected virtual void OnStart() { }

    protected virtual void OnUpdate() { }

    /// <summary>The alpha shown: this one's times its parents'.</summary>
    public virtual float finalAlpha
    {
        get { UIRect p = parent; return p != null ? alpha * p.finalAlpha : alpha; }
    }

    /// <summary>Its panel may have changed (it moved in the hierarchy): looked up again.</summary>
    public virtual void PanelHasChanged() { OnInit(); }
}
