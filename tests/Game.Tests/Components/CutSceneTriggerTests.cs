/*
 * Checks the event traffic of cut-scene trigger volumes and the placement done by
 * CutSceneUIFollow. A collider carrying CutSceneTriggerListener steps through one volume per
 * frame, and each volume type sends its enter and exit events through EventService to handlers
 * registered by method name. The follow test projects a target point through the main camera into
 * the orthographic UI camera and hides a child when the target falls behind the camera.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using Game.Tests.Widgets;
using UnityEngine;
using Xunit;

namespace Game.Tests.Components
{
    public class CutSceneTriggerTests : WidgetWorld
    {
        /// <summary>
        /// The handlers are private and registered by name as strings, so renaming one means
        /// changing the matching AddEventHandler string.
        /// </summary>
        private class Listener
        {
            public readonly List<string> Calls = new List<string>();

            private void OnEnter(EventDeclare.CutSceneEnterTriggerArg arg) { Calls.Add("enter " + arg.TriggerId); }
            private void OnExit(EventDeclare.CutSceneExitTriggerArg arg) { Calls.Add("exit " + arg.TriggerId); }
            private void OnCircle(EventDeclare.CutSceneEnterCameraTriggerInCircleArg arg) { Calls.Add("circle " + arg.CenterInCircle); }
            private void OnCircleExit(EventArg arg) { Calls.Add("circle exit"); }
            private void OnNpc(EventDeclare.DungeonNpcEnableInteractionArg arg) { Calls.Add("npc " + arg.npcName + " " + arg.npcTransform.position); }
            private void OnNpcExit(EventDeclare.DungeonNpcEnableInteractionArg arg) { Calls.Add("npc exit " + arg.npcName); }
        }

        /// <summary>
        /// Adds a trigger BoxCollider of default size at the given position, then the trigger
        /// component T.
        /// </summary>
        private static T Volume<T>(Vector3 position) where T : CutSceneBaseTrigger
        {
            GameObject go = new GameObject(typeof(T).Name);
            go.transform.position = position;
            go.AddComponent<BoxCollider>().isTrigger = true;
            return go.AddComponent<T>();
        }

        [Fact]
        public void AnObjectEnteringAndLeavingTheVolumesSendsTheirEvents()
        {
            EventService events = Singleton<EventService>.GetInstance();
            Listener listener = new Listener();
            events.AddEventHandler(EventId.CutSceneEnterTrigger, listener, "OnEnter");
            events.AddEventHandler(EventId.CutSceneExitTrigger, listener, "OnExit");
            events.AddEventHandler(EventId.CutSceneEnterCameraTriggerInCircle, listener, "OnCircle");
            events.AddEventHandler(EventId.CutSceneExitCameraTriggerInCircle, listener, "OnCircleExit");
            events.AddEventHandler(EventId.DungeonNpcEnableInteraction, listener, "OnNpc");
            events.AddEventHandler(EventId.DungeonNpcDisableInteraction, listener, "OnNpcExit");
            Volume<CutSceneAreaTrigger>(new Vector3(10f, 0f, 0f)).TriggerId = "gate";
            Volume<CutSceneMoveAreaTrigger>(new Vector3(20f, 0f, 0f)).TriggerId = "bridge";
            Volume<CutSceneChangeCameraInCircleTrigger>(new Vector3(30f, 0f, 0f));
            Volume<CutSceneDistanceCheckTrigger>(new Vector3(40f, 0f, 0f)).npcName = "smith";
            GameObject player = new GameObject("Player");
            player.AddComponent<BoxCollider>();
            player.AddComponent<CutSceneTriggerListener>();

            // The player moves 10 units a frame, so each position lies inside exactly one volume.
            // Leaving one volume and entering the next happen on the same frame, and the final x =
            // 50 leaves the last volume.
            foreach (float x in new[] { 10f, 20f, 30f, 40f, 50f })
            {
                player.transform.position = new Vector3(x, 0f, 0f);
                RunFrames(1);
            }
            // The listener is removed before asserting, so no later traffic reaches Calls.
            events.RemoveEventHandler(listener);

            // The move trigger sends the same enter and exit events as the area trigger. The
            // circle event carries the volume's center, and the npc event carries the volume's
            // transform position.
            Assert.Equal(new[] { "enter gate", "exit gate", "enter bridge", "exit bridge", "circle (30.0, 0.0, 0.0)", "circle exit",
                "npc smith (40.0, 0.0, 0.0)", "npc exit smith" }, listener.Calls);
        }
    
        [Fact]
        public void UIFollowKeepsItsWidgetOverTheTargetAndHidesItOffScreen()
        {
            Camera main = new GameObject("Main").AddComponent<Camera>();
            main.gameObject.tag = "MainCamera";
            main.transform.position = new Vector3(0f, 0f, -10f);
            Camera ui = new GameObject("UI").AddComponent<Camera>();
            ui.orthographic = true;
            ui.orthographicSize = 1f;
            UICamera.currentCamera = ui;
            GameObject target = new GameObject("Npc");
            GameObject widget = new GameObject("Name");
            GameObject hide = Child("Shown", widget.transform);
            CutSceneUIFollow follow = new GameObject("Follow").AddComponent<CutSceneUIFollow>();
            // The test expects the offset given here to place the anchor at (0, 1, 0) above a
            // target at the origin.
            follow.EnterUIFollow(widget.transform, target.transform, new Vector3(0f, 1000f, 0f), hide);

            RunFrames(1);
            Vector3 expected = ui.ViewportToWorldPoint(main.WorldToViewportPoint(new Vector3(0f, 1f, 0f)));
            // x and y come from converting the main camera's viewport point with the UI camera,
            // and z is forced to 0.
            Assert.Equal(new Vector3(expected.x, expected.y, 0f), widget.transform.position);
            Assert.True(hide.activeSelf);

            // At z = -20 the target lies behind the main camera at z = -10, so the hide object is
            // deactivated.
            target.transform.position = new Vector3(0f, 0f, -20f);
            RunFrames(1);
            // The static currentCamera is reset before the asserts, so a failure cannot leave it
            // set for other tests.
            UICamera.currentCamera = null;
            Assert.False(hide.activeSelf);
        }
    }
}
