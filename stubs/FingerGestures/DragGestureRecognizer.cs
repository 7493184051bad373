// Stands in for the finger-gesture library: one finger dragged further than MoveTolerance pixels from where it went down.
using UnityEngine;

public class DragGestureRecognizer : GestureRecognizer
{
    public delegate void DragEventDelegate(DragGestureRecognizer source);

    public event DragEventDelegate OnDragBegin;
    public event DragEventDelegate OnDragMove;
    public event DragEventDelegate OnDragEnd;

    public float MoveTolerance = 5f;

    public Vector2 StartPosition { get; private set; }
    public Vector2 Position { get; private set; }
    /// <summary>How far the finger moved since the last OnDragMove (or the begin).</summary>
    public Vector2 MoveDelta { get; private set; }

    protected override GestureState OnUpdate(IFingerList touches)
    {
        if (State == GestureState.InProgress)
        {
            if (touches.Count != 1)
            {
                if (OnDragEnd != null) OnDragEnd(this);
                return GestureState.Ready;
            }
            MoveDelta = touches[0].Position - Position;
            Position = touches[0].Position;
            if (MoveDelta.sqrMagnitude > 0f && OnDragMove != null) OnDragMove(this);
            return GestureState.InProgress;
        }
        if (touches.Count == 1 && touches[0].DistanceFromStart > MoveTolerance && CanBeginGesture(touches))
        {
            StartPosition = touches[0].StartPosition;
            Position = touches[0].Position;
            MoveDelta = Position - StartPosition;
            if (OnDragBegin != null) OnDragBegin(this);
            return GestureState.InProgress;
        }
        return GestureState.Ready;
    }
}
