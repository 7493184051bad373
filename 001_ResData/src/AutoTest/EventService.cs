/*
 * Static event bus that maps each EventEnum to an ordered list of MyAction listeners. Every method
 * except Initialize reads the map, so Initialize must run first, and nothing may be added, removed
 * or dispatched after Uninitialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AutoTest
{
    public class EventService
    {
        static Dictionary<EventEnum, List<MyAction>> eventMap;

        public static void Initialize()
        {
            eventMap = new Dictionary<EventEnum, List<MyAction>>();
        }

        public static void Uninitialize()
        {
            eventMap.Clear();
            eventMap = null;
        }

        public static void addEventListener(EventEnum type, MyAction func)
        {
            if (!eventMap.ContainsKey(type))
            {
                eventMap[type] = new List<MyAction>();
            }

            var list = eventMap[type];
            // An equal delegate registered twice is logged and ignored, so a listener runs once
            // per dispatch.
            if (list.Contains(func))
            {
                LogTool.Log("同一个类里重复添加事件监听:" + type);
                return;
            }

            list.Add(func);
        }

        public static void removeEventListener(EventEnum type, MyAction func)
        {
            if (!eventMap.ContainsKey(type))
            {
                return;
            }

            var list = eventMap[type];
            if (list.Contains(func))
            {
                list.Remove(func);
            }

            // Removing the last listener drops the key, so a dispatch of that type finds nothing.
            if (list.Count == 0)
            {
                eventMap.Remove(type);
            }
        }

        //只有调用者自己dispatch事件
        public static void dispatchEvent(EventEnum type, EventArg arg = null)
        {
            if (eventMap.ContainsKey(type))
            {
                var list = eventMap[type];
                // Listeners run in registration order, read from the list by index.
                for (int i = 0; i < list.Count; i++)
                {
                    //方法调用
                    list[i](arg);
                }
            }
        }
    }
}
