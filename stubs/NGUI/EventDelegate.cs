// Stands in for NGUI: EventDelegate, a callback (a delegate, or a target script and method name) kept in lists that
// widgets execute when their event happens.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
    /// <summary>An argument of a delegate set up in the editor; only the type is named (by the pandora binding).</summary>
    public class Parameter
    {
    }

    public delegate void Callback();
    public delegate void ExceptionReport(Exception e);

    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;

    /// <summary>Removed from its list once it has run.</summary>
    public bool oneShot = false;

    [NonSerialized] Callback mCachedCallback;
    static ExceptionReport mExceptionReport;

    public EventDelegate() { }
    public EventDelegate(Callback call) { Set(call); }

    public bool isValid
    {
        get { return mCachedCallback != null || (mTarget != null && !string.IsNullOrEmpty(mMethodName)); }
    }

    public void Set(Callback call)
    {
        mCachedCallback = call;
        mTarget = call != null ? call.Target as MonoBehaviour : null;
        mMethodName = call != null ? call.Method.Name : null;
    }

    /// <summary>Runs the callback; a target and method name are bound on first use. False when there is nothing to run.</summary>
    public bool Execute()
    {
        if (mCachedCallback == null && mTarget != null && !string.IsNullOrEmpty(mMethodName))
        {
            MethodInfo method = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null) mCachedCallback = (Callback)Delegate.CreateDelegate(typeof(Callback), mTarget, method);
        }
        if (mCachedCallback == null) return false;
        mCachedCallback();
        return true;
    }

    /// <summary>Where exceptions thrown by callbacks are reported (besides the log).</summary>
    public static void RegisterExceptionReport(ExceptionReport report) { mExceptionReport = report; }

    /// <summary>Runs the delegates of the list in order, whether or not their target script is enabled (a tween has
    /// disabled itself when its onFinished runs); one-shot ones are removed after running. An exception thrown by a
    /// callback is logged and reported, and the others still run.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del == null) { list.RemoveAt(i); continue; }
            try
            {
                del.Execute();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                if (mExceptionReport != null) mExceptionReport(e);
            }
            if (i >= list.Count || list[i] != del) continue;
            if (del.oneShot) list.RemoveAt(i);
            else ++i;
        }
    }

    public static bool IsValid(List<EventDelegate> list)
    {
        if (list != null)
            foreach (EventDelegate del in list)
                if (del != null && del.isValid) return true;
        return false;
    }

    /// <summary>Makes callback the only delegate of the list.</summary>
    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

    /// <summary>Adds callback unless the list holds it already (then that delegate is returned).</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate existing in list)
            if (existing != null && existing.mCachedCallback != null && existing.mCachedCallback.Equals(callback)) return existing;
        EventDelegate del = new EventDelegate(callback);
        del.oneShot = oneShot;
        list.Add(del);
        return del;
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] != null && list[i].mCachedCallback != null && list[i].mCachedCallback.Equals(callback))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
}
