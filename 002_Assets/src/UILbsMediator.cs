/*
 * Holds one UILbsRoot prefab instance for the "Lbs" UI state, created lazily when the state is
 * entered and disposed when it is left or the mediator uninitializes. Update and action requests
 * return false for every id.
 */
using Assets.Scripts.Framework.ObjectPool;
using Assets.Scripts.Framework.UI;
using UnityEngine;
using XLua;

[Hotfix, LuaCallCSharp]
public class UILbsMediator : UIMediator
{
    private UILbsRoot _rootPc;

    protected override string[] GetBelongsUIStateName()
    {
        return new[] {"Lbs"};
    }

    protected override void OnUIStateIn(int changeType, string oldStateName, string newStateName, object stateParam)
    {
        // Skips creation if a root already exists, so entering the state again does not build a
        // second one.
        if (_rootPc == null)
        {
            _rootPc = CreatePrefabClass<UILbsRoot>(true);
        }
    }

    protected override void OnUIStateOut(int changeType, string oldStateName, string newStateName)
    {
        if (_rootPc != null)
        {
            DisposePrefabClass(ref _rootPc);
            // Clearing the field makes the next OnUIStateIn create a fresh root.
            _rootPc = null;
        }
    }

    protected override void OnUninitialize()
    {
        if (_rootPc != null)
        {
            DisposePrefabClass(ref _rootPc);
            _rootPc = null;
        }
    }

    protected override bool OnUpdateUI(string id, object param)
    {
        return false;
    }

    protected override bool OnAction(string id, object param)
    {
        return false;
    }
}
