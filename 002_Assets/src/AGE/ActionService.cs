using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.ScheduleService;
using UnityEngine;

namespace AGE
{
    /// <summary>
    /// The AGE runtime as a service: once initialized it starts the action manager and runs its actions each frame
    /// from the ScheduleService; it plays, stops and loads through the manager, keeps the actions it played
    /// (GetAllActions) and hands the runtime's asynchronous loads back to the manager.
    /// </summary>
    public class ActionService : Singleton<ActionService>, IScheduleHandler, IAssetLoadCallback
    {
        private readonly CMList<Action> m_actions = new CMList<Action>(16, 0);

        public bool isPrintLog
        {
            get { return ActionManager.Instance.isPrintLog; }
            set { ActionManager.Instance.isPrintLog = value; }
        }

        public override bool Initialize()
        {
            ActionManager.Instance.ForceStart();
            ActionManager.Instance.loadCallback = this;
            this.AddUpdate();
            return true;
        }

        public override void Uninitialize()
        {
            this.RemoveAllSchedule();
            ActionManager.Instance.ForceStop();
            ActionManager.Instance.loadCallback = null;
            m_actions.Clear();
        }

        public void OnScheduleHandle(ScheduleType _type, uint _id)
        {
            ActionManager.Instance.UpdateActions(Time.deltaTime);
            for (int i = m_actions.Count - 1; i >= 0; i--)
            {
                if (!ActionManager.Instance.IsActionValid(m_actions[i]))
                {
                    m_actions.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// An asynchronous load of the runtime completed (type: its AssetLoadResult): the manager keeps or makes what
        /// waited for it.
        /// </summary>
        public void OnLoadAssetCompleted(string name, int type, CResource resource)
        {
            ActionManager.Instance.OnLoadResourceCompleted(name, resource != null ? resource.Content : null, type);
        }

        public CMList<Action> GetAllActions()
        {
            return m_actions;
        }

        public bool IsActionValid(Action action)
        {
            return ActionManager.Instance.IsActionValid(action);
        }

        public bool IsActionResourceField(string action_name, string field)
        {
            return ActionManager.Instance.IsActionResourceField(action_name, field);
        }

        public bool IsPrefabResourceField(string prefab_name, string field)
        {
            return ActionManager.Instance.IsPrefabResourceField(prefab_name, field);
        }

        public Action PlayAction(string action_name, bool is_play_loop, bool is_as_child, params GameObject[] _associate_obj)
        {
            return PlayActionWithAssociate(action_name, is_play_loop, is_as_child, false, _associate_obj);
        }

        public Action PlayActionArr(string action_name, bool is_play_loop, bool is_as_child, GameObject[] _associate_obj)
        {
            return PlayActionWithAssociate(action_name, is_play_loop, is_as_child, false, _associate_obj);
        }

        /// <summary>
        /// Plays the named action on the objects, looping or not; as a child, the effects it makes go under its first
        /// object. A transparent action does not hold its objects: destroying one (ActionManager.DestroyObject) does
        /// not stop it. Null when the action can't be loaded.
        /// </summary>
        public Action PlayActionWithAssociate(string action_name, bool is_play_loop, bool is_as_child, bool is_transparent, params GameObject[] _associate_obj)
        {
            Action action = ActionManager.Instance.Play(action_name, true, false, _associate_obj, !is_transparent);
            if (action != null)
            {
                action.loop = is_play_loop;
                action.asChild = is_as_child;
                m_actions.Add(action);
            }
            return action;
        }

        /// <summary>
        /// Stops the action and drops it from the service's list; removing itself, it stops as forced (only the
        /// tracks marked for it run their stop).
        /// </summary>
        public void StopAction(Action _action, bool _is_removeSelf = false)
        {
            ActionManager.Instance.StopAction(_action, _is_removeSelf);
            m_actions.Remove(_action);
        }

        public void DestroyGameObject(Object objectToDestroy)
        {
            ActionManager.Instance.DestroyGameObject(objectToDestroy);
        }

        public Object InstantiateObject(Object _obj)
        {
            return ActionManager.Instance.InstantiateObject(_obj);
        }

        public Object InstantiateObject(Object _pfObj, Vector3 _position, Quaternion _rotation)
        {
            return ActionManager.Instance.InstantiateObject(_pfObj, _position, _rotation);
        }

        public GameObject GetNewGameObject()
        {
            return ActionManager.Instance.GetNewGameObject();
        }

        /// <summary>
        /// An effect of the action made when its prefab has loaded (see ActionManager): under _parent when isAsChild,
        /// at a position local to it when isLocalPosition, named, turned to _euler when given, and destroyed after
        /// limitSeconds when above 0.
        /// </summary>
        public GameObject AsynInstantiateParticleSystem(string _effectPrefabName, IActionInstantiateLoadCallback _unitAction, Action _actionOwner,
            Vector3 _position, Quaternion? _rotation, Transform _parent = null, bool isAsChild = true, bool isLocalPosition = true,
            int limitSeconds = -1, string name = null, Vector3? _euler = null)
        {
            GameObject go = ActionManager.Instance.AsynInstantiateParticleSystem(_effectPrefabName, _unitAction, _actionOwner, _position,
                _rotation, isAsChild ? _parent : null);
            return Arrange(go, _position, _parent, isAsChild, isLocalPosition, limitSeconds, name, _euler);
        }

        public GameObject InstantiateParticleSystem(string _effectPrefabName, Action _actionOwner, Vector3 _position, Quaternion? _rotation,
            Transform _parent = null, bool isAsChild = true, bool isLocalPosition = true, int limitSeconds = -1, string name = null, Vector3? _euler = null)
        {
            GameObject go = ActionManager.Instance.InstantiateParticleSystem(_effectPrefabName, _actionOwner, _position, _rotation,
                isAsChild ? _parent : null);
            return Arrange(go, _position, _parent, isAsChild, isLocalPosition, limitSeconds, name, _euler);
        }

        private static GameObject Arrange(GameObject go, Vector3 _position, Transform _parent, bool isAsChild, bool isLocalPosition,
            int limitSeconds, string name, Vector3? _euler)
        {
            if (go == null)
            {
                return null;
            }
            if (isAsChild && _parent != null && isLocalPosition)
            {
                go.transform.localPosition = _position;
            }
            if (_euler.HasValue)
            {
                go.transform.rotation = Quaternion.Euler(_euler.Value);
            }
            if (!string.IsNullOrEmpty(name))
            {
                go.name = name;
            }
            if (limitSeconds > 0)
            {
                Object.Destroy(go, limitSeconds);
            }
            return go;
        }

        public Texture LoadTexture(string resPath)
        {
            return ActionManager.Instance.LoadTexture(resPath);
        }

        public Material LoadMaterial(string resPath)
        {
            return ActionManager.Instance.LoadMaterial(resPath);
        }

        public GameObject LoadGameObject(string resPath)
        {
            return ActionManager.Instance.LoadGameObject(resPath);
        }

        public void PauseAllActions(Action _action)
        {
            ActionManager.Instance.PauseAllActions(_action);
        }

        public void PlayAllActions(Action _action)
        {
            ActionManager.Instance.PlayAllActions(_action);
        }

        public ListView<TemplateObject> GetTemplateObjectsForLua(string templateName, ListView<TemplateObject> templateObjects)
        {
            return ActionManager.Instance.GetTemplateObjectsForLua(templateName, templateObjects);
        }

        public bool GetTemplateObjects(string templateName, ref ListView<TemplateObject> templateObjects)
        {
            return ActionManager.Instance.GetTemplateObjects(templateName, ref templateObjects);
        }

        public bool GetEnableLog()
        {
            return ActionManager.Instance.GetEnableLog();
        }

        public void SetLiftType(int type)
        {
            ActionManager.Instance.SetLiftType(type);
        }

        public ActionCommonData GetActionCommonData(Action action)
        {
            return action != null ? ActionManager.Instance.GetActionCommonData(action.actionName) : null;
        }
    }
}
