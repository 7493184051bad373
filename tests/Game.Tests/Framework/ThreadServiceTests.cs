/*
 * Checks ThreadService. Work runs on a worker thread, and actions posted with ExecuteOnMainThread
 * run only when a frame runs on the main thread. The second test fills ten threads that block on a
 * gate, so an eleventh waits until one finishes, and a twelfth stopped before it starts never
 * runs. A Lua exception thrown on a worker arrives as OnLuaException on the main thread. The
 * waiting loops run frames with short sleeps, up to 200 times, instead of a fixed delay.
 */
using System;
using System.Threading;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.ThreadService;
using Assets.Scripts.Logic.Declare;
using UnityEngine;
using Xunit;

namespace Game.Tests.Framework
{
    public class ThreadServiceTests
    {
        [Fact]
        public void WorkRunsOffTheMainThreadAndItsResultComesBackOnTheNextFrame()
        {
            ThreadService service = Singleton<ThreadService>.GetInstance();
            // worker starts equal to main, so the NotEqual check would fail if the work never ran.
            int main = Environment.CurrentManagedThreadId, worker = main, back = 0;
            string result = null;
            ManualResetEventSlim posted = new ManualResetEventSlim();
            service.StartThread((ts, arg) =>
            {
                worker = Environment.CurrentManagedThreadId;
                ts.ExecuteOnMainThread(() => { back = Environment.CurrentManagedThreadId; result = arg + "!"; });
                posted.Set();
            }, "done");

            // posted is set after the action is queued. A null result at this point shows the
            // action waits for a frame.
            Assert.True(posted.Wait(5000));
            Assert.Null(result);
            PlayerLoop.RunFrame();
            Assert.NotEqual(main, worker);
            Assert.Equal(main, back);
            Assert.Equal("done!", result);
        }

        private class Listener
        {
            public string Error;

            private void OnLuaException(EventDeclare.LuaExceptionArg arg)
            {
                Error = arg.exceptionStr;
            }
        }

        [Fact]
        public void WorkPastTenThreadsWaitsItsTurnOrIsDroppedWhenStoppedAndAThreadsLuaErrorIsSentOnTheMainThread()
        {
            ThreadService service = Singleton<ThreadService>.GetInstance();
            ManualResetEventSlim gate = new ManualResetEventSlim();
            ManualResetEventSlim eleventh = new ManualResetEventSlim();
            for (int i = 0; i < 10; i++)
            {
                // Each of these blocks on the gate for up to 5 seconds, keeping all ten threads
                // busy.
                service.StartThread((ts, arg) => gate.Wait(5000), null);
            }
            service.StartThread((ts, arg) => eleventh.Set(), null);
            bool twelfth = false;
            // Stopped with false right after starting; it is expected never to run.
            service.StopThread(service.StartThread((ts, arg) => twelfth = true, null), false);
            PlayerLoop.RunFrame();
            // After a frame and 100 ms the eleventh has still not run, because all ten threads are
            // busy.
            Assert.False(eleventh.Wait(100));
            gate.Set();
            for (int frame = 0; frame < 200 && !eleventh.IsSet; frame++)
            {
                Thread.Sleep(10);
                PlayerLoop.RunFrame();
            }
            Assert.True(eleventh.Wait(5000));
            PlayerLoop.RunFrame();
            Assert.False(twelfth);

            Listener listener = new Listener();
            Singleton<EventService>.GetInstance().AddEventHandler(EventId.OnLuaException, listener, "OnLuaException");
            ManualResetEventSlim thrown = new ManualResetEventSlim();
            // thrown is set before the throw, so the wait ends even though the delegate fails.
            service.StartThread((ts, arg) => { thrown.Set(); throw new XLua.LuaException("bad script"); }, null);
            Assert.True(thrown.Wait(5000));
            for (int frame = 0; frame < 200 && listener.Error == null; frame++)
            {
                Thread.Sleep(10);
                PlayerLoop.RunFrame();
            }
            Singleton<EventService>.GetInstance().RemoveEventHandler(listener);
            Assert.Contains("bad script", listener.Error);
        }
    }
}
