// Stands in for the finger-gesture library: two fingers moving in opposite directions that change the gap between
// them by at least MinDistance pixels; Delta is the change of the gap since the last event.
using UnityEngine;

public class PinchGestureRecognizer : GestureRecognizer
{
    public delegate void PinchEventDelegate(PinchGestureRecognizer source);

    public event PinchEventDelegate OnPinchBegin;
    public event PinchEventDelegate OnPinchMove;
    public event PinchEventDelegate OnPinchEnd;

    public float MinDistance = 5f;
    public float MinDOT = -0.7f;

    private Finger m_Finger0;
    private Finger m_Finger1;
    private float m_Gap;

    public float Delta { get; private set; }

    public Vector2 GetPosition(int index)
    {
        Finger finger = index == 0 ? m_Finger0 : m_Finger1;
        return finger != null ? finger.Position : Vector2.zero;
    }

    protected override GestureState OnUpdate(IFingerList touches)
    {
        if (State == GestureState.InProgress)
        {
            if (touches.Count != 2)
            {
                if (OnPinchEnd != null) OnPinchEnd(this);
                return GestureState.Ready;
            }
            float gap = Vector2.Distance(m_Finger0.Position, m_Finger1.Position);
            Delta = gap - m_Gap;
            m_Gap = gap;
            if (Delta != 0f && OnPinchMove != null) OnPinchMove(this);
            return GestureState.InProgress;
        }
        if (touches.Count == 2 && FingerGesture.AllFingersMoving(touches[0], touches[1])
            && FingerGesture.FingersMovedInOppositeDirections(touches[0], touches[1], MinDOT))
        {
            float gap = Vector2.Distance(touches[0].Position, touches[1].Position);
            float startGap = Vector2.Distance(touches[0].StartPosition, touches[1].StartPosition);
            if (Mathf.Abs(gap - startGap) >= MinDistance && CanBeginGesture(touches))
            {
                m_Finger0 = touches[0];
                m_Finger1 = touches[1];
                m_Gap = gap;
                Delta = 0f;
                if (OnPinchBegin != null) OnPinchBegin(this);
                return GestureState.InProgress;
            }
        }
        return GestureState.Ready;
    }
}
