/*
 * Runs callbacks on background threads, at most 10 at once; extra requests wait in _data in
 * arrival order. Update must be called regularly: it rethrows on the caller's thread one exception
 * captured by a worker, drops finished runners and starts queued requests as slots free up. Start
 * returns an id that Stop uses to drop a queued request or detach a running one. Only _exception
 * is locked, so _data and _threadRun are used without locks by whoever calls Start, Stop, StopAll
 * and Update.
 */
using System;
using System.Threading;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.ThreadService
{
    public class ThreadPool
    {
        /// <summary>
        /// Counts entries in _threadRun, so a finished thread keeps its slot until Update removes
        /// it.
        /// </summary>
        const int _maxThreadCount = 10;

        /// <summary>
        /// Ids start at 1, so 0 can mean a rejected Start and also a finished ThreadRun.
        /// </summary>
        int _nextID = 1;
        readonly CMList<Data> _data = new CMList<Data>();
        readonly CMList<ThreadRun> _threadRun = new CMList<ThreadRun>();
        /// <summary>
        /// Static, so it is shared by every pool; any pool's Update may rethrow an exception raised
        /// by another pool's worker.
        /// </summary>
        readonly static CMList<Exception> _exception = new CMList<Exception>();

        public int Start(Action<ThreadService, object> callback, ThreadService ts, object argument)
        {
            if (callback == null || ts == null)
            {
                Log.LogE("ThreadPool.Start : invalid parameter");
                return 0;
            }

            Data data;

            data.ID = _nextID++;
            data.Callback = callback;
            data.Ts = ts;
            data.Argument = argument;

            // When all slots are busy, the request is queued and its id is still returned.
            if (!Start(ref data))
                _data.Add(data);

            return data.ID;
        }

        /// <summary>
        /// Stopping a running entry only waits, when asked, for up to 5 seconds; it does not
        /// interrupt the callback.
        /// </summary>
        public void Stop(int id, bool wait)
        {
            for (int i = 0; i < _data.Count; i++)
            {
                Data data = _data[i];

                if (data.ID != id)
                    continue;

                _data.RemoveAt(i);
                return;
            }

            for (int i = 0; i < _threadRun.Count; i++)
            {
                if (_threadRun[i].ID != id)
                    continue;

                ThreadRun tr = _threadRun[i];

                _threadRun.RemoveAt(i);
                tr.Stop(wait);
                return;
            }
        }

        /// <summary>
        /// With wait, joins each thread in turn, which can block up to 5 seconds per thread.
        /// </summary>
        public void StopAll(bool wait)
        {
            for (int i = 0; i < _threadRun.Count; i++)
                _threadRun[i].Stop(wait);

            _data.Clear();
            _threadRun.Clear();
        }

        public void Update()
        {
            if (_exception.Count > 0)
            {
                Exception e;

                // The count above is read without the lock; the lock covers only taking the entry.
                lock (_exception)
                {
                    e = _exception[0];
                    _exception.RemoveAt(0);
                }

                string str = e.ToString();

                ApolloReportor.AddCrashMessage(str);

                if (e is XLua.LuaException)
                {
                    Singleton<Framework.EventService.EventService>.GetInstance().SendEvent(Logic.Declare.EventId.OnLuaException
                        , new Logic.Declare.EventDeclare.LuaExceptionArg { exceptionStr = str }, true);
                }

                // The rest of Update is skipped on this call, so queued requests start only on a
                // call that has no pending exception.
                throw e;
            }

            for (int i = _threadRun.Count - 1; i >= 0; i--)
            {
                // Run resets its data when done, so an ID of 0 marks a finished runner; looping in
                // reverse keeps RemoveAt from skipping entries.
                if (_threadRun[i].ID == 0)
                    _threadRun.RemoveAt(i);
            }

            while (_data.Count > 0)
            {
                Data data = _data[0];

                // Oldest request first; draining stops at the first refusal.
                if (!Start(ref data))
                    break;

                _data.RemoveAt(0);
            }
        }

        bool Start(ref Data data)
        {
            if (_threadRun.Count >= _maxThreadCount)
                return false;

            ThreadRun tr = new ThreadRun();

            // Added before the thread starts, so the cap counts it at once.
            _threadRun.Add(tr);
            tr.Start(ref data);

            return true;
        }

        struct Data
        {
            public int ID;
            public Action<ThreadService, object> Callback;
            public ThreadService Ts;
            public object Argument;
        }

        class ThreadRun
        {
            Thread _thread;
            Data _data;

            public int ID { get { return _data.ID; } }

            public void Start(ref Data data)
            {
                if (data.Callback == null)
                {
                    Log.LogE("ThreadRun.Start : invalid parameter");
                    return;
                }

                // Data is a struct, so the runner keeps its own copy.
                _data = data;
                _thread = new Thread(Run);
                _thread.IsBackground = true;
                _thread.Start();
            }

            public void Stop(bool wait)
            {
                if (!wait )
                    return;

                // Copied to a local because Run sets _thread to null on the worker thread.
                var thread = _thread;

                if (thread == null)
                    return;

                thread.Join(5000);
            }

            void Run()
            {
                try
                {
                    _data.Callback(_data.Ts, _data.Argument);
                }
                catch (Exception e)
                {
                    lock (_exception)
                    {
                        // Queued so that Update rethrows it, instead of the error being lost on
                        // the background thread.
                        _exception.Add(e);
                    }
                }

                _thread = null;
                // Sets ID to 0, marking the runner finished for Update.
                _data = new Data();
            }
        }
    }
}
