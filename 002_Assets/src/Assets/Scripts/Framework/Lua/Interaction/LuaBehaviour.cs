/*
 * Forwards Unity MonoBehaviour lifecycle callbacks to Lua-side objects. Initialize fetches two
 * functions from the Lua global BehaviourService table and stores them as delegates. When a
 * LuaBehaviour component wakes with no id, it asks Create for an object id and a bitmask of the
 * callbacks the Lua side wants. Each later lifecycle callback forwards its bit through Invoke only
 * if that bit is set in the mask; OnDestroy is always forwarded. The static AddComponent and
 * RemoveComponent helpers attach and detach these components from C#.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;
using Assets.Plugins.Common;
using XLua;

namespace Assets.Scripts.Framework.Lua.Interaction
{
    public class LuaBehaviourBridge : SimpleSingleton<LuaBehaviourBridge>
    {

        /// <summary>
        /// The Lua side returns an id for the new object and, through flag, the bitmask of
        /// callbacks it wants.
        /// </summary>
        public delegate int OnBehaviourCreate(string classname, GameObject go, out int flag);

        public delegate void OnBehaviourInvoke(int id, int flag);

        private OnBehaviourCreate _onCreate;

        private OnBehaviourInvoke _onInvoke;

        /// <summary>
        /// Must run before any LuaBehaviour wakes; otherwise Create logs an error and returns 0.
        /// </summary>
        public void Initialize(LuaEnv lua)
        {
            _onCreate = lua.Global.GetInPath<OnBehaviourCreate>("BehaviourService.Create");
            _onInvoke = lua.Global.GetInPath<OnBehaviourInvoke>("BehaviourService.Invoke");
        }

        public void Uninitialize()
        {
            _onCreate = null;
            _onInvoke = null;
        }

        /// <summary>
        /// Unity runs Awake inside go.AddComponent on an active object. At that point ID is 0 and
        /// LuaClass is empty, so Awake makes no Create call, and the id and flag passed here are
        /// assigned afterward instead.
        /// </summary>
        public static bool AddComponent(GameObject go, string classname, int id, int flag)
        {
            if (!SimpleSingleton<LuaBehaviourBridge>.IsValidate())
            {
                Log.LogE("Using lua behaviour before lua initialize.");
                return false;
            }
            if (go == null)
            {
                Log.LogE("Adding lua behaviour on to a null gameobject.");
                return false;
            }
            LuaBehaviour lb = go.AddComponent<LuaBehaviour>();
            if (lb == null)
            {
                Log.LogE("Add lua behaviour component failed for {0}.", classname);
                return false;
            }
            lb.LuaClass = classname;
            lb.ID = id;
            lb.Flag = flag;
            return true;
        }

        public static void RemoveComponent(GameObject go, string classname)
        {
            if (!SimpleSingleton<LuaBehaviourBridge>.IsValidate())
            {
                Log.LogE("Using lua behaviour before lua initialize.");
                return;
            }
            if (go == null)
            {
                Log.LogE("Removing lua behaviour on to a null gameobject.");
                return;
            }
            if (string.IsNullOrEmpty(classname))
            {
                Log.LogE("Removing lua behaviour with a empty classname.");
                return;
            }
            LuaBehaviour[] list = go.GetComponents<LuaBehaviour>();
            if (list != null)
            {
                for (int i = 0; i < list.Length; i++)
                {
                    // Matching ignores case, and only the first match is destroyed. Object.Destroy
                    // takes effect at the end of the frame.
                    if (classname.Equals(list[i].LuaClass, StringComparison.OrdinalIgnoreCase))
                    {
                        Object.Destroy(list[i]);
                        break;
                    }
                }
            }
        }

        public int Create(string classname, GameObject go, out int flag)
        {
            flag = 0;
            if (_onCreate == null)
            {
                Log.LogE("Try creating lua monobehaviour object but lua has not been initialized.");
                return 0;
            }
            return _onCreate(classname, go, out flag);
        }

        /// <summary>
        /// Returns silently when uninitialized, unlike Create, which logs an error.
        /// </summary>
        public void Invoke(int id, int flag)
        {
            if (_onInvoke == null)
            {
                return;
            }
            _onInvoke(id, flag);
        }
    }

    public class LuaBehaviour : MonoBehaviour
    {

        /// <summary>
        /// LuaClass is serialized so scene and prefab instances keep their class. Flag and ID are
        /// NonSerialized, so they start at 0 on load.
        /// </summary>
        public string LuaClass;

        [NonSerialized]
        public int Flag;

        [NonSerialized]
        public int ID;

        private void Awake()
        {
            // An ID of 0 means the component is not yet bound. Create fills both ID and Flag.
            if (ID == 0 && !string.IsNullOrEmpty(LuaClass))
            {
                ID = SimpleSingleton<LuaBehaviourBridge>.GetInstance().Create(LuaClass, gameObject, out Flag);
            }
        }

        void OnEnable()
        {
            Invoke(FLAG.OnEnable);
        }

        void Start()
        {
            Invoke(FLAG.Start);
        }

        void Update()
        {
            Invoke(FLAG.Update);
        }

        void OnGUI()
        {
            Invoke(FLAG.OnGUI);
        }

        void LateUpdate()
        {
            Invoke(FLAG.LateUpdate);
        }

        void OnDisable()
        {
            Invoke(FLAG.OnDisable);
        }

        void OnDestroy()
        {
            Invoke(FLAG.OnDestroy);
        }

        /// <summary>
        /// Each value is a single bit, so they can be combined into Flag.
        /// </summary>
        enum FLAG
        {
            None = 0,
            Awake = 1,
            OnEnable = 2,
            Start = 4,
            Update = 8,
            LateUpdate = 16,
            OnDisable = 32,
            OnDestroy = 64,
            OnGUI = 128,
        }

        private void Invoke(FLAG flag)
        {
            // Example: a Flag of 10 (8 | 2) forwards only Update and OnEnable, while OnDestroy is
            // sent even when Flag is 0.
            if ((Flag & (int)flag) > 0 || flag == FLAG.OnDestroy)
            {
                LuaBehaviourBridge.GetInstance().Invoke(ID, (int)flag);
            }
        }

    }
}
