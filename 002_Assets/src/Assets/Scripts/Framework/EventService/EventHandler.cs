using System;
using System.Reflection;
using Assets.Scripts.Logic.Declare;

namespace Assets.Scripts.Framework.EventService
{
    /// <summary>
    /// One registration of EventService: an event id, the listening object and its method, found
    /// by name. The method takes one argument, EventArg or one of the EventDeclare structs, and may
    /// be private or declared in a base class. Destroy only clears the entry; EventService drops
    /// cleared entries after its next dispatch.
    /// </summary>
    public struct EventHandler
    {
        private EventId _id;
        private object _instance;
        private MethodInfo _method;

        public bool Valid
        {
            get { return _instance != null && _method != null; }
        }

        public bool Create(EventId id, object instance, string methodName)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type type = instance.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo[] methods = type.GetMethods(flags);
                for (int i = 0; i < methods.Length; i++)
                {
                    if (methods[i].Name != methodName)
                    {
                        continue;
                    }
                    ParameterInfo[] parameters = methods[i].GetParameters();
                    if (parameters.Length == 1 && typeof(EventArg).IsAssignableFrom(parameters[0].ParameterType))
                    {
                        _id = id;
                        _instance = instance;
                        _method = methods[i];
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsEqual(EventId id)
        {
            return _id == id;
        }

        public bool IsEqual(object instance)
        {
            return ReferenceEquals(_instance, instance);
        }

        public bool IsEqual(EventId id, object instance)
        {
            return _id == id && ReferenceEquals(_instance, instance);
        }

        public void Invoke(ref EventArg arg)
        {
            object[] args = { arg };
            _method.Invoke(_instance, args);
            arg = (EventArg)args[0];
        }

        public void Destroy()
        {
            _instance = null;
            _method = null;
        }
    }
}
