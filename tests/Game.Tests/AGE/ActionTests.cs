/*
 * Drives the AGE action runtime end to end inside the test engine. Each test builds an action in
 * one of two ways: in code, registered in ActionManager's resource set, or as an action file
 * written to the test resources. It then plays the action through ActionService, ActionManager or
 * Lua, and advances the frame loop a quarter second per frame to watch what its events do.
 * Recorder events append to one static call list that the constructor clears. Dispose tears down
 * the services and resets the engine world, so no test inherits the previous test's actions or
 * objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AGE;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic.Declare;
using Game.Tests.Resource;
using UnityEngine;
using Xunit;
using Action = AGE.Action;

namespace Game.Tests.Age
{
    /// <summary>The AGE runtime as the game joins it: ActionService runs ActionManager's actions in the frame loop.</summary>
    public class ActionTests : IDisposable
    {
        /// <summary>
        /// Static so that the recorder events, including any copy the runtime makes of them when an
        /// action is played, all write to the one list a test reads. A test clears it again between
        /// phases so each assertion sees only that phase's calls.
        /// </summary>
        private static readonly List<string> s_calls = new List<string>();

        /// <summary>
        /// Records each firing as "tick". CopyData and ClearData are empty because the recorder
        /// keeps no state beyond the shared list.
        /// </summary>
        private class RecTick : TickEvent
        {
            public override void Process(Action _action, Track _track) { s_calls.Add("tick"); }
            protected override void CopyData(BaseEvent src) { }
            protected override void ClearData() { }
        }

        /// <summary>
        /// Records enter, each process with the time it receives, and leave, so a test can check
        /// both the order of the calls and the times the runtime passes in.
        /// </summary>
        private class RecDuration : DurationEvent
        {
            public override void Enter(Action act, Track t) { s_calls.Add("enter"); }
            public override void Process(Action act, Track t, float time) { s_calls.Add("process " + time); }
            public override void Leave(Action act, Track t) { s_calls.Add("leave"); }
        }

        /// <summary>
        /// Collects the actions raised through EventService. OnAction has no direct caller and is
        /// reached only because a test registers it by its name.
        /// </summary>
        private class Listener
        {
            public readonly List<Action> Actions = new List<Action>();

            private void OnAction(EventDeclare.ActionEventArg arg) { Actions.Add(arg.action); }
        }

        private readonly ActionService _service;

        /// <summary>
        /// AssetService is destroyed before ActionService is made, so a test never picks up a
        /// service whose objects went with an earlier reset world.
        /// </summary>
        public ActionTests()
        {
            s_calls.Clear();
            Singleton<AssetService>.DestroyInstance();
            _service = Singleton<ActionService>.GetInstance();
        }

        /// <summary>
        /// Reverses the constructor's setup and then resets the world, so objects, actions and
        /// effect holders from this test do not remain for the next.
        /// </summary>
        public void Dispose()
        {
            Singleton<ActionService>.DestroyInstance();
            Singleton<AssetService>.DestroyInstance();
            PlayerLoop.ResetWorld();
        }

        /// <summary>
        /// Builds an action in code with one template slot named target at id 0. The GameObject
        /// passed to PlayAction fills that slot, and events address it as targetId 0. Each event
        /// gets its own track, typed by the event's runtime type. Storing the action in
        /// actionResourceSet under its name is what lets PlayAction find it by name without an
        /// action file.
        /// </summary>
        private static Action Template(string name, float length, params BaseEvent[] events)
        {
            Action action = new Action();
            action.actionName = name;
            action.length = length;
            action.templateObjects.Add(new TemplateObject { name = "target", id = 0 });
            foreach (BaseEvent evt in events)
            {
                Track track = new Track(action, evt.GetType());
                track.AddEvent(evt);
                action.tracks.Add(track);
            }
            ActionManager.Instance.actionResourceSet[name] = action;
            return action;
        }

        /// <summary>
        /// Sets a duration event's start and end in action time and returns the event, so it can be
        /// written inline in a Template call.
        /// </summary>
        private static T Duration<T>(T evt, float start, float end) where T : DurationEvent
        {
            evt.Start = start;
            evt.End = end;
            return evt;
        }

        /// <summary>
        /// Each frame advances a quarter second, so the frame count fixes the action time: four
        /// frames take a length 1 action to its end.
        /// </summary>
        private static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                PlayerLoop.RunFrame(0.25f);
            }
        }

        [Fact]
        public void TickAndDurationRunAtTheirTimesThenTheActionEndsStopLeavesOncePauseHoldsTime()
        {
            // A one second action with a tick at 0.5 and a duration from 0.2 to 0.8. Frame 1
            // reaches 0.25, so the duration enters and processes at 0.25. Frame 2 reaches 0.5 and
            // fires the tick before the duration's process. Frame 4 reaches 1.0: the duration's
            // last process is held to its end, 0.8, before leave, and the action, now at its
            // length, is removed.
            Template("Timed", 1f, new RecTick { time = 0.5f }, Duration(new RecDuration(), 0.2f, 0.8f));

            Action action = _service.PlayAction("Timed", false, false);
            Frames(4);
            Assert.Equal(new[] { "enter", "process 0.25", "tick", "process 0.5", "process 0.75", "process 0.8", "leave" }, s_calls);
            Assert.False(_service.IsActionValid(action));
            Assert.Empty(_service.GetAllActions());

            s_calls.Clear();
            // Second run: one frame to 0.25, then a pause during which two frames leave the time
            // at 0.25, then one more frame to 0.5 after resuming.
            action = _service.PlayAction("Timed", false, false);
            Frames(1);
            _service.PauseAllActions(null);
            Frames(2);
            Assert.Equal(0.25f, action.time);
            _service.PlayAllActions(null);
            Frames(1);
            // StopAction calls leave once. The two frames after it add nothing, so the duration
            // neither leaves again nor processes past the stop.
            _service.StopAction(action);
            Frames(2);
            Assert.Equal(new[] { "enter", "process 0.25", "tick", "process 0.5", "leave" }, s_calls);
        }

        [Fact]
        public void TheShippedEventsDoTheirWork()
        {
            Listener listener = new Listener();
            // Registered before the action plays, so the EventServiceTick at time 0 reaches the
            // listener in the first frame.
            Singleton<EventService>.GetInstance().AddEventHandler(EventId.AGEOpenBossShowUI, listener, "OnAction");
            // Events at time 0 fire in the first frame. The second ComponentAddRemove at 0.5, the
            // ends of the camera and transform durations, and the time scale tick at 0.75 all fall
            // within three frames.
            Template("Shipped", 1f,
                new LogTick { time = 0f, text = "hello" },
                new EventServiceTick { time = 0f, eventName = "AGEOpenBossShowUI" },
                new ComponentAddRemove { time = 0f, componentType = "BoxCollider", enabled = true, targetId = 0 },
                new ComponentAddRemove { time = 0.5f, componentType = "BoxCollider", enabled = false, targetId = 0 },
                Duration(new DisableCameraMoveDuration(), 0.25f, 0.5f),
                Duration(new ModifyTransform { targetId = 0, translation = new Vector3(2f, 0f, 0f) }, 0f, 0.5f),
                new SetTimeScaleTick { time = 0.75f, timeScale = 0.5f });
            GameObject target = new GameObject("target");
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // LogTick writes its line to standard output, so output is captured here and the
            // original writer is restored in finally.
            Console.SetOut(output);
            try
            {
                Action action = _service.PlayAction("Shipped", false, false, target);
                Frames(1);
                Assert.Contains("hello actionName:Shipped", output.ToString());
                Assert.Equal(new[] { action }, listener.Actions);
                Assert.NotNull(target.GetComponent<BoxCollider>());
                Assert.False(TALDANEXFixedCamera.CanMove);
                // ModifyTransform moves the target by its translation across 0 to 0.5, so at 0.25
                // it has gone half of 2 on x.
                Assert.Equal(new Vector3(1f, 0f, 0f), target.transform.localPosition);
                // Two more frames reach 0.75. By then the collider was removed at 0.5, the camera
                // duration has left, the move has reached its full 2, and the time scale tick has
                // fired.
                Frames(2);
                Assert.Null(target.GetComponent<BoxCollider>());
                Assert.True(TALDANEXFixedCamera.CanMove);
                Assert.Equal(new Vector3(2f, 0f, 0f), target.transform.localPosition);
                Assert.Equal(0.5f, Time.timeScale);
            }
            finally
            {
                Console.SetOut(console);
                // Time.timeScale is engine-wide state that the tick changed, so it is reset for
                // later tests.
                Time.timeScale = 1f;
                Singleton<EventService>.GetInstance().RemoveEventHandler(listener);
            }
        }

        [Fact]
        public void ALoopPlaysItsEventsAgainAndAForcedStopRunsOnlyTheMarkedTracksStop()
        {
            // A loop of length 0.5 whose duration runs from 0 to 1, past the action's length. This
            // test drives ActionManager directly rather than ActionService.
            Action template = Template("Loop", 0.5f, new RecTick { time = 0.25f }, Duration(new RecDuration(), 0f, 1f));
            template.loop = true;
            Action action = ActionManager.Instance.PlayAction("Loop", true, false);
            Frames(3);
            // Frame 1 at 0.25 fires the tick, then the duration enters and processes. Frame 2 at
            // 0.5 ends the loop, and the duration leaves there even though its end is 1. Frame 3
            // starts the loop over, so tick, enter and process 0.25 come again.
            Assert.Equal(new[] { "tick", "enter", "process 0.25", "process 0.5", "leave", "tick", "enter", "process 0.25" }, s_calls);

            s_calls.Clear();
            // Forced stop of the looping action. The calls recorded next begin with tick, so this
            // stop added no leave.
            ActionManager.Instance.StopAction(action, true);
            action = ActionManager.Instance.PlayAction("Loop", true, false);
            Frames(1);
            // Marking only the duration's track makes the next forced stop call its leave; the
            // tick track stays unmarked.
            action.tracks[1].execOnForceStopped = true;
            ActionManager.Instance.StopAction(action, true);
            Assert.Equal(new[] { "tick", "enter", "process 0.25", "leave" }, s_calls);
            Assert.False(ActionManager.Instance.IsActionValid(action));
        }

        [Fact]
        public void CopiesComeBackFromThePoolAndTheObjectsAnActionHoldsStopItWhenDestroyedOrPlayedAgain()
        {
            Template("Held", 1f, Duration(new RecDuration(), 0f, 1f));
            GameObject first = new GameObject("first"), second = new GameObject("second");

            // Held is played on first, and one frame runs its duration's enter and process.
            Action played = _service.PlayAction("Held", false, false, first);
            Frames(1);
            // Playing Held again on first stops the action first holds, which records its leave.
            // The copy handed back is that same object, taken back from the pool. No frame runs
            // afterwards, so no new enter is recorded.
            Action again = ActionManager.Instance.PlayAction("Held", true, true, first);
            Assert.Same(played, again);
            Assert.Equal(new[] { "enter", "process 0.25", "leave" }, s_calls);

            // Both actions are played on second, the first through the associate call with its
            // true flag. Playing held afterwards leaves transparent valid.
            Action transparent = _service.PlayActionWithAssociate("Held", false, false, true, second);
            Action held = _service.PlayAction("Held", false, false, second);
            Frames(1);
            s_calls.Clear();
            // Destroying second stops only held, hence the single leave, while transparent stays
            // valid.
            ActionManager.Instance.DestroyObject(second);
            Assert.True(_service.IsActionValid(transparent));
            Assert.False(_service.IsActionValid(held));
            Assert.Equal(new[] { "leave" }, s_calls);
        }

        [Fact]
        public void ReplaceTexSwapsEveryMaterialOfTheMatchedTextureAndLeaveGivesEachItBack()
        {
            // The replacement texture is written as a resource. Its loaded name is the file name
            // Glow, which the assertion below uses to tell it from the original.
            ResourceFiles.WriteResource("Age/Glow.png", new Texture2D(2, 2).EncodeToPNG());
            // SrcText skin matches the texture named hero_skin by part of its name, and the swap
            // lasts from 0 to 0.5.
            Template("Tex", 1f, Duration(new ReplaceTexDuration { targetId = 0, SrcText = "skin", DestTextPath = "Age/Glow" }, 0f, 0.5f));
            Texture skin = new Texture2D(2, 2) { name = "hero_skin" };
            GameObject target = new GameObject("target");
            Renderer[] renderers = new Renderer[2];
            for (int i = 0; i < 2; i++)
            {
                GameObject part = new GameObject("part" + i);
                part.transform.SetParent(target.transform);
                renderers[i] = part.AddComponent<MeshRenderer>();
                // Each part gets its own material pointing at the shared skin texture, so the
                // event must swap and later restore two materials.
                renderers[i].sharedMaterial = new Material { mainTexture = skin };
            }

            _service.PlayAction("Tex", false, false, target);
            Frames(1);
            Assert.All(renderers, r => Assert.Equal("Glow", r.sharedMaterial.mainTexture.name));
            // At 0.75 the event has left, and each material has the very same skin texture back.
            Frames(2);
            Assert.All(renderers, r => Assert.Same(skin, r.sharedMaterial.mainTexture));
        }

        private class EffectCallback : IActionInstantiateLoadCallback
        {
            public readonly List<string> Loaded = new List<string>();
            public GameObject Effect;

            /// <summary>
            /// Records name and result for each load. Effect keeps the first object delivered, so
            /// the failing second load cannot overwrite it.
            /// </summary>
            public void OnLoadCompleted(string assetName, int result, GameObject obj)
            {
                Loaded.Add(assetName + " " + result);
                Effect = Effect ?? obj;
            }
        }

        [Fact]
        public void AnEffectLoadedAsynchronouslyIsMadeUnderItsHolderAndGoesWithItsAction()
        {
            // A prefab in the test resource format: an object named Fx carrying a ParticleSystem
            // component.
            ResourceFiles.WriteResource("Age/Fx.prefab", Encoding.UTF8.GetBytes("Fx\n  +ParticleSystem\n"));
            Template("WithFx", 0.5f);
            Action action = ActionManager.Instance.PlayAction("WithFx", true, false);
            EffectCallback callback = new EffectCallback();

            // The holder is returned at once at the given position, before the effect has loaded.
            // The second call asks for an effect that has no resource.
            GameObject holder = ActionManager.Instance.AsynInstantiateParticleSystem("Age/Fx", callback, action, new Vector3(1f, 2f, 3f), null);
            ActionManager.Instance.AsynInstantiateParticleSystem("Age/NoFx", callback, action, Vector3.zero, null);
            Assert.Equal(new Vector3(1f, 2f, 3f), holder.transform.position);
            // Loading finishes over several frames, so the engine runs until both callbacks
            // arrive, with 100 frames as the limit.
            for (int frame = 0; frame < 100 && callback.Loaded.Count < 2; frame++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.Equal(new[] { "Age/Fx 0", "Age/NoFx " + AssetLoadResult.ResourceFail }, callback.Loaded);
            Assert.Same(holder.transform, callback.Effect.transform.parent);
            Assert.NotNull(callback.Effect.GetComponent<ParticleSystem>());
            // Two quarter-second frames end the 0.5 second action, and the holder goes with it.
            // The check uses == because a destroyed engine object compares equal to null even
            // though the reference itself is not null.
            Frames(2);
            Assert.True(holder == null);
        }

        private static string Value(string type, byte[] bytes)
        {
            // A typed field value: the type name plus the value's raw bytes encoded as Base64.
            return "{\"type\": \"" + type + "\", \"value\": \"" + Convert.ToBase64String(bytes) + "\"}";
        }

        /// <summary>
        /// Packs x, y and z as three floats, 12 bytes in that order and in the machine's byte
        /// order, as a vector value.
        /// </summary>
        private static string Vector(float x, float y, float z)
        {
            List<byte> bytes = new List<byte>();
            bytes.AddRange(BitConverter.GetBytes(x));
            bytes.AddRange(BitConverter.GetBytes(y));
            bytes.AddRange(BitConverter.GetBytes(z));
            return Value(AGETypeString.TS_VECTOR3, bytes.ToArray());
        }

        /// <summary>An action file: length, the target slot, then per track its event type and one event's time, length and fields.</summary>
        private static void WriteAction(string name, float length, params string[] tracks)
        {
            ResourceFiles.WriteResource(name + ".asset", Encoding.UTF8.GetBytes("AGE.ActionScriptableAsset\n{\"length\": " + length
                + ", \"templateObjectList\": [{\"name\": \"target\", \"id\": 0}], \"trackList\": [" + string.Join(", ", tracks) + "]}\n"));
        }

        /// <summary>
        /// One track of the named event type, holding a single event with the given time, length
        /// and fields.
        /// </summary>
        private static string Track(string type, float time, float length, params string[] fields)
        {
            return "{\"enabled\": true, \"typeName\": \"" + type + "\", \"eventList\": [{\"time\": " + time + ", \"length\": " + length
                + ", \"property\": [" + string.Join(", ", fields) + "]}]}";
        }

        /// <summary>
        /// Pairs a field name with its typed value inside an event's property list.
        /// </summary>
        private static string Field(string name, string value)
        {
            return "{\"name\": \"" + name + "\", \"obj\": " + value + "}";
        }

        [Fact]
        public void AnActionFilePlaysAsOneBuiltInCodeAndAMissingOneIsNotPlayed()
        {
            // The file describes the same move and collider add as Code/Move below, so the two
            // targets must match frame by frame.
            WriteAction("Age/Move", 1f,
                Track("ModifyTransform", 0f, 0.5f, Field("targetId", Value(AGETypeString.TS_TEMPOBJECT, BitConverter.GetBytes(0))),
                    Field("translation", Vector(2f, 4f, 6f))),
                Track("ComponentAddRemove", 0.25f, 0f, Field("componentType", Value(AGETypeString.TS_STRING, Encoding.UTF8.GetBytes("BoxCollider"))),
                    Field("enabled", Value(AGETypeString.TS_BOOL, BitConverter.GetBytes(true))),
                    Field("targetId", Value(AGETypeString.TS_TEMPOBJECT, BitConverter.GetBytes(0)))));
            Template("Code/Move", 1f,
                Duration(new ModifyTransform { targetId = 0, translation = new Vector3(2f, 4f, 6f) }, 0f, 0.5f),
                new ComponentAddRemove { time = 0.25f, componentType = "BoxCollider", enabled = true, targetId = 0 });
            GameObject fromFile = new GameObject("file"), fromCode = new GameObject("code");

            Assert.NotNull(ActionManager.Instance.PlayAction("Age/Move", true, false, fromFile));
            Assert.NotNull(ActionManager.Instance.PlayAction("Code/Move", true, false, fromCode));
            // Compared at 0.25, 0.5 and 0.75: the collider appears at 0.25 on both, and the move
            // is complete at 0.5.
            for (int i = 0; i < 3; i++)
            {
                Frames(1);
                Assert.Equal(fromCode.transform.localPosition, fromFile.transform.localPosition);
                Assert.Equal(fromCode.GetComponent<BoxCollider>() != null, fromFile.GetComponent<BoxCollider>() != null);
            }
            Assert.Equal(new Vector3(2f, 4f, 6f), fromFile.transform.localPosition);
            Assert.Equal("target", ActionManager.Instance.GetActionTemplateObjects("Age/Move")[0].name);

            // A missing action file gives null from both ActionManager and ActionService and adds
            // nothing to actionSet, which holds only the two played actions.
            Assert.Null(ActionManager.Instance.PlayAction("Age/Missing", true, false, fromFile));
            Assert.Null(_service.PlayAction("Age/Missing", false, false));
            Assert.Equal(2, ActionManager.Instance.actionSet.Count);
        }

        [Fact]
        public void LuaPlaysAnActionThroughTheManagerAndItsLuaEventsCallLua()
        {
            LuaService lua = MonoSingleton<LuaService>.GetInstance();
            lua.InitFramework(true);
            try
            {
                // Each Lua event is a global class table whose New counts every call and returns
                // an object that looks up the class's methods. The two types are then registered
                // with the runtime by name.
                lua.LuaEnv.DoString(@"
                    calls, news = {}, 0
                    local function event(name)
                        local class = {}
                        function class:New(typeName, evt) news = news + 1 return setmetatable({ name = typeName }, { __index = class }) end
                        _G[name] = class
                        return class
                    end
                    local hit = event('LuaHit')
                    function hit:Process(action, track) table.insert(calls, self.name .. ' ' .. self.power) end
                    local glow = event('LuaGlow')
                    function glow:Enter(action, track) table.insert(calls, 'enter') end
                    function glow:Process(action, track, time) table.insert(calls, 'process ' .. time) end
                    function glow:Leave(action, track) table.insert(calls, 'leave') end
                    CS.AGE.AGELuaInteraction.AddLuaBaseEventType('LuaHit', false, false, false, 0)
                    CS.AGE.AGELuaInteraction.AddLuaBaseEventType('LuaGlow', true, false, true, 1)");
                // LuaHit fires once at 0.5 with power 7, and LuaGlow runs from 0.25 to 0.5.
                WriteAction("Age/Lua", 1f,
                    Track("LuaHit", 0.5f, 0f, Field("power", Value(AGETypeString.TS_INT, BitConverter.GetBytes(7)))),
                    Track("LuaGlow", 0.25f, 0.25f));

                // Played from Lua, so the action reaches the manager through its Lua binding.
                // Validity is checked right away, before any frame runs.
                object[] played = lua.LuaEnv.DoString(@"
                    local action = CS.AGE.ActionManager.Instance:PlayAction('Age/Lua', true, false)
                    return CS.AGE.ActionManager.Instance:IsActionValid(action)");
                Frames(4);

                Assert.Equal(true, played[0]);
                // Lua durations receive time counted from their own start: 0.0 at action time 0.25
                // and 0.25 at 0.5, where leave follows. The tick fires before the duration's
                // process in the same frame.
                Assert.Equal(new object[] { "enter", "process 0.0", "LuaHit 7", "process 0.25", "leave" },
                    lua.LuaEnv.DoString("return table.unpack(calls)"));
                // Four frames take the one second action to its end, so the manager holds no live
                // action.
                Assert.Empty(ActionManager.Instance.actionSet);
                // New once for each event made of a Lua track: loaded, AssetService's copy, the played copy.
                Assert.Equal(6L, lua.LuaEnv.DoString("return news")[0]);
            }
            finally
            {
                // The framework is shut down and the service destroyed even when an assertion
                // above fails.
                lua.InitFramework(false);
                MonoSingleton<LuaService>.DestroyInstance();
            }
        }

        [Fact]
        public void LuaReadsTheTemplateObjectsOfAnActionByIndex()
        {
            WriteAction("Age/Objects", 1f);
            try
            {
                // GetTemplateObjectsForLua returns a list, read by Count, and
                // GetActionTemplateObjects returns an array, read by Length. Both are indexed from
                // 0 in Lua, and the counts come back to C# as long.
                object[] r = MonoSingleton<LuaService>.GetInstance().LuaEnv.DoString(@"local manager = CS.AGE.ActionManager.Instance
                    local list, array = manager:GetTemplateObjectsForLua('Age/Objects', nil), manager:GetActionTemplateObjects('Age/Objects')
                    return list.Count, list[0].name, array.Length, array[0].name");
                Assert.Equal(new object[] { 1L, "target", 1L, "target" }, r);
            }
            finally
            {
                MonoSingleton<LuaService>.DestroyInstance();
            }
        }
    }
}
