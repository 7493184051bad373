// Stands in for the finger-gesture library: base of the gesture recognizers. Each frame it takes the fingers down on
// the FingerGesture above it in the hierarchy, passes them through TouchFilter and lets the recognizer update.
using UnityEngine;

public abstract class GestureRecognizer : MonoBehaviour
{
    public enum GestureState
    {
        Ready,
        InProgress,
        Failed,
    }

    /// <summary>Asked before a gesture begins; false keeps the recognizer from starting it.</summary>
    public delegate bool CanBeginDelegate(GestureRecognizer recognizer, IFingerList touches);

    public ITouchFilter TouchFilter;
    public CanBeginDelegate CanBegin;

    private FingerGesture m_Gesture;

    public GestureState State { get; private set; }

    protected virtual void Update()
    {
        if (m_Gesture == null)
            m_Gesture = GetComponentInParent<FingerGesture>();
        if (m_Gesture == null)
            return;
        IFingerList touches = m_Gesture.Touches;
        if (TouchFilter != null)
            touches = TouchFilter.Apply(touches);
        State = OnUpdate(touches);
    }

    protected bool CanBeginGesture(IFingerList touches)
    {
        return CanBegin == null || CanBegin(this, touches);
    }

    /// <summary>Moves the gesture on with this frame's fingers and returns the new state.</summary>
    protected abstract GestureState OnUpdate(IFingerList touches);
}
