/*
 * Reads the normal camera target position and rotation from the Lua scene attribute table
 * "NormalCameraTargetPosAndQuad" and creates an empty GameObject with that pose. It stores that
 * object in the running action's gameObjects list at targetId, so other events on the action can
 * address it by that index. Process keeps the object and the action in fields, and ClearData
 * destroys the object, drops the action and unregisters this instance from the event service. A
 * missing Lua service or a missing key logs an error, and no object is then created. Each method
 * defers entirely to its static hotfix delegate when one is set.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using UnityEngine;
using base_action;
using XLua;

namespace AGE
{
    public class GetCutSceneControlCameraPos : TickEvent
    {
        /// <summary>
        /// A negative value means the object is still created but never placed in the action's
        /// list.
        /// </summary>
        [ObjectTemplate]
        public int targetId = -1;
        /// <summary>
        /// This event owns the object and destroys it in ClearData.
        /// </summary>
        private GameObject _go;
        Action _curAction;

        #region ------------Hotfix
        //ctor
        static DelegateBridge _c__Hotfix0_ctor;
        #region override --------------------------------------
        //SupportEditMode
        static DelegateBridge __Hotfix0_SupportEditMode;
        //Process
        static DelegateBridge __Hotfix0_Process;
        //CopyData
        static DelegateBridge __Hotfix0_CopyData;
        //ClearData
        static DelegateBridge __Hotfix0_ClearData;
        #endregion
        #endregion

        public GetCutSceneControlCameraPos()
        {
            #region Hotfix
            if (_c__Hotfix0_ctor != null)
                _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
            #endregion
        }

        /// <summary>
        /// 禁用编辑
        /// </summary>
        /// <returns></returns>
        public override bool SupportEditMode()
        {
            #region Hotfix
            if (__Hotfix0_SupportEditMode != null)
                return __Hotfix0_SupportEditMode.__Gen_Delegate_Imp107(this);
            #endregion
            return false;
        }
        public override void Process(Action _action, Track _track)
        {
            #region Hotfix
            if (__Hotfix0_Process != null)
            { __Hotfix0_Process.__Gen_Delegate_Imp121(this, _action, _track); return; }
            #endregion
            _curAction = _action;
            // The query needs both the singleton and its LuaFramework, so it checks both before
            // calling.
            if (MonoSingleton<LuaService>.IsValidate() && MonoSingleton<LuaService>.GetInstance().LuaFramework != null)
            {
                var vTable = MonoSingleton<LuaService>.GetInstance().LuaFramework.QuerySceneAttr("NormalCameraTargetPosAndQuad");
                // Both keys are checked before either is read, so a partial table logs which key
                // is missing and creates nothing.
                if (!vTable.ContainsKey("CamTargetPos"))
                {
                    AgeLogger.LogError("GetCutSceneControlCameraPos ContainsKey CamTargetPos Error");
                    return;
                }

                if (!vTable.ContainsKey("CamTargetQuad"))
                {
                    AgeLogger.LogError("GetCutSceneControlCameraPos ContainsKey CamTargetQuad Error");
                    return;
                }
                var pos = vTable.Get<Vector3>("CamTargetPos");
                var quad = vTable.Get<Quaternion>("CamTargetQuad");

                //UnityEngine transform
                _go = new GameObject();
                var goTrans = _go.transform;
                goTrans.position = new Vector3(pos.x, pos.y, pos.z);
                goTrans.rotation = quad;

                if (targetId >= 0)
                {
                    // Pads the list with nulls until the index exists. For example, with Count 2
                    // and targetId 4, three nulls are added at indices 2, 3 and 4, and index 4 is
                    // then assigned.
                    while (targetId >= _curAction.gameObjects.Count)
                    {
                        _curAction.gameObjects.Add(null);
                    }
                    // Whatever object already sat at this index is replaced in the list without
                    // being destroyed.
                    _curAction.gameObjects[targetId] = _go;
                }
            }
            else
            {
                AgeLogger.LogError("GetCutSceneControlCameraPos LuaFramework NULL");

            }
        }

        protected override void CopyData(BaseEvent src)
        {
            #region Hotfix
            if (__Hotfix0_CopyData != null)
            { __Hotfix0_CopyData.__Gen_Delegate_Imp92(this, src); return; }
            #endregion
            var evt = src as GetCutSceneControlCameraPos;
            targetId = evt.targetId;
        }

        protected override void ClearData()
        {
            #region Hotfix
            if (__Hotfix0_ClearData != null)
            { __Hotfix0_ClearData.__Gen_Delegate_Imp37(this); return; }
            #endregion
            targetId = -1;
            // The null check and reset make a second ClearData call leave the object alone.
            if (_go != null)
            {
                _go.ExtDestroy();
                _go = null;
            }
            _curAction = null;
            // Removes this instance from the event service's handlers as part of the reset.
            Singleton<Assets.Scripts.Framework.EventService.EventService>.GetInstance().RemoveEventHandler(this);
        }
    }
}
