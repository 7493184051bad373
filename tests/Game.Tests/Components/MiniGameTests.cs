/*
 * Drives the miner mini-game's rope and hook over frames, and the crash-filter service through a
 * platform crash reporter, recording what each sends on the event service. A private Listener
 * turns each received event into one text line, so a single assertion can check the whole
 * sequence. Handlers are registered by method name and removed before the asserts, so the shared
 * EventService keeps no leftover listener for later tests.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService.CrashReportSubService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using Game.Tests.Platform;
using Game.Tests.Widgets;
using UnityEngine;
using Xunit;

namespace Game.Tests.Components
{
    public class MiniGameTests : WidgetWorld
    {
        private class Listener
        {
            public readonly List<string> Calls = new List<string>();

            /// <summary>
            /// These private methods are reached only through the event service's lookup by name.
            /// The formatted line lets one string check the host flag, the type and the id
            /// together.
            /// </summary>
            private void OnGrab(EventDeclare.ReqGrabInArg arg) { Calls.Add("grab " + arg.isHost + " " + arg.mineralType + " " + arg.mineralID); }
            private void OnFilterCrash(EventDeclare.FilterCrashArg arg) { Calls.Add("crash " + arg.content); }
        }

        /// <summary>
        /// Places a collidable mineral at x on the X axis, so moving the trigger hook to that x
        /// makes them overlap on the next frame.
        /// </summary>
        private static Mineral Ore(string name, MineralType type, int id, float x)
        {
            GameObject go = new GameObject(name);
            go.transform.position = new Vector3(x, 0f, 0f);
            go.AddComponent<BoxCollider>();
            Mineral mineral = go.AddComponent<Mineral>();
            mineral.mineralType = type;
            mineral.MineralID = id;
            return mineral;
        }

        [Fact]
        public void TheHookGrabsWhatItTouchesWhileExtendingAndAsksForTheSquirrel()
        {
            Listener listener = new Listener();
            Singleton<EventService>.GetInstance().AddEventHandler(EventId.UiUnionMinerReqGrabIn, listener, "OnGrab");
            ShenZi rope = new GameObject("ShenZi").AddComponent<ShenZi>();
            rope.IsHost = true;
            GameObject hook = new GameObject("GouZi");
            hook.AddComponent<BoxCollider>().isTrigger = true;
            hook.AddComponent<GouZi>().shenzi = rope;
            Ore("Gold", MineralType.Golden1, 7, 10f);
            Ore("Squirrel", MineralType.Squirrel, 8, 20f);
            Ore("Stone", MineralType.Stone1, 9, 30f);

            // The gold at x=10 is touched while extending: the rope switches to Grab and keeps id
            // 7, and the listener gets no grab request for it.
            rope.shenziState = ShenZiState.Extend;
            hook.transform.position = new Vector3(10f, 0f, 0f);
            RunFrames(1);
            Assert.Equal(ShenZiState.Grab, rope.shenziState);
            Assert.Equal(7, rope.GrabbedMineralID);

            // Touching the squirrel at 20 only sends a request with the host flag and id 8,
            // leaving GrabbedMineralID at 7. Touching the stone at 30 while shortening changes
            // nothing.
            rope.shenziState = ShenZiState.Extend;
            hook.transform.position = new Vector3(20f, 0f, 0f);
            RunFrames(1);
            rope.shenziState = ShenZiState.Shorten;
            hook.transform.position = new Vector3(30f, 0f, 0f);
            RunFrames(1);
            Singleton<EventService>.GetInstance().RemoveEventHandler(listener);

            Assert.Equal(new[] { "grab True 99 8" }, listener.Calls);
            Assert.Equal(7, rope.GrabbedMineralID);
            Assert.Equal(ShenZiState.Shorten, rope.shenziState);
        }

        [Fact]
        public void AFilteredCrashGoesToItsListenersAndThePlatformsCrashReport()
        {
            ICrashReportSubService crash = PlatformHarness.Start("EUR_US").GetCrashReportSubService();
            Dictionary<string, string> extras = null;
            // The extras are captured when HandleException runs, so they hold the sent-event log
            // as it stands at that moment.
            crash.SetLogCallbackExtrasHandler(() => extras = ApolloReportor.OnCrashExtraMessageHandler());
            Listener listener = new Listener();
            Singleton<EventService>.GetInstance().AddEventHandler(EventId.CrashFilterReport, listener, "OnFilterCrash");

            MonoSingleton<FilterCrashService>.GetInstance().ReportFilterCrash("lua stack overflow");
            crash.HandleException(new System.InvalidOperationException("boom"));
            Singleton<EventService>.GetInstance().RemoveEventHandler(listener);

            Assert.Equal(new[] { "crash lua stack overflow" }, listener.Calls);
            // The filtered crash's event send is logged as text, and that log reaches the crash
            // report's "Extra Message" entry.
            Assert.Contains("Sent event, id:CrashFilterReport\n", extras["Extra Message"]);
        }
    }
}
