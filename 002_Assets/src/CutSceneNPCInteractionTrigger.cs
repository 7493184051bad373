/*
 * Trigger that holds an NPC id; the listener sends the scene NPC enable and disable interaction
 * events with NPCID on enter and exit.
 */
using UnityEngine;

public class CutSceneNPCInteractionTrigger : CutSceneBaseTrigger
{
    #region Field
    private int _NpcID;
    #endregion

    #region Property
    public int NPCID
    {
        get
        {
            return _NpcID;
        }
        set
        {
            _NpcID = value;
        }
    }
    #endregion

    public override SceneTriggerType GetTriggerType()
    {
        return SceneTriggerType.NPCInteraction;
    }
}
