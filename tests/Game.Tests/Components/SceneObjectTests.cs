/*
 * Tests scene object helpers: updators registered by id that apply Lua action tables, an updator's
 * fade by distance to a player, a state sender's awake and start events, and a scene prefab's
 * cached element list. Updators live in a static registry keyed by the id AddUpdator returns. The
 * first test clears that registry and destroys the Lua service at the end, so nothing carries
 * over. The listener records one line per event with the object's name.
 */
using System.Collections.Generic;
using System.Text;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic.Declare;
using Game.Tests.Resource;
using Game.Tests.Widgets;
using UnityEngine;
using XLua;
using Xunit;

namespace Game.Tests.Components
{
    public class SceneObjectTests : WidgetWorld
    {
        private class Listener
        {
            public readonly List<string> Calls = new List<string>();

            private void OnAwake(EventDeclare.SceneGoAwakeArg arg) { Calls.Add("awake " + arg.GO.name); }
            private void OnStart(EventDeclare.SceneGoAwakeArg arg) { Calls.Add("start " + arg.GO.name); }
        }

        [Fact]
        public void UpdatorsRunTheLuaActionTableUntilRemoved()
        {
            LuaEnv lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
            SceneGOUpdator door = new GameObject("Door").AddComponent<SceneGOUpdator>();
            SceneGOUpdator gate = new GameObject("Gate").AddComponent<SceneGOUpdator>();
            // The ids returned here are what the Lua actions use to address each updator.
            int doorId = SceneGOUpdator.AddUpdator(door);
            int gateId = SceneGOUpdator.AddUpdator(gate);
            RunFrames(1);
            // There are three actions. The door moves at once, the gate moves over frames, and ID
            // 999 matches no updator and is ignored.
            LuaTable actions = (LuaTable)lua.DoString(string.Format(@"return {{
                {{ ID = {0}, Type = 1, Value = {{ x = 1, y = 2, z = 3 }}, Immediately = true }},
                {{ ID = {1}, Type = 1, Value = {{ x = 4, y = 0, z = 0 }}, Immediately = false }},
                {{ ID = 999, Type = 1, Value = {{ x = 9, y = 9, z = 9 }}, Immediately = true }} }}", doorId, gateId))[0];

            SceneGOUpdator.ExcuteAction(actions);
            Assert.Equal(new Vector3(1f, 2f, 3f), door.transform.localPosition);
            Assert.Equal(Vector3.zero, gate.transform.localPosition);
            // The gate's move turns position updating on within 3 frames. After 5 more frames the
            // gate reaches (4,0,0) and updating is off again.
            RunFrames(3);
            Assert.True(gate.IsEnablePosUpdate);
            RunFrames(5);
            Assert.Equal(new Vector3(4f, 0f, 0f), gate.transform.localPosition);
            Assert.False(gate.IsEnablePosUpdate);

            // Once removed, the door no longer reacts to the same actions.
            SceneGOUpdator.RemoveUpdator(doorId);
            door.transform.localPosition = Vector3.zero;
            SceneGOUpdator.ExcuteAction(actions);
            Assert.Equal(Vector3.zero, door.transform.localPosition);
            // After ClearUpdate the gate is expected back at the origin, not at the (4,0,0) it
            // reached.
            gate.ClearUpdate();
            Assert.Equal(Vector3.zero, gate.transform.localPosition);
            SceneGOUpdator.ClearAllUpdators();
            MonoSingleton<LuaService>.DestroyInstance();
        }

        [Fact]
        public void AFadedOutUpdatorShowsAgainWhenItsFadeIsReenabledNearThePlayer()
        {
            SceneGOUpdator tree = new GameObject("Tree").AddComponent<SceneGOUpdator>();
            MeshRenderer renderer = tree.gameObject.AddComponent<MeshRenderer>();
            Transform player = new GameObject("Player").transform;
            // The player is 100 away, well outside the 10-unit fade distance, so 20 frames fade
            // the tree out before fading is disabled.
            player.position = new Vector3(100f, 0f, 0f);
            RunFrames(1);
            tree.EnableAlphaFadeInOut(player, 10f);
            RunFrames(20);
            tree.DisableAlphaFadeInOut();

            player.position = Vector3.zero;
            // Re-enabling the fade with the player at the tree makes the next frame set
            // _DissolveValue to 1 in the renderer's property block.
            tree.EnableAlphaFadeInOut(player, 10f);
            RunFrames(1);
            MaterialPropertyBlock block = new MaterialPropertyBlock();
            renderer.GetPropertyBlock(block);
            Assert.Equal(1f, block.GetFloat(Shader.PropertyToID("_DissolveValue")));
        }

        [Fact]
        public void StateSenderAnnouncesAwakeAndStart()
        {
            Listener listener = new Listener();
            EventService events = Singleton<EventService>.GetInstance();
            events.AddEventHandler(EventId.SceneGoAwake, listener, "OnAwake");
            events.AddEventHandler(EventId.SceneGoStart, listener, "OnStart");

            // The awake event fires inside AddComponent, before any frame runs; start arrives on
            // the first frame.
            new GameObject("Statue").AddComponent<SceneGOStateSender>();
            Assert.Equal(new[] { "awake Statue" }, listener.Calls);
            RunFrames(1);
            events.RemoveEventHandler(listener);
            Assert.Equal(new[] { "awake Statue", "start Statue" }, listener.Calls);
        }

        [Fact]
        public void ScenePrefabHandsOutTheElementsItWasLoadedWith()
        {
            Singleton<AssetService>.DestroyInstance();
            // The Elements list puts Door with BoxCollider at index 0 and Lamp with MeshRenderer
            // at index 1.
            ResourceFiles.WriteResource("Scene/Hall.prefab", Encoding.UTF8.GetBytes(
                "Hall\n  +ScenePrefab Elements=@Door:BoxCollider,@Lamp:MeshRenderer\n  Door\n    +BoxCollider\n  Lamp\n    +MeshRenderer\n"));

            BaseAsset hall = Singleton<AssetService>.GetInstance().LoadInstantiateAsset("Scene/Hall");
            ScenePrefab scene = hall.Go.GetComponent<ScenePrefab>();

            Assert.Same(hall.Tf.Find("Door").gameObject, scene.GetCacheGameObject(0));
            Assert.Same(hall.Tf.Find("Lamp"), scene.GetCacheTransform(1));
            Assert.Same(hall.Tf.Find("Lamp").GetComponent<MeshRenderer>(), scene.GetCacheComponent(1));
            // An index returns the listed component, and so does a matching type name. Index 2,
            // which is past the list, and a type name not listed both give null.
            Assert.Same(hall.Tf.Find("Door").GetComponent<BoxCollider>(), scene.GetCacheComponent(0, "BoxCollider"));
            Assert.Null(scene.GetCacheGameObject(2));
            Assert.Null(scene.GetCacheComponent(1, "Animation"));
        }
    }
}
