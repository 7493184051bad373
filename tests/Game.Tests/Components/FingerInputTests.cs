/*
 * Feeds simulated touches to FingerInputManager frame by frame through Input.SetTouches and
 * records which gesture events fire, in order. Frames holds a set of touches for a number of
 * frames and then clears them, and Stroke builds a single-finger down, move and lift. Other tests
 * check that events still arrive after a restart, that the big-map listener receives drags only
 * while registered alongside a MouseGesture drag recognizer, and that Lua can add and remove a
 * handler on the Gesture's OnFingersUpdated.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Game.Tests.Widgets;
using UnityEngine;
using XLua;
using Xunit;

namespace Game.Tests.Components
{
    public class FingerInputTests : WidgetWorld
    {
        private readonly List<string> _calls = new List<string>();

        /// <summary>
        /// The manager singleton is destroyed and rebuilt, so each test starts from a freshly
        /// initialized instance.
        /// </summary>
        public FingerInputTests()
        {
            Singleton<FingerInputManager>.DestroyInstance();
            Singleton<FingerInputManager>.GetInstance();
        }

        private static Touch T(int finger, float x, float y, TouchPhase phase)
        {
            return new Touch { fingerId = finger, position = new Vector2(x, y), phase = phase };
        }

        /// <summary>
        /// The touches stay for count frames and are then cleared, so later frames see no finger.
        /// </summary>
        private static void Frames(int count, params Touch[] touches)
        {
            Input.SetTouches(touches);
            RunFrames(count);
            Input.SetTouches();
        }

        /// <summary>A finger down at (x, y), moved by (dx, 0) a frame for moves frames, then lifted.</summary>
        private static void Stroke(float x, float y, float dx, int moves)
        {
            Frames(1, T(0, x, y, TouchPhase.Began));
            for (int i = 1; i <= moves; i++) Frames(1, T(0, x + dx * i, y, TouchPhase.Moved));
            Frames(1, T(0, x + dx * moves, y, TouchPhase.Ended));
            RunFrames(1);
        }

        [Fact]
        public void TouchesReachTheTapDragSwipeLongPressAndPinchEvents()
        {
            FingerInputManager.OnFingerTap += (i, pos, taps) => _calls.Add("tap " + i + " " + pos + " " + taps);
            FingerInputManager.OnFingerDragBegin += (i, pos, start) => _calls.Add("drag " + pos + " from " + start);
            FingerInputManager.OnFingerDragMove += (i, pos, delta) => _calls.Add("move " + pos + " by " + delta);
            FingerInputManager.OnFingerDragEnd += (i, pos) => _calls.Add("drag end " + pos);
            FingerInputManager.OnSwipe += (start, direction, velocity) => _calls.Add("swipe " + start + " " + direction);
            FingerInputManager.OnFingerLongPress += (i, pos) => _calls.Add("long press " + pos);
            FingerInputManager.OnPinchBegin += (a, b) => _calls.Add("pinch " + a + " " + b);
            FingerInputManager.OnPinchMove += (a, b, delta) => _calls.Add("pinch by " + delta);
            FingerInputManager.OnPinchEnd += (a, b) => _calls.Add("pinch end");

            Stroke(100f, 100f, 0f, 0);
            // A down and up with no movement gives one tap with a tap count of 1.
            Assert.Equal(new[] { "tap 0 (100.0, 100.0) 1" }, _calls);
            _calls.Clear();

            Stroke(100f, 100f, 40f, 2);
            // With 40 units per move, the first Moved frame starts the drag at 140 from 100
            // instead of reporting a move. The second move reports 180 by 40, and the lift ends
            // the drag and reports a swipe from the start point heading Right.
            Assert.Equal(new[] { "drag (140.0, 100.0) from (100.0, 100.0)", "move (180.0, 100.0) by (40.0, 0.0)", "drag end (180.0, 100.0)",
                "swipe (100.0, 100.0) Right" }, _calls);
            _calls.Clear();

            Frames(1, T(0, 50f, 50f, TouchPhase.Began));
            // Holding still for 31 frames gives one long press at the held point and no tap.
            Frames(31, T(0, 50f, 50f, TouchPhase.Stationary));
            Frames(1, T(0, 50f, 50f, TouchPhase.Ended));
            Assert.Equal(new[] { "long press (50.0, 50.0)" }, _calls);
            _calls.Clear();

            Frames(1, T(0, 100f, 0f, TouchPhase.Began), T(1, 200f, 0f, TouchPhase.Began));
            Frames(1, T(0, 90f, 0f, TouchPhase.Moved), T(1, 210f, 0f, TouchPhase.Moved));
            Frames(1, T(0, 80f, 0f, TouchPhase.Moved), T(1, 220f, 0f, TouchPhase.Moved));
            Frames(1, T(0, 80f, 0f, TouchPhase.Ended), T(1, 220f, 0f, TouchPhase.Ended));
            // The pinch begins at the first-move positions (90 and 210, 120 apart). The next move
            // widens the gap to 140, reported as 20. Only pinch entries are compared because
            // one-finger events fire too.
            Assert.Equal(new[] { "pinch (90.0, 0.0) (210.0, 0.0)", "pinch by 20", "pinch end" }, _calls.FindAll(c => c.StartsWith("pinch")));
        }

        [Fact]
        public void TouchesReachTheEventsAgainAfterTheManagerIsRestarted()
        {
            FingerInputManager manager = Singleton<FingerInputManager>.GetInstance();
            // Uninitialize followed by Initialize on the same instance still delivers taps.
            manager.Uninitialize();
            manager.Initialize();
            FingerInputManager.OnFingerTap += (i, pos, taps) => _calls.Add("tap " + pos);

            Stroke(100f, 100f, 0f, 0);
            Assert.Equal(new[] { "tap (100.0, 100.0)" }, _calls);
        }

        [Fact]
        public void TheBigMapListenerAndTheMouseGestureReceiveTheDrag()
        {
            UnionTerritoryBigMapListener listener = new GameObject("BigMap").AddComponent<UnionTerritoryBigMapListener>();
            // While registered, the listener's drag callbacks fire before the mouse recognizer's.
            // After UnRegisterFingerInputDrag the second stroke reaches only the mouse recognizer.
            listener.RegisterFingerInputDrag();
            listener.ListenFingerInput((i, pos, start) => _calls.Add("map drag " + pos), (i, pos, delta) => _calls.Add("map move " + delta),
                (i, pos) => _calls.Add("map end " + pos));
            MouseGesture mouse = new GameObject("Mouse").AddComponent<MouseGesture>();
            DragGestureRecognizer mouseDrag = Child("Drag", mouse.transform).AddComponent<DragGestureRecognizer>();
            mouseDrag.OnDragBegin += source => _calls.Add("mouse drag " + source.StartPosition);
            mouseDrag.OnDragEnd += source => _calls.Add("mouse end " + source.Position);

            Stroke(10f, 10f, 20f, 1);
            listener.UnRegisterFingerInputDrag();
            Stroke(10f, 10f, 20f, 1);

            // The map drag reports the position after the first move (30, 10), while the mouse
            // drag reports its StartPosition (10, 10).
            Assert.Equal(new[] { "map drag (30.0, 10.0)", "mouse drag (10.0, 10.0)", "map end (30.0, 10.0)", "mouse end (30.0, 10.0)",
                "mouse drag (10.0, 10.0)", "mouse end (30.0, 10.0)" }, _calls);
        }

        [Fact]
        public void LuaAddsAndRemovesAHandlerOfTheGesturesEvent()
        {
            LuaEnv lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
            try
            {
                // Through XLua, the Gesture event is changed from Lua with '+' to add and '-' to
                // remove a function.
                lua.Global.Set("gesture", Singleton<FingerInputManager>.GetInstance().Gesture);
                lua.DoString(@"updates = 0
                    function count() updates = updates + 1 end
                    gesture:OnFingersUpdated('+', count)");
                RunFrames(2);
                lua.DoString("gesture:OnFingersUpdated('-', count)");
                RunFrames(1);
                // Two frames ran with the handler added, and the frame after removal adds nothing.
                Assert.Equal(2, lua.Global.Get<int>("updates"));
            }
            finally
            {
                // The Lua service is destroyed in finally, so its environment does not outlive the
                // test even when an assert fails.
                MonoSingleton<LuaService>.DestroyInstance();
            }
        }
    }
}
