/*
 * A pooled prefab label that shows a message in a chosen colour and depth. It plays its CMTweener
 * when initialized and reports itself through OnFinished when the tween ends. The label and tween
 * are cached on resource load and cleared on unload, so SetWordMsg needs the resource to be
 * loaded.
 */
using System;
using UnityEngine;
using Assets.Scripts.Framework.UI;

public class UIGoneWord : UIPrefabClass
{
    enum UIElementIndex
    {
        NumLabel = 0,
    }

    UILabel _numLabel;
    CMTweener _cmTween;

    public System.Action<UIGoneWord> OnFinished;

    public override string GetPath()
    {
        return "UIPrefab/NeverUnload/UIGoneWord";
    }

    public void SetWordMsg(string msg,Color color)
    {
        _numLabel.text = msg;
        _numLabel.color = color;
    }

    public void SetWordMsg(string msg, Color color, int depth)
    {
        _numLabel.text = msg;
        _numLabel.color = color;
        _numLabel.depth = depth;
    }

    protected override void OnResourceLoaded()
    {
        // The label is looked up by its UIElementIndex slot in the prefab.
        _numLabel = GetComponent<UILabel>((int)UIElementIndex.NumLabel);
        _cmTween = GetComponent<CMTweener>();
    }
    protected override void OnResourceUnLoaded()
    {
        _numLabel = null;
        _cmTween = null;
    }

    protected override void OnInitialize(object parameter)
    {        
        // Without a tween, nothing is played and OnFinished is never raised.
        if (_cmTween != null)
        {
            _cmTween.Play(null, OnTweenPositionFinished);
        }
    }

    void OnTweenPositionFinished(CMTweener tt)
    {
        if (OnFinished != null)
        {
            OnFinished(this);
        }
    }
}
