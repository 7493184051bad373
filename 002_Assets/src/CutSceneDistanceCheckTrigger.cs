/*
 * Trigger that names an NPC; on enter and exit the listener sends dungeon NPC interaction events
 * with npcName and this object's own transform as NPCTrans.
 */
using UnityEngine;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using EventDeclare = Assets.Scripts.Logic.Declare.EventDeclare;

public class CutSceneDistanceCheckTrigger : CutSceneBaseTrigger
{
    #region Field

    public string npcName = string.Empty;
    #endregion

    #region Property

    public Transform NPCTrans 
    {
        get { return transform; }
    }
    #endregion    

    #region Override
    public override SceneTriggerType GetTriggerType()
    {
        return SceneTriggerType.DistanceCheck;
    }
    #endregion
}
