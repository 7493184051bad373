/*
 * Boots the game once per test, then drives logic-layer hosts frame by frame with
 * PlayerLoop.RunFrame and checks where they end. Lua tables receive the messages the hosts send.
 * Several tests lay a unit-high box collider on layer 22 under the moving host, so final positions
 * come out at height 0.5, the box's top face.
 */
using System.Reflection;
using System.Threading;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic;
using Assets.Scripts.Logic.Declare;
using Assets.Scripts.Logic.EntityBehaviorHost;
using Assets.Scripts.Logic.ModuleService;
using Assets.Scripts.Logic.MoveSync;
using Assets.Scripts.Logic.SceneHost;
using Assets.Scripts.Logic.VersionUpdate;
using Game.Tests.Boot;
using UnityEngine;
using XLua;
using Xunit;

namespace Game.Tests.Logic
{
    /// <summary>The logic layer of a booted game, driven by the frames as the game's Lua modules drive it.</summary>
    public class LogicHostTests : BootWorld
    {
        /// <summary>
        /// Set in the first test and read by OnSceneRemoteMoveSync. That handler starts on this
        /// host each cached move whose Id matches the host's entity id.
        /// </summary>
        private MovementBehaviorHost _mover;

        /// <summary>
        /// Frames run until the boot flow logs that it has finished, so every test begins after
        /// boot is done.
        /// </summary>
        public LogicHostTests()
        {
            Start(false);
            RunFramesUntil("BootFlow - Run(): finished.");
        }

        // The scene's Lua listener starts each remote move on its entity's host.
        private void OnSceneRemoteMoveSync(EventArg arg)
        {
            // Moves for other entities in the list are skipped, and only the entries for _mover's
            // id are started.
            CMList<MoveToEventCache> moves = ((EventDeclare.SceneRemoteMoveSyncArg)arg).MoveToEventCacheList;
            for (int i = 0; i < moves.Count; i++)
            {
                if (moves[i].Id == _mover.EntityID)
                {
                    _mover.StartMove(moves[i].Evt);
                }
            }
        }

