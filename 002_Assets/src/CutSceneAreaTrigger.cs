/*
 * Area trigger whose TriggerId is sent with the enter and exit events raised by
 * CutSceneTriggerListener.
 */
using UnityEngine;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using EventDeclare = Assets.Scripts.Logic.Declare.EventDeclare;

public class CutSceneAreaTrigger : CutSceneBaseTrigger
{
    public string TriggerId = string.Empty;

    public override SceneTriggerType GetTriggerType()
    {
        return SceneTriggerType.Area;
    }
}
