/*
 * Fetches a Transform from the Lua framework's "ScenePlayerViewTransform" scene attribute and puts
 * its GameObject into the running action's gameObjects slot targetId, optionally saving and then
 * resetting its transform. Process stores the action and the Transform; OnActionStop later
 * restores the saved position, rotation and scale when recoverAtStop is set. CopyData copies the
 * three configurable fields, and ClearData resets them and removes this object's handlers from
 * EventService.
 */
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.GameSystem;
using UnityEngine;

namespace AGE
{
    public class GetCutSceneControlPlayerTick : TickEvent
    {
        // 通过这个参数确定哪一个Action的argument用来接收player 
        [ObjectTemplate()]
        public int targetId = -1;
        // 是否在action结束的时候恢复位置
        public bool recoverAtStop;
        // 是否在执行此Tick的时候将Player的transform归零
        public bool resetTransform;
        /// <summary>
        /// Snapshot written in Process only when recoverAtStop is true, and read back in
        /// OnActionStop.
        /// </summary>
        private Vector3 recoverPos;
        private Vector3 recoverRot;
        private Vector3 recoverSca;
        /// <summary>
        /// Shared by Process and OnActionStop; if it stays null, OnActionStop restores nothing.
        /// </summary>
        private UnityEngine.Transform actorParent;
        private Action _curAction;


        public override bool SupportEditMode()
        {
            return false;
        }

        public override void Process(Action _action, Track _track)
        {
            _curAction = _action;

            if (LuaService.IsValidate() && LuaService.GetInstance().LuaFramework != null)
            {
                XLua.LuaTable table = LuaService.GetInstance().LuaFramework.QuerySceneAttr("ScenePlayerViewTransform");

                actorParent = table.Get<Transform>("Transform");

                if (actorParent == null)
                {
                    AgeLogger.LogError("GetCutSceneControlPlayerTick actorParent is Null");
                    return;
                }

                // The default targetId of -1, or any index at or past gameObjects.Count, leaves
                // the action's list unchanged; with Count 3, only 0 to 2 are written.
                if (actorParent != null && targetId >= 0 && targetId < _curAction.gameObjects.Count)
                {
                    _curAction.gameObjects[targetId] = actorParent.gameObject;
                }

                // The snapshot is taken before the reset below, so stopping restores the values
                // from before the reset, not zero, identity and one.
                if (recoverAtStop)
                {
                    recoverPos = actorParent.position;
                    // Rotation is kept as Euler angles and rebuilt with Quaternion.Euler in
                    // OnActionStop.
                    recoverRot = actorParent.rotation.eulerAngles;
                    recoverSca = actorParent.localScale;
                }

                if (resetTransform)
                {
                    actorParent.position = Vector3.zero;
                    actorParent.rotation = Quaternion.identity;
                    actorParent.localScale = Vector3.one;
                }
            }
            else
            {
                AgeLogger.LogError("GetCutSceneControlPlayerTick LuaFramework NULL");
            }
        }

        protected override void CopyData(BaseEvent src)
        {
            GetCutSceneControlPlayerTick getTick = src as GetCutSceneControlPlayerTick;
            targetId = getTick.targetId;
            recoverAtStop = getTick.recoverAtStop;
            resetTransform = getTick.resetTransform;
        }

        /// <summary>
        /// Restores the same defaults as the field initializers.
        /// </summary>
        protected override void ClearData()
        {
            targetId = -1;
            recoverAtStop = false;
            resetTransform = false;
            _curAction = null;
            EventService.GetInstance().RemoveEventHandler(this);
        }

        public override void OnActionStop(Action _action)
        {
            if (recoverAtStop && actorParent != null)
            {
                actorParent.position = recoverPos;
                actorParent.rotation = Quaternion.Euler(recoverRot);
                actorParent.localScale = recoverSca;
            }
        }
    }
}
