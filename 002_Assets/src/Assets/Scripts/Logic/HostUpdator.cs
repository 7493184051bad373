/*
 * Keeps one list of behavior hosts per kind and, once Initialize registers it with the scheduler,
 * updates all of them on each Updator tick in a fixed order. Other code adds and removes hosts
 * through the paired Add and Remove methods. A tick runs the scene host's vUpdate, then the
 * movement, drop item, monster born, view, local control, camera, follow and movement sync hosts,
 * and ends with the scene host's vLateUpdate. Movement and follow hosts are given the shared
 * LuaMessageTransfer, which is flushed right after each of those two passes.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Logic.EntityBehaviorHost;
using UnityEngine;
using Assets.Scripts.Logic.MoveSync;
using Assets.Scripts.Logic.EntityComponentMsg;
using Assets.Scripts.Logic.EntityBehavior;
using Assets.Scripts.Framework.ScheduleService;

namespace Assets.Scripts.Logic
{
    /// <summary>
    /// Handles OnScheduleHandle calls from the schedule service once Initialize has registered it.
    /// </summary>
    public class HostUpdator : Singleton<HostUpdator>, IScheduleHandler
    {			
		public ListView<LocalControlBehaviorHost> _localControlhosts;
        public ListView<MovementBehaviorHost> _movementhosts;
		public ListView<NormalCameraBehaviorHost> _normalCamhosts;
        public ListView<ViewBehaviorHost> _viewhosts;
        public ListView<DropItemBehaviorHost> _dropItemhosts;
        public ListView<MonsterBornBehaviorHost> _monsterBornhosts;
        public ListView<LocalControlFollowBehaviorHost> _followhosts;
        public ListView<MovementSyncBehaviorHost> _movementSynchosts;

        public Assets.Scripts.Logic.SceneHost.SceneHostBase _sceneHost;

        /// <summary>
        /// Set to true by the constructor. While it is false a tick still advances MoveSyncTime but
        /// skips every host and the scene host.
        /// </summary>
        public bool _isActive;

        /// <summary>
        /// Created in Initialize and set to null in Uninitialize. The tick checks for null before
        /// flushing it, but the movement and follow hosts receive it as it is.
        /// </summary>
        public LuaMessageTransfer _luaMessageTransfer;

        /// <summary>
        /// The constructor only makes empty lists. Initialize clears them again, so hosts added
        /// before Initialize are dropped.
        /// </summary>
        public HostUpdator()
        {
            _localControlhosts = new ListView<LocalControlBehaviorHost>();
            _movementhosts = new ListView<MovementBehaviorHost>();
			_normalCamhosts = new ListView<NormalCameraBehaviorHost>();
            _viewhosts = new ListView<ViewBehaviorHost>();
            _dropItemhosts = new ListView<DropItemBehaviorHost>();
            _monsterBornhosts = new ListView<MonsterBornBehaviorHost>();
            _followhosts = new ListView<LocalControlFollowBehaviorHost>();
            _movementSynchosts = new ListView<MovementSyncBehaviorHost>();

            _isActive = true;
        }

        public void SetActive(bool active)
        {
            _isActive = active;
        }

        /// <summary>
        /// No duplicate check is done here or in the other Add methods.
        /// </summary>
        public void AddLocalControlBehaviorHost(LocalControlBehaviorHost host)
        {
            _localControlhosts.Add(host);
        }
        public void RemoveLocalControlBehaviorHost(LocalControlBehaviorHost host)
        {
            _localControlhosts.Remove(host);
        }

		public void AddMovementControlBehaviorHost(MovementBehaviorHost host)
		{
            _movementhosts.Add(host);
        }
        public void RemoveMovementControlBehaviorHost(MovementBehaviorHost host)
        {
            _movementhosts.Remove(host);
        }

        public void AddMovementSyncBehaviorHost(MovementSyncBehaviorHost host)
        {
            _movementSynchosts.Add(host);
        }
        public void RemoveMovementSyncBehaviorHost(MovementSyncBehaviorHost host)
        {
            _movementSynchosts.Remove(host);
        }

		public void AddNormalCamBehaviorHost(NormalCameraBehaviorHost host)
		{
            _normalCamhosts.Add(host);
        }
        public void RemoveNormalCamBehaviorHost(NormalCameraBehaviorHost host)
        {
            _normalCamhosts.Remove(host);
        }

        public void AddViewBehaviorHost(ViewBehaviorHost host)
        {
            _viewhosts.Add(host);
        }

        public void RemoveViewBehaviorHost(ViewBehaviorHost host)
        {
            _viewhosts.Remove(host);
        }

        public void AddDropItemBehaviorHost(DropItemBehaviorHost host)
        {
            _dropItemhosts.Add(host);
        }

        public void RemoveDropItemBehaviorHost(DropItemBehaviorHost host)
        {
            _dropItemhosts.Remove(host);
        }

        public void AddMonsterBornBehaviorHost(MonsterBornBehaviorHost host)
        {
            _monsterBornhosts.Add(host);
        }

        public void RemoveMonsterBornBehaviorHost(MonsterBornBehaviorHost host)
        {
            _monsterBornhosts.Remove(host);
        }

        public void AddLocalFollowBehaviorHost(LocalControlFollowBehaviorHost host)
        {
            _followhosts.Add(host);
        }

        public void RemoveLocalFollowBehaviorHost(LocalControlFollowBehaviorHost host)
        {
            _followhosts.Remove(host);
        }

		/// <summary>
		/// Only one scene host is held, and a new call replaces it. Passing null stops the vUpdate
		/// and vLateUpdate calls.
		/// </summary>
		public void SetSceneHost(Assets.Scripts.Logic.SceneHost.SceneHostBase sceneHost)
		{
            _sceneHost = sceneHost;
        }

        /// <summary>
        /// Cycles 0, 1, 2, one step per active tick. In a tick where it is 1, local control hosts
        /// at indices 1, 4, 7 get true and the rest get false, so each index gets true once every
        /// three ticks.
        /// </summary>
        public int _localControlhostsUpdateIndex = 0;

        /// <summary>
        /// Resets every list, the scene host and the rotation index, and creates a fresh transfer.
        /// Registering for updates comes last, so the first tick sees the reset state.
        /// </summary>
        public override bool Initialize()
        {
            _luaMessageTransfer = new LuaMessageTransfer();
            _localControlhosts.Clear();
            _movementhosts.Clear();
			_normalCamhosts.Clear();
            _viewhosts.Clear();
            _dropItemhosts.Clear();
            _monsterBornhosts.Clear();
            _followhosts.Clear();
            _movementSynchosts.Clear();
            _sceneHost = null;
            _localControlhostsUpdateIndex = 0;


            ExtIScheduleHandler.AddUpdate(this, true);


            return true;
        }

        public override void Uninitialize()
        {
            // Unlike Initialize, this does not reset _localControlhostsUpdateIndex.
            _luaMessageTransfer = null;

            ExtIScheduleHandler.RemoveUpdate(this);
            _sceneHost = null;
            _localControlhosts.Clear();
            _movementhosts.Clear();
			_normalCamhosts.Clear();
            _viewhosts.Clear();
            _dropItemhosts.Clear();
            _monsterBornhosts.Clear();
            _followhosts.Clear();
            _movementSynchosts.Clear();
        }

        /// <summary>
        /// Empties only the host lists. The scene host, the transfer, the scheduler registration
        /// and the rotation index are kept.
        /// </summary>
        public void ClearAllUpdateHoster()
        {
            _localControlhosts.Clear();
            _movementhosts.Clear();
			_normalCamhosts.Clear();
            _viewhosts.Clear();
            _dropItemhosts.Clear();
            _monsterBornhosts.Clear();
            _followhosts.Clear();
            _movementSynchosts.Clear();
        }
        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            // Other schedule types are ignored.
            if (type == ScheduleType.Updator)
            {
                // Runs before the active check, so move sync time keeps advancing while updates
                // are off.
                MoveSyncTime.GetInstance().UpdateDelta();

                if (!_isActive)
                {
                    return;
                }

                if (_sceneHost != null)
                {
                    _sceneHost.vUpdate();
                }
                // Read after the scene host's vUpdate. The same value goes to every host in this
                // tick.
                uint deltaTime = MoveSyncTime.GetInstance().GetDeltaTime();

                // Count is taken once. A movement host added during this pass waits until the next
                // tick. The later loops read Count on every step, so hosts appended during those
                // passes are updated in the same tick.
                int count = _movementhosts.Count;
                if ( count > 0 )
                {
                    for ( int i = 0; i < count; ++i ) 
                    {
                        MovementBehaviorHost host = _movementhosts[i];
                        // Null entries are skipped here and in every later loop.
                        if ( host != null ) 
                        {
                            host.Update( deltaTime, _luaMessageTransfer );
                        }
                    }
                }

                // The first flush sends messages from the movement pass to Lua before any other
                // kind of host updates.
                if (_luaMessageTransfer != null)
                {
                    _luaMessageTransfer.TransMessageToLua();
                }

                for (int i = 0; i < _dropItemhosts.Count; ++i)
                {
                    if (_dropItemhosts[i] != null)
                    {
                        _dropItemhosts[i].Update(deltaTime);
                    }
                }

                for (int i = 0; i < _monsterBornhosts.Count; ++i)
                {
                    if (_monsterBornhosts[i] != null)
                    {
                        _monsterBornhosts[i].Update(deltaTime);
                    }
                }

                for (int i = 0; i < _viewhosts.Count; ++i)
                {
                    if (_viewhosts[i] != null)
                    {
                        _viewhosts[i].Update(deltaTime);
                    }
                }

                for (int i = 0; i < _localControlhosts.Count; ++i)
                {
                    if (_localControlhosts[i] != null)
                    {
                        // Only the hosts in the current third get true. See
                        // _localControlhostsUpdateIndex.
                        if (i % 3 == _localControlhostsUpdateIndex)
                        {
                            _localControlhosts[i].Update(deltaTime, true);
                        }
                        else
                        {
                            _localControlhosts[i].Update(deltaTime, false);
                        }
                    }
                }
                
                // Advanced once per tick after the pass, for example 2 becomes (2+1)%3 = 0.
                _localControlhostsUpdateIndex = ( _localControlhostsUpdateIndex + 1 ) % 3;

                for ( int i = 0; i < _normalCamhosts.Count; ++i ) 
                {
                    if ( _normalCamhosts[i] != null )
                    {
                        _normalCamhosts[i].Update( deltaTime );
                    }
                }

                // Follow hosts update after the local control and camera hosts of the same tick.
                for (int i = 0; i < _followhosts.Count; ++i)
                {
                    if (_followhosts[i] != null)
                    {
                        _followhosts[i].Update(deltaTime, _luaMessageTransfer);
                    }
                }

                // The second flush carries the messages queued by the follow hosts.
                if (_luaMessageTransfer != null)
                {
                    _luaMessageTransfer.TransMessageToLua();
                }

                // Movement sync hosts run after both flushes.
                for (int i = 0; i < _movementSynchosts.Count; ++i)
                {
                    if (_movementSynchosts[i] != null)
                    {
                        _movementSynchosts[i].Update(deltaTime);
                    }
                }

                // The scene host's late update closes the tick, after all hosts.
                if (_sceneHost != null)
                {
                    _sceneHost.vLateUpdate();
                }

            }

        }
    }
}
