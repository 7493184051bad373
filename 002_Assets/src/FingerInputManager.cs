/*
 * Turns touch input into static C# events that other code, including Lua scripts through XLua, can
 * subscribe to. Initialize builds one persistent root GameObject holding a TouchGetsture
 * component. Under that root it adds one child per finger, which carries a motion detector and
 * swipe, tap, drag and long-press recognizers, and a multi-finger branch with pinch and swipe
 * recognizers. Each recognizer callback goes through a PerFinger_ handler or an inline delegate to
 * the matching Raise method, which fires the static event only when it has subscribers.
 * Uninitialize clears every static event and tears the hierarchy down, so Initialize must run
 * again, and callers must resubscribe, before events flow once more.
 */
using Assets.Plugins.Common;
using System;
using XLua;
using UnityEngine;

/// <summary>
/// The XLua attribute marks this type for Lua access, so Lua code can call its public members such
/// as Initialize.
/// </summary>
[LuaCallCSharp]
public class FingerInputManager : Singleton<FingerInputManager>
{
    /// <summary>
    /// Root of the whole gesture hierarchy; every per-finger and multi-finger object is parented
    /// under it, so keeping it across scene loads and tearing it down in Uninitialize covers all of
    /// them.
    /// </summary>
    private GameObject _gestureObject;
    /// <summary>
    /// Guards Initialize against building a second hierarchy; it is set only after all recognizers
    /// are wired and is cleared again in Uninitialize.
    /// </summary>
    private bool _initialized;

    /// <summary>
    /// Handler signatures for the events below; several are shared, e.g. FingerMoveEventHandler
    /// types the begin, move and end events of a finger's motion, and the drag, tap, swipe and
    /// long-press signatures serve both the one-finger and two-finger events.
    /// </summary>
    public delegate bool CheckFingerDownEventHandler(int fingerIndex, Vector2 fingerPos);
    public delegate void DragBeginEventHandler(Vector2 fingerPos, Vector2 startPos);
    public delegate void DragEndEventHandler(Vector2 fingerPos);
    public delegate void DragMoveEventHandler(Vector2 fingerPos, Vector2 delta);
    public delegate void FingerDownEventHandler(int fingerIndex, Vector2 fingerPos);
    public delegate void FingerDragBeginEventHandler(int fingerIndex, Vector2 fingerPos, Vector2 startPos);
    public delegate void FingerDragEndEventHandler(int fingerIndex, Vector2 fingerPos);
    public delegate void FingerDragMoveEventHandler(int fingerIndex, Vector2 fingerPos, Vector2 delta);
    public delegate void FingerLongPressEventHandler(int fingerIndex, Vector2 fingerPos);
    public delegate void FingerMoveEventHandler(int fingerIndex, Vector2 fingerPos);
    public delegate void FingerStationaryBeginEventHandler(int fingerIndex, Vector2 fingerPos);
    public delegate void FingerStationaryEndEventHandler(int fingerIndex, Vector2 fingerPos, float elapsedTime);
    public delegate void FingerStationaryEventHandler(int fingerIndex, Vector2 fingerPos, float elapsedTime);
    public delegate void FingerSwipeEventHandler(int fingerIndex, Vector2 fingerPos, FingerGesture.SwipeDirection direction, float velocity);
    public delegate void FingerTapEventHandler(int fingerIndex, Vector2 fingerPos, int tapCount);
    public delegate void FingerUpEventHandler(int fingerIndex, Vector2 fingerPos, float timeHeldDown);
    public delegate void LongPressEventHandler(Vector2 fingerPos);
    public delegate void PinchEventHandler(Vector2 fingerPos1, Vector2 fingerPos2);
    public delegate void PinchMoveEventHandler(Vector2 fingerPos1, Vector2 fingerPos2, float delta);
    public delegate void RotationBeginEventHandler(Vector2 fingerPos1, Vector2 fingerPos2);
    public delegate void RotationEndEventHandler(Vector2 fingerPos1, Vector2 fingerPos2, float totalRotationAngle);
    public delegate void RotationMoveEventHandler(Vector2 fingerPos1, Vector2 fingerPos2, float rotationAngleDelta);
    public delegate void SwipeEventHandler(Vector2 startPos, FingerGesture.SwipeDirection direction, float velocity);
    public delegate void TapEventHandler(Vector2 fingerPos, int tapCount);

