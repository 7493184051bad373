/*
 * Abstract MonoBehaviour that owns a fixed pool of Finger objects and refreshes them every frame
 * from the phases and positions a subclass supplies. Awake creates MaxFingers fingers once. Each
 * Update rebuilds Touches from the fingers that are down, then runs PostUpdate on all of them,
 * then raises OnFingersUpdated. Static helpers compare finger motion and classify swipe
 * directions.
 */
using UnityEngine;
using System;
 using XLua;

public abstract class FingerGesture : MonoBehaviour
{
    #region Finger Phases

    public enum FingerPhase
    {
        None            = 0,
        Began           = 1,
        Moved           = 2,
        Stationary      = 3,
        Ended           = 4
    }


    #endregion

    public delegate void FingersUpdatedEventDelegate();

    public event FingersUpdatedEventDelegate OnFingersUpdated;

    public abstract int MaxFingers
    {
        get;
    }

    protected FingerGesture()
    {
        // The list is created once and then cleared and refilled each frame, so callers holding it
        // see each frame's contents.
        _touches = new FingerList();
    }

    protected abstract FingerPhase GetPhase(Finger finger);
    protected abstract Vector2 GetPosition(Finger finger);

    protected virtual void Awake()
    {
        // MaxFingers is read only here, so a later change in its value does not resize the pool.
        InitFingers(MaxFingers);
    }

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
        UpdateFingers();

        if (OnFingersUpdated != null)
            OnFingersUpdated();
    }

    public FingerList Touches
    {
        get
        {
            return _touches;
        }
    }

    public Finger[] Fingers
    {
        get
        {
            return _fingers;
        }
    }

    void InitFingers(int count)
	{
		// Makes initialization run once, so existing Finger objects and their event subscribers
		// survive a repeated call.
		if (_fingers != null)
			return;

		_fingers = new Finger[count];
		for (int i = 0; i < count; i++)
		{
			_fingers[i] = new Finger(i);
		}
	}

    void UpdateFingers()
	{
		if (_touches != null)
            _touches.Clear();

		if (_fingers != null)
		{
			int count = _fingers.Length;
			for (int i = 0; i < count; i++)
			{
				Finger finger = _fingers[i];
				if (finger != null)
				{
					Vector2 pos = Vector2.zero;
					FingerPhase phase = GetPhase(finger);
					// Position is queried only for active fingers. Inactive fingers pass zero,
					// which Finger.Update does not store.
					if (phase != FingerPhase.None)
						pos = GetPosition(finger);
					
					finger.Update(phase, pos);

					if (finger.IsDown && _touches != null)
						_touches.Add(finger);
				}
			}

			// A separate pass ensures down/up handlers run only after every finger and Touches
			// hold this frame's state.
			count = _fingers.Length;
			for (int i = 0; i < count; i++)
			{
				Finger finger = _fingers[i];
				if (finger != null)
				{
					finger.PostUpdate();
				}
			}
		}
	}

    public static bool AllFingersMoving(params Finger[] fingers)
    {
        // An empty array returns false rather than a vacuous true.
        if (fingers.Length == 0)
            return false;

        int count = fingers.Length;
        for (int i = 0; i < count; i++)
        {
            Finger finger = fingers[i];
            if (finger.Phase != FingerPhase.Moved)
                return false;
        }

        return true;
    }

    /// <summary>
    /// minDOT is a cosine threshold: -0.7 requires the two directions to be more than about 134
    /// degrees apart. A zero delta normalizes to zero, giving a dot of 0.
    /// </summary>
    public static bool FingersMovedInOppositeDirections(Finger finger0, Finger finger1, float minDOT)
    {
        Vector2 dir0 = finger0.DeltaPosition.normalized;
        Vector2 dir1 = finger1.DeltaPosition.normalized;

        float cosT = Vector2.Dot(dir0, dir1);
        return cosT < minDOT;
    }

    public static float SignedAngle(Vector2 from, Vector2 to)
    {
        // det is the 2D cross product. Atan2(cross, dot) gives the signed angle in radians,
        // positive counterclockwise, for example (1,0) to (0,1) gives π/2.
        float det = from.x * to.y - from.y * to.x;
        return Mathf.Atan2(det, Vector2.Dot(from, to));
    }

    [Flags()]
    public enum SwipeDirection
    {
        /// <summary>
        /// Bit values let the directions combine into masks.
        /// </summary>
        Right = 1,
        Left = 2,
        Up = 4,
        Down = 8,

        None = 0,
        All = Right | Left | Up | Down,

        Vertical = Up | Down,
        Horizontal = Right | Left
    }

    public static SwipeDirection GetSwipeDirection(Vector3 dir, float tolerance)
    {
        // A tolerance of 0.3 gives minDot 0.7, so the diagonal (0.707, 0.707) sets both Right and
        // Up. A tolerance of 0 or less demands an exact axis. The input is assumed unit length,
        // and z is dropped.
        float minDot = Mathf.Clamp01(1.0f - tolerance);
        SwipeDirection dirMask = SwipeDirection.None;
        if (Vector2.Dot(dir, Vector2.right) >= minDot)
            dirMask |= FingerGesture.SwipeDirection.Right;
        if (Vector2.Dot(dir, -Vector2.right) >= minDot)
            dirMask |= FingerGesture.SwipeDirection.Left;
        if (Vector2.Dot(dir, Vector2.up) >= minDot)
            dirMask |= FingerGesture.SwipeDirection.Up;
        if (Vector2.Dot(dir, -Vector2.up) >= minDot)
            dirMask |= FingerGesture.SwipeDirection.Down;
        return dirMask;
    }

    readonly FingerList _touches;
    Finger[] _fingers;
}
