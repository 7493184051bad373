/*
 * Tracks the state of one touch slot across frames. A driver calls Update with the phase and
 * position sampled this frame, then calls PostUpdate once every finger has been updated.
 * PostUpdate raises OnDown or OnUp when the down state differs from the previous PostUpdate.
 * Update repairs inconsistent phase sequences: None without a prior Ended becomes Ended, Moved or
 * Stationary while up first inserts a Began, and repeated Began or Ended is dropped.
 */
using System;
using UnityEngine;
 using XLua;

public class Finger
{
    public delegate void FingerEventDelegate(Finger finger);

    public event FingerEventDelegate OnDown;

    public event FingerEventDelegate OnUp;

    public Finger(int index)
    {
        _index = index;
    }

    public int Index
    {
        get
        {
            return _index;
        }
    }
    public FingerGesture.FingerPhase Phase
    {
        get
        {
            return _phase;
        }
    }
    public bool IsDown
    {
        get
        {
            return _down;
        }
    }

    public bool WasDown
    {
        get
        {
            return _wasDown;
        }
    }

    public float StartTime
    {
        get
        {
            return _startTime;
        }
    }

    public Vector2 Position
    {
        get
        {
            return _pos;
        }
    }

    public Vector2 StartPosition
    {
        get
        {
            return _startPos;
        }
    }

    public Vector2 PreviousPosition
    {
        get
        {
            return _prevPos;
        }
    }

    public Vector2 DeltaPosition
    {
        get
        {
            return _deltaPos;
        }
    }

    public float DistanceFromStart
    {
        get
        {
            return _distFromStart;
        }
    }

    internal void Update(FingerGesture.FingerPhase newPhase, Vector2 newPos)
    {
        if (Phase != newPhase)
        {
            // A finger that disappears without reporting Ended is ended at its last position. The
            // return keeps the phase at Ended for this frame, so None is only recorded on the next
            // call.
            if (newPhase == FingerGesture.FingerPhase.None && Phase != FingerGesture.FingerPhase.Ended)
            {
                Update(FingerGesture.FingerPhase.Ended, PreviousPosition);
                return;
            }

            if (IsDown == false)
            {
                if (newPhase == FingerGesture.FingerPhase.Moved || newPhase == FingerGesture.FingerPhase.Stationary)
                {
                    // Inserting Began sets the start position and time at newPos. Processing then
                    // continues with the real phase, so this frame's delta comes out as zero.
                    Update(FingerGesture.FingerPhase.Began, newPos);
                }
            }

            // Began while already down, or Ended while already up, is a duplicate and is ignored
            // without changing the phase.
            if (IsDown && newPhase == FingerGesture.FingerPhase.Began || !IsDown && newPhase == FingerGesture.FingerPhase.Ended)
                return;
        }
        else // phase == newPhase
        {
            // Skipping same phases
            if (newPhase == FingerGesture.FingerPhase.Began || newPhase == FingerGesture.FingerPhase.Ended)
                return;
        }

        if (newPhase != FingerGesture.FingerPhase.None)
        {
            if (newPhase == FingerGesture.FingerPhase.Ended)
            {
                _down = false;
            }
            else
            {
                // Saves last frame's position before it is overwritten. On Began it is reset to
                // newPos, so a new touch starts with a zero delta.
                _prevPos = Position;
                if (newPhase == FingerGesture.FingerPhase.Began)
                {
                    _down = true;
                    _startPos = newPos;
                    _prevPos = newPos;
                    _startTime = Time.time;
                }

                _pos = newPos;

                _deltaPos = _pos - _prevPos;
                // Straight-line distance from the start, for example start (0,0) and position
                // (3,4) give 5. The Vector2 values convert implicitly to Vector3 with z set to
                // zero.
                _distFromStart = Vector3.Distance(_startPos, _pos);
            }
        }

        _phase = newPhase;
    }

    /// <summary>
    /// Edge-triggered: the event fires only on the first PostUpdate after the down state changes,
    /// and later calls with the same state do nothing.
    /// </summary>
    internal void PostUpdate()
    {
        if (_wasDown == _down)
            return;

        if (_down)
        {
            if (OnDown != null)
                OnDown(this);
        }
        else
        {
            if (OnUp != null)
                OnUp(this);
        }

        _wasDown = _down;
    }

    readonly int _index;

    Vector2 _deltaPos = Vector2.zero;
    float _distFromStart;
    bool _down;
    FingerGesture.FingerPhase _phase;
    Vector2 _pos = Vector2.zero;
    Vector2 _prevPos = Vector2.zero;
    Vector2 _startPos = Vector2.zero;
    float _startTime;
    bool _wasDown;
}