    /// <summary>
    /// Events are static, so subscribers attach without a reference to the singleton and stay
    /// attached across repeated Initialize calls until Uninitialize sets each back to null. Events
    /// named OnFinger... carry a finger index; the others do not.
    /// </summary>
    public static event FingerDownEventHandler OnFingerDown;
    public static event FingerDragBeginEventHandler OnFingerDragBegin;
    public static event FingerDragEndEventHandler OnFingerDragEnd;
    public static event FingerDragMoveEventHandler OnFingerDragMove;
    public static event FingerLongPressEventHandler OnFingerLongPress;
    public static event FingerMoveEventHandler OnFingerMoveBegin;
    public static event FingerMoveEventHandler OnFingerMove;
    public static event FingerMoveEventHandler OnFingerMoveEnd;
    public static event FingerStationaryBeginEventHandler OnFingerStationaryBegin;
    public static event FingerStationaryEventHandler OnFingerStationary;
    public static event FingerStationaryEndEventHandler OnFingerStationaryEnd;
    public static event FingerSwipeEventHandler OnFingerSwipe;
    public static event FingerTapEventHandler OnFingerTap;
    public static event FingerUpEventHandler OnFingerUp;
    public static event LongPressEventHandler OnLongPress;
    public static event DragBeginEventHandler OnDragBegin;
    public static event DragMoveEventHandler OnDragMove;
    public static event DragEndEventHandler OnDragEnd;
    public static event TapEventHandler OnTap;
    public static event SwipeEventHandler OnSwipe;
    public static event PinchEventHandler OnPinchBegin;
    public static event PinchMoveEventHandler OnPinchMove;
    public static event PinchEventHandler OnPinchEnd;
    public static event RotationBeginEventHandler OnRotationBegin;
    public static event RotationMoveEventHandler OnRotationMove;
    public static event RotationEndEventHandler OnRotationEnd;
    public static event DragBeginEventHandler OnTwoFingerDragBegin;
    public static event DragMoveEventHandler OnTwoFingerDragMove;
    public static event DragEndEventHandler OnTwoFingerDragEnd;
    public static event TapEventHandler OnTwoFingerTap;
    public static event SwipeEventHandler OnTwoFingerSwipe;
    public static event LongPressEventHandler OnTwoFingerLongPress;

    /// <summary>
    /// The TouchGetsture component on the root, typed as FingerGesture; null before Initialize and
    /// after Uninitialize. Its MaxFingers and Fingers decide how many per-finger branches are
    /// built.
    /// </summary>
    public FingerGesture Gesture
    {
        get;
        private set;
    }

    /// <summary>
    /// Each Raise method checks for subscribers before invoking, because invoking a null event
    /// delegate throws NullReferenceException. They are internal, so code in the same assembly can
    /// fire the events as well as the handlers in this class.
    /// </summary>
    internal static void RaiseOnFingerDown(int fingerIndex, Vector2 fingerPos)
    {
        if (OnFingerDown != null)
        {
            OnFingerDown(fingerIndex, fingerPos);
        }
    }

    internal static void RaiseOnFingerDragBegin(int fingerIndex, Vector2 fingerPos, Vector2 startPos)
    {
        if (OnFingerDragBegin != null)
        {
            OnFingerDragBegin(fingerIndex, fingerPos, startPos);
        }
    }

    internal static void RaiseOnFingerDragEnd(int fingerIndex, Vector2 fingerPos)
    {
        if (OnFingerDragEnd != null)
        {
            OnFingerDragEnd(fingerIndex, fingerPos);
        }
    }

    internal static void RaiseOnFingerDragMove(int fingerIndex, Vector2 fingerPos, Vector2 delta)
    {
        if (OnFingerDragMove != null)
        {
            OnFingerDragMove(fingerIndex, fingerPos, delta);
        }
    }

