// Stands in for the finger-gesture library: follows one Finger while it is down and reports when it stays still and
// when it moves (a move starts once it leaves its anchor by more than MoveThreshold pixels).
using UnityEngine;

public class FingerMotionDetector : MonoBehaviour
{
    public enum MotionState
    {
        None,
        Stationary,
        Moving,
    }

    public delegate void FingerMotionEventDelegate(FingerMotionDetector source);

    public event FingerMotionEventDelegate OnMoveBegin;
    public event FingerMotionEventDelegate OnMove;
    public event FingerMotionEventDelegate OnMoveEnd;
    public event FingerMotionEventDelegate OnStationaryBegin;
    public event FingerMotionEventDelegate OnStationary;
    public event FingerMotionEventDelegate OnStationaryEnd;

    public Finger Finger;
    public float MoveThreshold = 5f;

    private float m_StationaryStartTime;

    public MotionState State { get; private set; }
    /// <summary>Where the finger came to rest.</summary>
    public Vector2 AnchorPos { get; private set; }
    /// <summary>How long the finger has stayed (or stayed, at OnStationaryEnd) at its anchor.</summary>
    public float ElapsedStationaryTime { get; private set; }

    void Update()
    {
        if (Finger == null)
            return;
        if (!Finger.IsDown)
        {
            if (State == MotionState.Stationary)
                Raise(OnStationaryEnd);
            else if (State == MotionState.Moving)
                Raise(OnMoveEnd);
            State = MotionState.None;
            return;
        }
        if (State == MotionState.None)
        {
            BeginStationary();
        }
        else if (State == MotionState.Stationary)
        {
            ElapsedStationaryTime = Time.time - m_StationaryStartTime;
            if ((Finger.Position - AnchorPos).magnitude > MoveThreshold)
            {
                Raise(OnStationaryEnd);
                State = MotionState.Moving;
                Raise(OnMoveBegin);
                Raise(OnMove);
            }
            else
            {
                Raise(OnStationary);
            }
        }
        else if (Finger.Phase == FingerGesture.FingerPhase.Moved)
        {
            Raise(OnMove);
        }
        else
        {
            Raise(OnMoveEnd);
            BeginStationary();
        }
    }

    void BeginStationary()
    {
        State = MotionState.Stationary;
        AnchorPos = Finger.Position;
        m_StationaryStartTime = Time.time;
        ElapsedStationaryTime = 0f;
        Raise(OnStationaryBegin);
    }

    void Raise(FingerMotionEventDelegate handler)
    {
        if (handler != null)
            handler(this);
    }
}
