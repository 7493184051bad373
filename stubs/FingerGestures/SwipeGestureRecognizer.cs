// Stands in for the finger-gesture library: a finger that travels at least MinDistance pixels and lifts within
// MaxDuration seconds; the direction comes from FingerGesture.GetSwipeDirection.
using UnityEngine;

public class SwipeGestureRecognizer : GestureRecognizer
{
    public delegate void SwipeEventDelegate(SwipeGestureRecognizer source);

    public event SwipeEventDelegate OnSwipe;

    public float MinDistance = 50f;
    public float MaxDuration = 0.5f;
    public float DirectionTolerance = 0.2f;

    private Finger m_Finger;

    public Vector2 StartPosition { get; private set; }
    public FingerGesture.SwipeDirection Direction { get; private set; }
    /// <summary>Pixels per second from start to release.</summary>
    public float Velocity { get; private set; }

    protected override GestureState OnUpdate(IFingerList touches)
    {
        if (touches.Count > 0)
        {
            if (State != GestureState.Ready)
                return State;
            if (!CanBeginGesture(touches))
                return GestureState.Failed;
            m_Finger = touches.GetOldest();
            StartPosition = m_Finger.StartPosition;
            return GestureState.InProgress;
        }
        if (State == GestureState.InProgress)
        {
            Vector2 move = m_Finger.Position - StartPosition;
            float duration = Time.time - m_Finger.StartTime;
            if (move.magnitude >= MinDistance && duration <= MaxDuration)
            {
                Direction = FingerGesture.GetSwipeDirection(move.normalized, DirectionTolerance);
                Velocity = move.magnitude / Mathf.Max(duration, Time.deltaTime);
                if (Direction != FingerGesture.SwipeDirection.None && OnSwipe != null) OnSwipe(this);
            }
        }
        return GestureState.Ready;
    }
}
