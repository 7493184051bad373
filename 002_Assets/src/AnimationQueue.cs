/*
 * Plays a list of Animation clip names supplied from a Lua table one after another, in a loop.
 * AddAnimNames fills AnimQueue, and Play and Stop toggle IsAllow. While IsAllow is set, Update
 * starts the next clip through PushQueue whenever the child Animation is idle.
 */
using System;
using UnityEngine;
using XLua;

public class AnimationQueue : MonoBehaviour
{
    public bool IsAllow = false;
    public string[] AnimQueue;
    private int _curPlayIndex = 0;

    private Animation _anim;
    private Animation _animation
    {
        get
        {
            if (_anim == null)
                _anim = GetComponentInChildren<Animation>();
            return _anim;
        }
    }

    public void AddAnimNames(LuaTable t)
    {
        // Clearing the cache makes the next access search the children for the Animation again.
        _anim = null;
        uint num = t.Get<uint>("Num");
        AnimQueue = new string[num];

        var animNames = t.Get<LuaTable>("AnimNames");
        if (animNames != null)
        {
            // Lua arrays start at 1, so entry i lands in slot i - 1. If AnimNames is missing, the
            // array keeps Num null slots.
            for (int i = 1; i <= num; ++i)
            {
                string anim = animNames.Get<string>(i);
                AnimQueue[i - 1] = anim;
            }
        }
    }

    public void Play()
    {
        _curPlayIndex = 0;
        IsAllow = true;
    }

    public void Stop()
    {
        _curPlayIndex = 0;
        IsAllow = false;
        if (null != _animation)
        {
            _animation.Stop();
        }
    }

    void Update()
    {
        if (IsAllow == false)
            return;
        if (null != _animation && false == _animation.isPlaying)
        {
            PushQueue();
        }
    }

    void PushQueue()
    {
        if (null == _animation)
            return;
        // Wraps the index into the queue length. For example, with three clips the index reaches 3
        // after the last one and becomes 0, so the queue loops.
        _curPlayIndex = (int)Mathf.Repeat(_curPlayIndex, AnimQueue.Length);
        if (_curPlayIndex >= 0 && _curPlayIndex < AnimQueue.Length)
        {
            _animation.Play(AnimQueue[_curPlayIndex]);
        }
        ++_curPlayIndex;
    }
    void Log(string logmsg)
    {
        if (gameObject.name.Contains("npc"))
            Debug.Log(logmsg);
    }
}