        [Fact]
        public void HostUpdatorDrivesTheHostsAndARemoteMoveReachesItsTarget()
        {
            LuaEnv lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
            // Sender builds a table whose four send methods all append 'name.message' to the
            // global Sent, so the test can later check which messages each host sent. MoveData is
            // a two-node path out from the origin, handed to the scene host as a move
            // notification.
            lua.DoString(@"
                Sent = {}
                local function Sender(name)
                    local record = function(self, msg) Sent[#Sent + 1] = name .. '.' .. msg end
                    return { SendMessageToRegister = record, NotifySlaveScript = record, SendMessageToRegisterUsrData = record, NotifySlaveScriptUsrData = record }
                end
                MoveSender, SyncSender, ViewSender, CameraSender = Sender('move'), Sender('sync'), Sender('view'), Sender('camera')
                MoveData = { Pos = { x = 0, y = 0, z = 0 }, PathLen = 2, MoveTime = 0, State = 1,
                    Path = { { SpeedRate = 100, Pos = { x = 200, y = 0, z = 0 } }, { SpeedRate = 100, Pos = { x = 200, y = 0, z = 100 } } } }");
            GameObject ground = new GameObject("Ground");
            ground.layer = 22;
            // A 100 by 1 by 100 box centred at the origin puts its top face at y 0.5, which is the
            // height the move ends at.
            ground.AddComponent<BoxCollider>().size = new Vector3(100, 1, 100);
            SceneRemoteHost scene = new SceneRemoteHost();
            scene.vInitialize();
            scene.InitConstValue(lua.DoString("return { [5] = 16, [6] = 100, [10] = 1000, [13] = 0, [14] = 0, [15] = 0, [26] = 5, [27] = 10 }")[0] as LuaTable);
            // Entity id 7 is the id the move notification below names, and the id
            // OnSceneRemoteMoveSync matches on.
            _mover = new MovementBehaviorHost(lua.Global.Get<LuaTable>("MoveSender"), Vector3.zero, 7, false, 0);
            _mover.Initialize();
            new MovementSyncBehaviorHost(lua.Global.Get<LuaTable>("SyncSender")).Initialize();
            ViewBehaviorHost view = new ViewBehaviorHost(lua.Global.Get<LuaTable>("ViewSender"));
            view.Initialize();
            view.TweenRotation(Quaternion.identity, Quaternion.Euler(0, 90, 0), 9000, true);
            Transform cameraTf = new GameObject("Camera").transform;
            cameraTf.position = new Vector3(0, 10, -10);
            NormalCameraBehaviorHost camera = new NormalCameraBehaviorHost(lua.Global.Get<LuaTable>("CameraSender"), cameraTf, Vector3.zero, new Vector3(0, 10, -10),
                Vector3.zero, 10, Vector3.one, 90, 1, Vector3.zero, (int)NormalCameraType.Follow);
            camera.Initialize();
            camera.Enable = true;
            // Registers OnSceneRemoteMoveSync by method name for the scene's remote move event, so
            // a move the scene host caches gets started on _mover.
            Singleton<EventService>.GetInstance().AddEventHandler(EventId.SceneRemoteMoveSync, this, "OnSceneRemoteMoveSync");

            // The notification is only cached at first. On the next frame the event fires, the
            // handler starts the move and the cache is drained, so after one RunFrame the list is
            // empty and the mover is moving.
            scene.ProcessMoveNtf(7, 1, null, 3000, lua.Global.Get<LuaTable>("MoveData"));
            Assert.Single(scene.MoveToEventCacheList);
            PlayerLoop.RunFrame();
            Assert.Empty(scene.MoveToEventCacheList);
            Assert.True(_mover.IsMoving());
            // Giving the follow camera a moving target lets it leave its start position during the
            // frames below.
            camera.TargetPos = new Vector3(2, 0, 1);
            camera.TargetSpeed = 30;
            camera.IsTargetMoving = true;
            // Short sleeps let real time pass for the timed move. The cap of 300 frames ends the
            // loop if the move never finishes, and the asserts then fail.
            for (int i = 0; i < 300 && _mover.IsMoving(); i++)
            {
                Thread.Sleep(2);
                PlayerLoop.RunFrame();
            }

            Assert.False(_mover.IsMoving());
            // The last path node is (200, 0, 100), and the mover stops at its x and z divided by
            // 100, with the height taken from the ground's top.
            Assert.Equal(new Vector3(2, 0.5f, 1), _mover.GetPosition());
            // OrignRotation equals the tween's 90 degree target rather than its identity start.
            Assert.True(Quaternion.Euler(0, 90, 0) == view.OrignRotation);
            Assert.NotEqual(new Vector3(0, 10, -10), cameraTf.position);
            string sent = string.Join(",", lua.DoString("return table.concat(Sent, ',')"));
            foreach (string message in new[] { "move.MoveStateBegin", "move.MoveStateEnd", "sync.UpdateMovementPkg", "view.RotChange" })
            {
                Assert.Contains(message, sent);
            }
            // Once the scene host is uninitialized, HostUpdator holds no movement hosts.
            scene.vUnInitialize();
            Assert.Empty(Singleton<HostUpdator>.GetInstance()._movementhosts);

            // The logic layer's modules: created with ModuleService, destroyed with it.
            FieldInfo modules = typeof(ModuleService).GetField("_modules", BindingFlags.Instance | BindingFlags.NonPublic);
            // ModuleService's private _modules list is read by reflection. Its first entry is the
            // version update module, and destroying the singleton leaves the field null on the old
            // instance.
            ModuleService service = Singleton<ModuleService>.GetInstance();
            Assert.IsType<VersionUpdateLuaModule>(((CMList<ModuleBase>)modules.GetValue(service))[0]);
            Singleton<ModuleService>.DestroyInstance();
            Assert.Null(modules.GetValue(service));
            // Log comes from BootWorld, and no exception text may appear in it across the whole
            // test.
            Assert.DoesNotContain("Exception", Log);
        }

        [Fact]
        public void AScriptMoveAtAFractionalSpeedFactorEndsInTime()
        {
            LuaEnv lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
            GameObject ground = new GameObject("Ground");
            ground.layer = 22;
            ground.AddComponent<BoxCollider>().size = new Vector3(100, 1, 100);
            // The sender table's functions do nothing, so messages from this mover are dropped.
            // Entity id 8 keeps it apart from other hosts.
            MovementBehaviorHost mover = new MovementBehaviorHost(lua.DoString("local f = function() end return { SendMessageToRegister = f, SendMessageToRegisterUsrData = f }")[0] as LuaTable, Vector3.zero, 8, false, 0);
            mover.Initialize();
            // At half of 40 units a second the 2 units take a tenth of a second.
            lua.Global.Set("StartTime", Singleton<MoveSyncTime>.GetInstance().GetServerMilliSecond());
            mover.StartMoveByLuaTable(lua.DoString(@"return { PathNode = { CS.UnityEngine.Vector3(0, 0, 0), CS.UnityEngine.Vector3(2, 0, 0) },
                PathNodeLength = 2, SpeedFactor = 0.5, Speed = 40, Time = StartTime }")[0] as LuaTable);
            for (int i = 0; i < 300 && mover.IsMoving(); i++)
            {
                Thread.Sleep(2);
                PlayerLoop.RunFrame();
            }

            Assert.False(mover.IsMoving());
            // Here the path nodes are world units: x ends at 2, and y sits on the ground's top at
            // 0.5.
            Assert.Equal(new Vector3(2, 0.5f, 0), mover.GetPosition());
            mover.UnInitialize();
        }

        [Fact]
        public void TheCameraStopsAtTerrainInFrontOfItsDistanceAndIgnoresTerrainBeyond()
        {
            LuaEnv lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
            Transform cameraTf = new GameObject("Camera").transform;
            cameraTf.position = new Vector3(0, 10, -10);
            NormalCameraBehaviorHost camera = new NormalCameraBehaviorHost(lua.DoString("return {}")[0] as LuaTable, cameraTf, Vector3.zero, Vector3.zero,
                Vector3.zero, 10, Vector3.one, 90, 1, Vector3.zero, (int)NormalCameraType.Follow);
            GameObject terrain = new GameObject("Terrain");
            terrain.layer = 22;
            terrain.AddComponent<BoxCollider>().size = new Vector3(4, 0.2f, 4);

            // The ray from the origin toward the camera at (0, 10, -10) meets the box's bottom
            // face, y 4.9, at z -4.9. That hit point is where the camera stops.
            terrain.transform.position = new Vector3(0, 5, -5);
            Assert.True(new Vector3(0, 4.9f, -4.9f) == camera.GetTargetPosInFollowCameraType());
            // At (0, 20, -20) the box lies beyond the camera's distance, so the plain follow
            // position (0, 10, -10) comes back.
            terrain.transform.position = new Vector3(0, 20, -20);
            Assert.True(new Vector3(0, 10, -10) == camera.GetTargetPosInFollowCameraType());
        }

        [Fact]
        public void AnAutomaticMoveEndsAtItsDestinationAndAForcedStopComesWithTheNextUpdate()
        {
            LuaEnv lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
            // The sender keeps the Pos of the last message sent in the Lua global LastPos.
            lua.DoString("Sender = { SendMessageToRegisterUsrData = function(self, name, msg) LastPos = msg.Pos end }");
            GameObject ground = new GameObject("Ground");
            ground.layer = 22;
            ground.AddComponent<BoxCollider>().size = new Vector3(100, 1, 100);
            LocalControlBehaviorHost host = new LocalControlBehaviorHost(lua.Global.Get<LuaTable>("Sender"), 0, Vector3.zero);
            host.Initialize();
            host.CurSpeed = 100;
            Vector3 dest = new Vector3(2, 0, 3.5f);
            bool refused = false;
            // dest is passed by ref, and the later check compares the host's final position with
            // it.
            host.MoveToDest(ref dest, 0, false, ref refused);
            for (int i = 0; i < 300 && host.IsMoving; i++)
            {
                Thread.Sleep(2);
                PlayerLoop.RunFrame();
            }

            Assert.False(host.IsMoving || host.IsAutoMoveToDest);
            Assert.Equal(new Vector3(2, 0.5f, 3.5f), host._curPos);
            // The last position sent to Lua equals the host's final position.
            Assert.Equal(host._curPos, lua.DoString("return LastPos")[0]);

            Vector3 far = new Vector3(2, 0, 40);
            host.MoveToDest(ref far, 0, false, ref refused);
            // The stop is forced right after a far move begins. Three frames are enough for the
            // host to be neither moving nor auto-moving, with its position equal to dest from the
            // first move.
            host.ForceStopMove(true);
            for (int i = 0; i < 3; i++)
            {
                Thread.Sleep(2);
                PlayerLoop.RunFrame();
            }
            Assert.False(host.IsMoving || host.IsAutoMoveToDest);
            Assert.Equal(dest, host._curPos);
            host.UnInitialize();
        }
    }
}
