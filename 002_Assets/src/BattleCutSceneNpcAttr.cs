/*
 * Component storing an NPC's name, dungeon ID and control flag.
 */
using UnityEngine;

public class BattleCutSceneNpcAttr : MonoBehaviour
{
    public string name;
    public int DungeonID;
    public bool IsControl;
}
