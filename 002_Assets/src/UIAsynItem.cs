/*
 * Wraps a placeholder item that loads one child prefab class asynchronously under its root
 * transform and reports completion through OnCreateAsynCompleted. A loading flag lets only one
 * load run at a time, and the completion override clears it before invoking the callback. The item
 * also keeps per-key cached parameters in a UIStateRecordInfo, which GetCacheParam creates on
 * demand and SendUpdateUI forwards to UpdateUI. It can also play a move tween on its root.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using UnityEngine;

public class UIAsynItem : UIPrefabClass
{
    #region Constructors
    public UIAsynItem()
    {
        _mRecordInfo = new UIStateRecordInfo();
    }
    #endregion

    #region Public Methods/Properties

    public UIPrefabClass PrefabClass
    {
        get
        {
            // Looks up the child by the base CustomID, the same key CreateInnerPrefabClass
            // registers the child under.
            return GetChildPrefabClass(CustomID);
        }
    }

    public UIStateRecordInfo RecordInfo
    {
        get
        {
            return _mRecordInfo;
        }
    }

    public int Index
    {
        get { return _mIndex; }
        set { _mIndex = value; }
    }

    public override string GetPath()
    {
        return "UIPrefab/NeverUnload/UIAsynItem";
    }

    protected override void OnResourceLoaded()
    {
        _uiRoot = GetTransform(RootIndex);
        _uiTweener = GetComponent<CMTweener>(CMTweenerIndex);
        _uiWidget = GetComponent<UIWidget>();
    }

    protected override void OnResourceUnLoaded()
    {
        _uiRoot = null;
        _uiTweener = null;
        _uiWidget = null;
    }

    protected override void OnInitialize(object parameter)
    {
        // Cached parameters are cleared on each initialize, so values do not carry over from a
        // previous use.
        _mRecordInfo.Clear();
    }

    protected override void OnUninitialize()
    {
        // Clears the callback and the loading flag so a later CreateInnerPrefabClass can start a
        // fresh load, then destroys the loaded children.
        OnCreateAsynCompleted = null;
        _mIsLoading = false;
        _uiTweener.Clear();
        DestroyAllChildPrefabClass();
    }

    public void CreateInnerPrefabClass<T>(int loadPriority = 10000, int life = 3, int customID = 0, object parameter = null) where T : UIPrefabClass, new()
    {
        // The index is updated even when a load is already running and the new request is ignored.
        _mIndex = customID;
        if (_mIsLoading == false)
        {
            _mIsLoading = true;
            CreateAsynChildPrefabClass<T>(_uiRoot, loadPriority, life, CustomID, parameter);
        }
    }

    public void SendUpdateUI(string id, string paramKey)
    {
        object param = _mRecordInfo.GetParam(paramKey);
        // Keys with no cached value are skipped rather than sending null to UpdateUI.
        if (param == null)
        {
            return;
        }
        UpdateUI(id, param);
    }

    public T GetCacheParam<T>(string paramKey) where T : new()
    {
        var param = _mRecordInfo.GetParam(paramKey);
        if (param != null)
        {
            // A value stored under the key with another type is logged, and default(T) is returned
            // without replacing it. A missing key gets a new T stored, so later calls return that
            // same instance.
            if (!(param is T))
            {
                Log.LogE("invalid cache param type.");
                return default(T);
            }
        }
        else
        {
            var t = new T();
            param = t;
            _mRecordInfo.SetParam(paramKey, param);
        }
        return (T)param;
    }

    public void SetWidgetDimensions(int w, int h)
    {
        if(_uiWidget != null)
        {
            _uiWidget.SetDimensions(w, h);
        }
    }

    public void PlayMove(float delay, int type, string presetName, AnimationCurve curve, Vector3 offset, int function, float functionParameter, string[] bankName = null, string eventName = null)
    {
        if (_uiTweener != null)
        {
            // Clearing first discards any earlier move so that only this one plays.
            _uiTweener.Clear();
            _uiTweener.AddMove(_uiRoot, delay, type, presetName, curve, offset, function, functionParameter, bankName, eventName);
            _uiTweener.Play((CMTweener.OnCompleted)null, (Action<CMTweener>)null, -1, 0f);
        }
    }

    public void HideInner()
    {
        if(_uiRoot != null)
        {
            _uiRoot.gameObject.ExtSetActive(false);
        }
    }

    protected override void OnCreateAsynPrefabClassCompleted(UIPrefabClass prefabClass)
    {
        _mIsLoading = false;
        if (OnCreateAsynCompleted != null)
        {
            OnCreateAsynCompleted(this);
        }
    }

    #endregion

    #region Attributes

    private const int RootIndex = 0;
    private const int CMTweenerIndex = 1;
    private Transform _uiRoot;
    private CMTweener _uiTweener;
    private UIWidget _uiWidget;
    private bool _mIsLoading;
    private int _mIndex;

    private UIStateRecordInfo _mRecordInfo;
    public Action<UIAsynItem> OnCreateAsynCompleted;

    #endregion
}
