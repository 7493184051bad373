/*
 * Marker trigger: on enter the listener sends a circle camera event carrying this object's
 * position, and on exit a plain exit event.
 */
using UnityEngine;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using EventDeclare = Assets.Scripts.Logic.Declare.EventDeclare;


[ExecuteInEditMode]
public class CutSceneChangeCameraInCircleTrigger : CutSceneBaseTrigger
{
    #region Override
    public override SceneTriggerType GetTriggerType()
    {
        return SceneTriggerType.ChangeCameraInCircle;
    }
    #endregion
}
