/*
 * Serves the FingerGesture base from Unity's touch input: each phase or position query scans the
 * current frame's touches for the one whose fingerId equals the finger's Index, so nothing is kept
 * between calls.
 */
using UnityEngine;

/// <summary>
/// Reads the fingers from the touch screen: Finger i follows the touch whose fingerId is i.
/// </summary>
public class TouchGetsture : FingerGesture
{
    /// <summary>
    /// Read through MaxFingers on every access, so a change at run time counts from the next read.
    /// </summary>
    public int MaxSimultaneousFingers = 5;

    public override int MaxFingers
    {
        get
        {
            return MaxSimultaneousFingers;
        }
    }

    protected override FingerGesture.FingerPhase GetPhase(Finger finger)
    {
        Touch touch;
        // No touch with this id this frame means the finger is not down, reported as None rather
        // than Ended.
        if (!GetTouch(finger, out touch))
        {
            return FingerGesture.FingerPhase.None;
        }
        switch (touch.phase)
        {
            case TouchPhase.Began:
                return FingerGesture.FingerPhase.Began;
            case TouchPhase.Moved:
                return FingerGesture.FingerPhase.Moved;
            case TouchPhase.Stationary:
                return FingerGesture.FingerPhase.Stationary;
            default:
                // Ended and Canceled both lift the finger.
                return FingerGesture.FingerPhase.Ended;
        }
    }

    protected override Vector2 GetPosition(Finger finger)
    {
        Touch touch;
        // The found flag is ignored: with no matching touch, touch stays default(Touch) and the
        // position is (0, 0).
        GetTouch(finger, out touch);
        return touch.position;
    }

    bool GetTouch(Finger finger, out Touch touch)
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            touch = Input.GetTouch(i);
            if (touch.fingerId == finger.Index)
            {
                return true;
            }
        }
        touch = default(Touch);
        return false;
    }
}