    internal static void RaiseOnFingerLongPress(int fingerIndex, Vector2 fingerPos)
    {
        if (OnFingerLongPress != null)
        {
            OnFingerLongPress(fingerIndex, fingerPos);
        }
    }

    internal static void RaiseOnFingerMoveBegin(int fingerIndex, Vector2 fingerPos)
    {
        if (OnFingerMoveBegin != null)
        {
            OnFingerMoveBegin(fingerIndex, fingerPos);
        }
    }

    internal static void RaiseOnFingerMove(int fingerIndex, Vector2 fingerPos)
    {
        if (OnFingerMove != null)
        {
            OnFingerMove(fingerIndex, fingerPos);
        }
    }

    internal static void RaiseOnFingerMoveEnd(int fingerIndex, Vector2 fingerPos)
    {
        if (OnFingerMoveEnd != null)
        {
            OnFingerMoveEnd(fingerIndex, fingerPos);
        }
    }

    internal static void RaiseOnFingerStationaryBegin(int fingerIndex, Vector2 fingerPos)
    {
        if (OnFingerStationaryBegin != null)
        {
            OnFingerStationaryBegin(fingerIndex, fingerPos);
        }
    }

    internal static void RaiseOnFingerStationary(int fingerIndex, Vector2 fingerPos, float elapsedTime)
    {
        if (OnFingerStationary != null)
        {
            OnFingerStationary(fingerIndex, fingerPos, elapsedTime);
        }
    }

    internal static void RaiseOnFingerStationaryEnd(int fingerIndex, Vector2 fingerPos, float elapsedTime)
    {
        if (OnFingerStationaryEnd != null)
        {
            OnFingerStationaryEnd(fingerIndex, fingerPos, elapsedTime);
        }
    }

    internal static void RaiseOnFingerSwipe(int fingerIndex, Vector2 fingerPos, FingerGesture.SwipeDirection direction, float velocity)
    {
        if (OnFingerSwipe != null)
        {
            OnFingerSwipe(fingerIndex, fingerPos, direction, velocity);
        }
    }

    internal static void RaiseOnFingerTap(int fingerIndex, Vector2 fingerPos, int tapCount)
    {
        if (OnFingerTap != null)
        {
            OnFingerTap(fingerIndex, fingerPos, tapCount);
        }
    }

    internal static void RaiseOnFingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
    {
        if (OnFingerUp != null)
        {
            OnFingerUp(fingerIndex, fingerPos, timeHeldDown);
        }
    }

    /// <summary>
    /// Idempotent: a call while already initialized returns true without building anything, and the
    /// first call also returns true.
    /// </summary>
    public override bool Initialize()
    {
        if (_initialized)
        {
            return true;
        }
        // AddComponent returns the new TouchGetsture instance, which is stored in Gesture and read
        // by the rest of this setup.
        _gestureObject = new GameObject("GestureInputObject");
        this.Gesture = _gestureObject.AddComponent<TouchGetsture>();
        // Keeps the root, and with it every child parented to it below, alive when Unity loads a
        // new scene; without it a scene change would destroy the recognizers and stop all gesture
        // events.
        UnityEngine.Object.DontDestroyOnLoad(_gestureObject);
        // One child per finger slot, named by index: with MaxFingers of 5 this creates Finger0
        // through Finger4 and reads Fingers[0] to Fingers[4], so Fingers must hold at least
        // MaxFingers entries.
        for (int i = 0; i < this.Gesture.MaxFingers; i++)
        {
            GameObject fingerObject = new GameObject(string.Format("Finger{0}", i));
            fingerObject.transform.parent = _gestureObject.transform;
            this.InitPerFingerGesture(fingerObject, this.Gesture.Fingers[i]);
        }
        // Multi-finger recognizers are added after the per-finger ones, under a separate child of
        // the same root.
        this.InitMultiFingerGestures();
        _initialized = true;
        return true;
    }

