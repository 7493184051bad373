/*
 * Sits on the object whose collider moves through cut-scene triggers and turns each Unity trigger
 * contact into a game event or an audio event. OnTriggerEnter and OnTriggerExit both find a
 * CutSceneBaseTrigger on the other collider or its parents and then switch on its GetTriggerType
 * result; a type with no case, such as None, is ignored. Enter events carry the trigger's data,
 * while the two camera exits send only an event id. Game events go through the EventService
 * singleton and sounds through the AudioService singleton.
 */
using Assets.Scripts.Framework.AudioService;
using Assets.Scripts.Logic.Declare;
using Assets.Scripts.Framework.EventService;
using UnityEngine;
using Assets.Plugins.Common;


public class CutSceneTriggerListener : MonoBehaviour
{
    #region MonoBehaviour
    void OnTriggerEnter(Collider other)
    {
        // The collider's own object is checked first and then its parents, so a collider on a
        // child of the trigger object still resolves.
        CutSceneBaseTrigger trigger = other.GetComponent<CutSceneBaseTrigger>();
        if (trigger == null)
        {
            trigger = other.GetComponentInParent<CutSceneBaseTrigger>();
        }

        if (trigger != null)
        {
            switch (trigger.GetTriggerType())
            {
                case SceneTriggerType.ChangeCamera:
                    // GetTriggerType must match the concrete class, because this cast is not
                    // null-checked before its fields are read.
                    CutSceneChangeCameraTrigger cameraTrigger = trigger as CutSceneChangeCameraTrigger;
                    EventService.GetInstance().SendEvent(
                        EventId.CutSceneEnterCameraTrigger,
                        new EventDeclare.CutSceneEnterCameraTriggerArg()
                        {
                            BeginLookInfo = cameraTrigger.BeginLookInfo,
                            EndLookInfo = cameraTrigger.EndLookInfo,
                            Box = cameraTrigger.Box
                        },
                        true
                    );
                    break;
                case SceneTriggerType.ChangeCameraInCircle:
                    CutSceneChangeCameraInCircleTrigger cameraTriggerInCircle = trigger as CutSceneChangeCameraInCircleTrigger;
                    // The circle centre is the trigger object's world position at the moment of
                    // entry.
                    EventService.GetInstance().SendEvent(
                        EventId.CutSceneEnterCameraTriggerInCircle,
                        new EventDeclare.CutSceneEnterCameraTriggerInCircleArg()
                        {
                            CenterInCircle = cameraTriggerInCircle.transform.position
                        },
                        true
                    );
                    break;
                // CutSceneMoveAreaTrigger inherits the Area type, so it is handled here as well,
                // and only its TriggerId is sent.
                case SceneTriggerType.Area:
                    EventService.GetInstance().SendEvent(
                        EventId.CutSceneEnterTrigger,
                        new EventDeclare.CutSceneEnterTriggerArg() { TriggerId = (trigger as CutSceneAreaTrigger).TriggerId },
                        true
                    );
                    break;
                case SceneTriggerType.Sound:
                    // A null or empty name posts nothing.
                    string eventName = (trigger as CutSceneSoundTrigger).EnterEventName;
                    if (!string.IsNullOrEmpty(eventName))
                    {
                        Assets.Scripts.Framework.AudioService.AudioService.GetInstance().PostEvent(eventName);
                    }
                    break;
                case SceneTriggerType.NPCInteraction:
                    CutSceneNPCInteractionTrigger npcTrigger = trigger as CutSceneNPCInteractionTrigger;
                    if (npcTrigger != null)
                    {
                        EventService.GetInstance().SendEvent(
                            EventId.SceneNpcEnableInteraction,
                            new EventDeclare.SceneNpcEnableInteractionArg() { NpcID = npcTrigger.NPCID },
                            true
                        );
                    }
                    break;
                case SceneTriggerType.DistanceCheck:
                    // NPCTrans returns the trigger's own transform, so receivers get the trigger
                    // object's position.
                    CutSceneDistanceCheckTrigger distanceTrigger = trigger as CutSceneDistanceCheckTrigger;
                    if (distanceTrigger != null)
                    {
                        EventService.GetInstance().SendEvent(
                            EventId.DungeonNpcEnableInteraction,
                            new EventDeclare.DungeonNpcEnableInteractionArg() { npcName = distanceTrigger.npcName, npcTransform = distanceTrigger.NPCTrans },
                            true
                        );
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Uses the same lookup and type switch as OnTriggerEnter, so each exit pairs with the enter
    /// event for the same trigger type.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        CutSceneBaseTrigger trigger = other.GetComponent<CutSceneBaseTrigger>();
        if (trigger == null)
        {
            trigger = other.GetComponentInParent<CutSceneBaseTrigger>();
        }

        if (trigger != null)
        {
            switch (trigger.GetTriggerType())
            {
                case SceneTriggerType.ChangeCamera:
                    // The exit carries no argument, so a receiver cannot tell which camera trigger
                    // was left.
                    EventService.GetInstance().SendEvent(EventId.CutSceneExitCameraTrigger);
                    break;
                case SceneTriggerType.ChangeCameraInCircle:
                    EventService.GetInstance().SendEvent(EventId.CutSceneExitCameraTriggerInCircle);
                    break;
                case SceneTriggerType.Area:
                    EventService.GetInstance().SendEvent(
                        EventId.CutSceneExitTrigger,
                        new EventDeclare.CutSceneExitTriggerArg() { TriggerId = (trigger as CutSceneAreaTrigger).TriggerId },
                        true
                    );
                    break;
                case SceneTriggerType.Sound:
                    // Sound triggers use the leave name here, and nothing is posted when it is
                    // null or empty.
                    string eventName = (trigger as CutSceneSoundTrigger).LeaveEventName;
                    if (!string.IsNullOrEmpty(eventName))
                    {
                        Assets.Scripts.Framework.AudioService.AudioService.GetInstance().PostEvent(eventName);
                    }
                    break;
                case SceneTriggerType.NPCInteraction:
                    CutSceneNPCInteractionTrigger npcTrigger = trigger as CutSceneNPCInteractionTrigger;
                    if (npcTrigger != null)
                    {
                        EventService.GetInstance().SendEvent(
                            EventId.SceneNpcDisableInteraction,
                            new EventDeclare.SceneNpcDisableInteractionArg() { NpcID = npcTrigger.NPCID },
                            true
                        );
                    }
                    break;
                case SceneTriggerType.DistanceCheck:
                    CutSceneDistanceCheckTrigger distanceTrigger = trigger as CutSceneDistanceCheckTrigger;
                    // EventId DungeonNpcDisableInteraction
                    if (distanceTrigger != null)
                    {
                        // The disable event reuses the enable argument type with the same name and
                        // transform fields.
                        EventService.GetInstance().SendEvent(
                            EventId.DungeonNpcDisableInteraction,
                            new EventDeclare.DungeonNpcEnableInteractionArg() { npcName = distanceTrigger.npcName, npcTransform = distanceTrigger.NPCTrans },
                            true
                        );
                    }
                    break;
            }
        }
    }
    #endregion    
}
