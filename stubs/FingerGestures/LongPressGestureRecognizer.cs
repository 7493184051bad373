// Stands in for the finger-gesture library: one finger held within MoveTolerance pixels for Duration seconds; the
// gesture is in progress from then until the finger lifts (OnLongPress as it begins), and Position is where it was held.
using UnityEngine;

public class LongPressGestureRecognizer : GestureRecognizer
{
    public delegate void LongPressEventDelegate(LongPressGestureRecognizer source);

    public event LongPressEventDelegate OnLongPress;

    public float Duration = 1f;
    public float MoveTolerance = 5f;

    public Vector2 Position { get; private set; }

    protected override GestureState OnUpdate(IFingerList touches)
    {
        if (touches.Count != 1)
            return touches.Count == 0 ? GestureState.Ready : GestureState.Failed;
        Finger finger = touches[0];
        if (State == GestureState.Failed || State == GestureState.InProgress)
            return State;
        if (finger.DistanceFromStart > MoveTolerance)
            return GestureState.Failed;
        if (Time.time - finger.StartTime >= Duration && CanBeginGesture(touches))
        {
            Position = finger.Position;
            if (OnLongPress != null) OnLongPress(this);
            return GestureState.InProgress;
        }
        return GestureState.Ready;
    }
}