    /// <summary>
    /// Drops every subscriber of every static event, including those added from other code, then
    /// releases the component and the root.
    /// </summary>
    public override void Uninitialize()
    {
        OnFingerDown = null;
        OnFingerDragBegin = null;
        OnFingerDragEnd = null;
        OnFingerDragMove = null;
        OnFingerLongPress = null;
        OnFingerMoveBegin = null;
        OnFingerMove = null;
        OnFingerMoveEnd = null;
        OnFingerStationaryBegin = null;
        OnFingerStationary = null;
        OnFingerStationaryEnd = null;
        OnFingerSwipe = null;
        OnFingerTap = null;
        OnFingerUp = null;
        OnLongPress = null;
        OnDragBegin = null;
        OnDragMove = null;
        OnDragEnd = null;
        OnTap = null;
        OnSwipe = null;
        OnPinchBegin = null;
        OnPinchMove = null;
        OnPinchEnd = null;
        OnRotationBegin = null;
        OnRotationMove = null;
        OnRotationEnd = null;
        OnTwoFingerDragBegin = null;
        OnTwoFingerDragMove = null;
        OnTwoFingerDragEnd = null;
        OnTwoFingerTap = null;
        OnTwoFingerSwipe = null;
        OnTwoFingerLongPress = null;
        // The handlers added in Initialize are dropped together with their objects when the root
        // is destroyed below. _initialized is cleared, so a later Initialize call rebuilds the
        // hierarchy.
        _initialized = false;
        // Gesture is cleared before the root is deactivated and destroyed, so after this call it
        // reads null just as it did before Initialize.
        this.Gesture = null;
        _gestureObject.ExtSetActive(false);
        _gestureObject.ExtDestroy();
    }

    /// <summary>
    /// Wires one finger slot: the Finger's own down and up events, a FingerMotionDetector bound to
    /// that Finger, and four recognizers that share a single SingleFingerFilter. The shared filter
    /// is what GetFingerFromTouchFilter later reads to learn which finger a recognizer belongs to.
    /// </summary>
    private void InitPerFingerGesture(GameObject fingerObject, Finger finger)
    {
        SingleFingerFilter filter = new SingleFingerFilter(finger);
        // Down and up are taken straight from the Finger object rather than from a component on
        // fingerObject.
        finger.OnDown += PerFinger_OnDown;
        finger.OnUp += PerFinger_OnUp;
        // The detector is told which Finger to watch through its Finger property; its six
        // callbacks become the move and stationary events.
        FingerMotionDetector detector = fingerObject.AddComponent<FingerMotionDetector>();
        detector.Finger = finger;
        detector.OnMoveBegin += PerFinger_OnMoveBegin;
        detector.OnMove += PerFinger_OnMove;
        detector.OnMoveEnd += PerFinger_OnMoveEnd;
        detector.OnStationaryBegin += PerFinger_OnStationaryBegin;
        detector.OnStationary += PerFinger_OnStationary;
        detector.OnStationaryEnd += PerFinger_OnStationaryEnd;
        // Swipe, tap, drag and long press all receive the same filter object, so all four report
        // the same finger index.
        SwipeGestureRecognizer swipeRecognizer = fingerObject.AddComponent<SwipeGestureRecognizer>();
        swipeRecognizer.TouchFilter = filter;
        swipeRecognizer.OnSwipe += PerFinger_OnSwipe;
        TapGestureRecognizer tapRecognizer = fingerObject.AddComponent<TapGestureRecognizer>();
        tapRecognizer.TouchFilter = filter;
        // RequiredTaps is set to 1 for every finger; the recognizer's Taps value is what
        // PerFinger_OnTap forwards as tapCount.
        tapRecognizer.RequiredTaps = 1;
        tapRecognizer.OnTap += PerFinger_OnTap;
        DragGestureRecognizer dragRecognizer = fingerObject.AddComponent<DragGestureRecognizer>();
        dragRecognizer.TouchFilter = filter;
        dragRecognizer.OnDragBegin += PerFinger_OnDragBegin;
        dragRecognizer.OnDragMove += PerFinger_OnDragMove;
        dragRecognizer.OnDragEnd += PerFinger_OnDragEnd;
        LongPressGestureRecognizer longPressRecognizer = fingerObject.AddComponent<LongPressGestureRecognizer>();
        longPressRecognizer.TouchFilter = filter;
        longPressRecognizer.OnLongPress += PerFinger_OnLongPress;
    }

