// Stands in for the finger-gesture library: RequiredTaps short presses of one finger that stays within MoveTolerance
// pixels, each held at most MaxDuration seconds and no more than MaxDelayBetweenTaps seconds apart.
using UnityEngine;

public class TapGestureRecognizer : GestureRecognizer
{
    public delegate void TapEventDelegate(TapGestureRecognizer source);

    public event TapEventDelegate OnTap;

    public int RequiredTaps = 1;
    public float MoveTolerance = 5f;
    public float MaxDuration = 0.5f;
    public float MaxDelayBetweenTaps = 0.25f;

    private float m_LastTapTime;

    public Vector2 Position { get; private set; }
    /// <summary>Taps counted so far in the current sequence.</summary>
    public int Taps { get; private set; }

    protected override GestureState OnUpdate(IFingerList touches)
    {
        if (touches.Count == 1)
        {
            Finger finger = touches[0];
            if (State == GestureState.Ready)
            {
                if (Taps > 0 && Time.time - m_LastTapTime > MaxDelayBetweenTaps)
                    Taps = 0;
                if (!CanBeginGesture(touches))
                    return GestureState.Failed;
            }
            if (State == GestureState.Failed || finger.DistanceFromStart > MoveTolerance || Time.time - finger.StartTime > MaxDuration)
            {
                Taps = 0;
                return GestureState.Failed;
            }
            Position = finger.Position;
            return GestureState.InProgress;
        }
        if (touches.Count == 0 && State == GestureState.InProgress)
        {
            Taps++;
            m_LastTapTime = Time.time;
            if (Taps >= RequiredTaps)
            {
                if (OnTap != null) OnTap(this);
                Taps = 0;
            }
        }
        return touches.Count == 0 ? GestureState.Ready : GestureState.Failed;
    }
}
