/*
 * Trigger that holds audio event names: the listener posts EnterEventName on enter and
 * LeaveEventName on exit, and skips either one when it is null or empty.
 */
using UnityEngine;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using EventDeclare = Assets.Scripts.Logic.Declare.EventDeclare;

public class CutSceneSoundTrigger : CutSceneBaseTrigger
{
    #region Field
    public string EnterEventName = string.Empty;
    public string LeaveEventName = string.Empty;
    #endregion

    #region Ovrride
    public override SceneTriggerType GetTriggerType()
    {
        return SceneTriggerType.Sound;
    }
    #endregion
}