    /// <summary>
    /// Builds a Multi Finger child with two children of its own: Pinch, whose three callbacks feed
    /// the pinch events, and Swipe, which feeds the finger-less OnSwipe event.
    /// </summary>
    private void InitMultiFingerGestures()
    {
        GameObject multiFinger = new GameObject("Multi Finger");
        multiFinger.transform.parent = _gestureObject.transform;
        GameObject pinch = new GameObject("Pinch");
        pinch.transform.parent = multiFinger.transform;
        // The two positions are read by index 0 and 1, so pinch subscribers get the touch points
        // in the order the recognizer holds them; PinchMove also passes the recognizer's Delta.
        PinchGestureRecognizer recognizer = pinch.AddComponent<PinchGestureRecognizer>();
        recognizer.OnPinchBegin += delegate(PinchGestureRecognizer rec)
        {
            RaiseOnPinchBegin(rec.GetPosition(0), rec.GetPosition(1));
        };
        recognizer.OnPinchMove += delegate(PinchGestureRecognizer rec)
        {
            RaiseOnPinchMove(rec.GetPosition(0), rec.GetPosition(1), rec.Delta);
        };
        recognizer.OnPinchEnd += delegate(PinchGestureRecognizer rec)
        {
            RaiseOnPinchEnd(rec.GetPosition(0), rec.GetPosition(1));
        };
        GameObject swipe = new GameObject("Swipe");
        swipe.transform.parent = multiFinger.transform;
        // Unlike the per-finger swipe recognizers, this one gets no TouchFilter assignment here,
        // and its result goes to OnSwipe without a finger index.
        SwipeGestureRecognizer swipeRecognizer = swipe.AddComponent<SwipeGestureRecognizer>();
        swipeRecognizer.OnSwipe += delegate(SwipeGestureRecognizer rec)
        {
            RaiseOnSwipe(rec.StartPosition, rec.Direction, rec.Velocity);
        };
    }

    private void PerFinger_OnDown(Finger source)
    {
        RaiseOnFingerDown(source.Index, source.Position);
    }

    /// <summary>
    /// timeHeldDown is Time.time minus the finger's StartTime: a StartTime of 3.2 with Time.time at
    /// 3.95 gives 0.75.
    /// </summary>
    private void PerFinger_OnUp(Finger source)
    {
        RaiseOnFingerUp(source.Index, source.Position, (Time.time - source.StartTime));
    }

    /// <summary>
    /// Stationary begin reports the detector's AnchorPos, the ongoing stationary event reports the
    /// finger's current Position, and the end event reports its PreviousPosition; the ongoing and
    /// end events also carry ElapsedStationaryTime.
    /// </summary>
    private void PerFinger_OnStationaryBegin(FingerMotionDetector source)
    {
        RaiseOnFingerStationaryBegin(source.Finger.Index, source.AnchorPos);
    }

    private void PerFinger_OnStationary(FingerMotionDetector source)
    {
        RaiseOnFingerStationary(source.Finger.Index, source.Finger.Position, source.ElapsedStationaryTime);
    }

    private void PerFinger_OnStationaryEnd(FingerMotionDetector source)
    {
        RaiseOnFingerStationaryEnd(source.Finger.Index, source.Finger.PreviousPosition, source.ElapsedStationaryTime);
    }

    /// <summary>
    /// Move begin likewise reports AnchorPos, whereas move and move end report the finger's current
    /// Position.
    /// </summary>
    private void PerFinger_OnMoveBegin(FingerMotionDetector source)
    {
        RaiseOnFingerMoveBegin(source.Finger.Index, source.AnchorPos);
    }

    private void PerFinger_OnMove(FingerMotionDetector source)
    {
        RaiseOnFingerMove(source.Finger.Index, source.Finger.Position);
    }

