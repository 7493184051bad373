/*
 * Checks EventService dispatch to handlers registered by object and method name. An event reaches
 * the named private method with its argument, and an event with no handler is ignored. Removal by
 * id or by object stops delivery, and a handler removed mid-dispatch is skipped. The listener can
 * remove another listener while handling, to exercise removal during a send.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using Xunit;

namespace Game.Tests.Framework
{
    public class EventServiceTests
    {
        private class Listener
        {
            public readonly List<string> Calls = new List<string>();
            public Listener Other;

            private void OnLuaException(EventDeclare.LuaExceptionArg arg)
            {
                Calls.Add(arg.exceptionStr);
                if (Other != null)
                {
                    // This runs while the service is dispatching OnLuaException, and it removes a
                    // listener that has not yet been called.
                    Singleton<EventService>.GetInstance().RemoveEventHandler(Other);
                }
            }
        }

        [Fact]
        public void SentEventsCallTheNamedMethodWithTheArgUntilRemoved()
        {
            EventService service = Singleton<EventService>.GetInstance();
            Listener listener = new Listener();
            service.AddEventHandler(EventId.OnLuaException, listener, "OnLuaException");

            service.SendEvent(EventId.OnLuaException, new EventDeclare.LuaExceptionArg { exceptionStr = "boom" });
            // No handler is registered for this id; the send is expected to do nothing.
            service.SendEvent(EventId.OnApplicationQuit);
            service.RemoveEventHandler(EventId.OnLuaException, listener);
            service.SendEvent(EventId.OnLuaException, new EventDeclare.LuaExceptionArg { exceptionStr = "late" });

            Assert.Equal(new[] { "boom" }, listener.Calls);
        }

        [Fact]
        public void AHandlerRemovedDuringDispatchIsSkippedAndAMissingMethodIsNotAdded()
        {
            EventService service = Singleton<EventService>.GetInstance();
            Listener first = new Listener(), second = new Listener();
            first.Other = second;
            service.AddEventHandler(EventId.OnLuaException, first, "OnLuaException");
            service.AddEventHandler(EventId.OnLuaException, second, "OnLuaException");
            // The method does not exist, so the registration is expected not to be added, and
            // OnApplicationQuit below reaches no one.
            service.AddEventHandler(EventId.OnApplicationQuit, first, "NoSuchMethod");

            service.SendEvent(EventId.OnLuaException, new EventDeclare.LuaExceptionArg { exceptionStr = "one" });
            service.SendEvent(EventId.OnApplicationQuit);
            // Removes every registration of first, so "two" reaches nobody.
            service.RemoveEventHandler(first);
            service.SendEvent(EventId.OnLuaException, new EventDeclare.LuaExceptionArg { exceptionStr = "two" });

            Assert.Equal(new[] { "one" }, first.Calls);
            Assert.Empty(second.Calls);
        }
    }
}
