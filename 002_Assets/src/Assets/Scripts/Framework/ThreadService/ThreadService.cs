using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.ScheduleService;

namespace Assets.Scripts.Framework.ThreadService
{
    /// <summary>
    /// Runs work on background threads through a ThreadPool and brings results back: each frame
    /// it first runs, on the main thread, the actions that threads passed to ExecuteOnMainThread,
    /// then lets the pool start queued work and rethrow an exception a thread ended with.
    /// </summary>
    public class ThreadService : Singleton<ThreadService>, IScheduleHandler
    {
        private ThreadPool _pool;
        private readonly CMList<Action> _mainThreadActions = new CMList<Action>();

        public override bool Initialize()
        {
            _pool = new ThreadPool();
            this.AddUpdate();
            return true;
        }

        public override void Uninitialize()
        {
            this.RemoveUpdate();
            _pool.StopAll(true);
            lock (_mainThreadActions)
            {
                _mainThreadActions.Clear();
            }
        }

        /// <summary>
        /// Returns the id to stop the work with, or 0 on failure. The callback gets this service
        /// and the argument.
        /// </summary>
        public int StartThread(Action<ThreadService, object> callback, object argument)
        {
            return _pool.Start(callback, this, argument);
        }

        public void StopThread(int id, bool wait)
        {
            _pool.Stop(id, wait);
        }

        /// <summary>
        /// May be called from any thread; the action runs on the main thread in the next frame.
        /// </summary>
        public void ExecuteOnMainThread(Action action)
        {
            if (action == null)
            {
                return;
            }
            lock (_mainThreadActions)
            {
                _mainThreadActions.Add(action);
            }
        }

        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            Action[] actions = null;
            lock (_mainThreadActions)
            {
                if (_mainThreadActions.Count > 0)
                {
                    actions = _mainThreadActions.ToArray();
                    _mainThreadActions.Clear();
                }
            }
            for (int i = 0; actions != null && i < actions.Length; i++)
            {
                actions[i]();
            }
            _pool.Update();
        }
    }
}