    private void PerFinger_OnMoveEnd(FingerMotionDetector source)
    {
        RaiseOnFingerMoveEnd(source.Finger.Index, source.Finger.Position);
    }

    /// <summary>
    /// Recognizer callbacks receive only the recognizer, so each of these handlers recovers the
    /// Finger from its SingleFingerFilter and raises nothing if none is found. Positions come from
    /// the recognizer, not from the Finger; only the index is taken from the Finger.
    /// </summary>
    private void PerFinger_OnDragBegin(DragGestureRecognizer source)
    {
        Finger fingerFromTouchFilter = GetFingerFromTouchFilter(source);
        if (fingerFromTouchFilter != null)
        {
            RaiseOnFingerDragBegin(fingerFromTouchFilter.Index, source.Position, source.StartPosition);
        }
    }

    private void PerFinger_OnDragMove(DragGestureRecognizer source)
    {
        Finger fingerFromTouchFilter = GetFingerFromTouchFilter(source);
        if (fingerFromTouchFilter != null)
        {
            RaiseOnFingerDragMove(fingerFromTouchFilter.Index, source.Position, source.MoveDelta);
        }
    }

    private void PerFinger_OnDragEnd(DragGestureRecognizer source)
    {
        Finger fingerFromTouchFilter = GetFingerFromTouchFilter(source);
        if (fingerFromTouchFilter != null)
        {
            RaiseOnFingerDragEnd(fingerFromTouchFilter.Index, source.Position);
        }
    }

    private void PerFinger_OnLongPress(LongPressGestureRecognizer source)
    {
        Finger fingerFromTouchFilter = GetFingerFromTouchFilter(source);
        if (fingerFromTouchFilter != null)
        {
            RaiseOnFingerLongPress(fingerFromTouchFilter.Index, source.Position);
        }
    }

    /// <summary>
    /// A one-finger swipe reports the StartPosition where the swipe began, not the finger's current
    /// position, along with direction and velocity.
    /// </summary>
    private void PerFinger_OnSwipe(SwipeGestureRecognizer source)
    {
        Finger fingerFromTouchFilter = GetFingerFromTouchFilter(source);
        if (fingerFromTouchFilter != null)
        {
            RaiseOnFingerSwipe(fingerFromTouchFilter.Index, source.StartPosition, source.Direction, source.Velocity);
        }
    }

    /// <summary>
    /// The recognizer's Taps value becomes tapCount.
    /// </summary>
    private void PerFinger_OnTap(TapGestureRecognizer source)
    {
        Finger fingerFromTouchFilter = GetFingerFromTouchFilter(source);
        if (fingerFromTouchFilter != null)
        {
            RaiseOnFingerTap(fingerFromTouchFilter.Index, source.Position, source.Taps);
        }
    }

    /// <summary>
    /// Returns the Finger held by the recognizer's filter when that filter is a SingleFingerFilter;
    /// a filter of any other type, or no filter, yields null through the as cast. Each per-finger
    /// recognizer built in InitPerFingerGesture gets such a filter.
    /// </summary>
    private static Finger GetFingerFromTouchFilter(GestureRecognizer recognizer)
    {
        SingleFingerFilter touchFilter = recognizer.TouchFilter as SingleFingerFilter;
        if (touchFilter != null)
        {
            return touchFilter.Finger;
        }
        return null;
    }

    /// <summary>
    /// The finger-less events from here on take positions only and follow the same subscriber check
    /// as the per-finger Raise methods.
    /// </summary>
    internal static void RaiseOnLongPress(Vector2 fingerPos)
    {
        if (OnLongPress != null)
        {
            OnLongPress(fingerPos);
        }
    }

    internal static void RaiseOnDragBegin(Vector2 fingerPos, Vector2 startPos)
    {
        if (OnDragBegin != null)
        {
            OnDragBegin(fingerPos, startPos);
        }
    }

    internal static void RaiseOnDragMove(Vector2 fingerPos, Vector2 delta)
    {
        if (OnDragMove != null)
        {
            OnDragMove(fingerPos, delta);
        }
    }

    internal static void RaiseOnDragEnd(Vector2 fingerPos)
    {
        if (OnDragEnd != null)
        {
            OnDragEnd(fingerPos);
        }
    }

    internal static void RaiseOnTap(Vector2 fingerPos, int tapCount)
    {
        if (OnTap != null)
        {
            OnTap(fingerPos, tapCount);
        }
    }

    internal static void RaiseOnSwipe(Vector2 startPos, FingerGesture.SwipeDirection direction, float velocity)
    {
        if (OnSwipe != null)
        {
            OnSwipe(startPos, direction, velocity);
        }
    }

    /// <summary>
    /// Pinch begin and end share PinchEventHandler, so both pass just the two positions; only the
    /// move event adds a delta.
    /// </summary>
    internal static void RaiseOnPinchBegin(Vector2 fingerPos1, Vector2 fingerPos2)
    {
        if (OnPinchBegin != null)
        {
            OnPinchBegin(fingerPos1, fingerPos2);
        }
    }

    internal static void RaiseOnPinchMove(Vector2 fingerPos1, Vector2 fingerPos2, float delta)
    {
        if (OnPinchMove != null)
        {
            OnPinchMove(fingerPos1, fingerPos2, delta);
        }
    }

    internal static void RaiseOnPinchEnd(Vector2 fingerPos1, Vector2 fingerPos2)
    {
        if (OnPinchEnd != null)
        {
            OnPinchEnd(fingerPos1, fingerPos2);
        }
    }

    /// <summary>
    /// Rotation begin passes two positions; the move and end signatures add rotationAngleDelta and
    /// totalRotationAngle respectively.
    /// </summary>
    internal static void RaiseOnRotationBegin(Vector2 fingerPos1, Vector2 fingerPos2)
    {
        if (OnRotationBegin != null)
        {
            OnRotationBegin(fingerPos1, fingerPos2);
        }
    }

    internal static void RaiseOnRotationMove(Vector2 fingerPos1, Vector2 fingerPos2, float rotationAngleDelta)
    {
        if (OnRotationMove != null)
        {
            OnRotationMove(fingerPos1, fingerPos2, rotationAngleDelta);
        }
    }

    internal static void RaiseOnRotationEnd(Vector2 fingerPos1, Vector2 fingerPos2, float totalRotationAngle)
    {
        if (OnRotationEnd != null)
        {
            OnRotationEnd(fingerPos1, fingerPos2, totalRotationAngle);
        }
    }

    /// <summary>
    /// The two-finger events reuse the one-finger delegate types, so subscribers receive a single
    /// position rather than one per finger.
    /// </summary>
    internal static void RaiseOnTwoFingerLongPress(Vector2 fingerPos)
    {
        if (OnTwoFingerLongPress != null)
        {
            OnTwoFingerLongPress(fingerPos);
        }
    }

    internal static void RaiseOnTwoFingerDragBegin(Vector2 fingerPos, Vector2 startPos)
    {
        if (OnTwoFingerDragBegin != null)
        {
            OnTwoFingerDragBegin(fingerPos, startPos);
        }
    }

    internal static void RaiseOnTwoFingerDragMove(Vector2 fingerPos, Vector2 delta)
    {
        if (OnTwoFingerDragMove != null)
        {
            OnTwoFingerDragMove(fingerPos, delta);
        }
    }

    internal static void RaiseOnTwoFingerDragEnd(Vector2 fingerPos)
    {
        if (OnTwoFingerDragEnd != null)
        {
            OnTwoFingerDragEnd(fingerPos);
        }
    }

    internal static void RaiseOnTwoFingerTap(Vector2 fingerPos, int tapCount)
    {
        if (OnTwoFingerTap != null)
        {
            OnTwoFingerTap(fingerPos, tapCount);
        }
    }

    /// <summary>
    /// Passes the start position, direction and velocity on unchanged.
    /// </summary>
    internal static void RaiseOnTwoFingerSwipe(Vector2 startPos, FingerGesture.SwipeDirection direction, float velocity)
    {
        if (OnTwoFingerSwipe != null)
        {
            OnTwoFingerSwipe(startPos, direction, velocity);
        }
    }
}
