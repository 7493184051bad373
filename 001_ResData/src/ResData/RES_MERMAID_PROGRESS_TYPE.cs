/*
 * Names the mermaid progress steps 1 to 3 between a NONE value at 0 and a MAX at 4, which is one
 * past the last step.
 */
namespace ResData
{
    public enum RES_MERMAID_PROGRESS_TYPE
    {
        RES_MERMAID_PROGRESS_NONE = 0,
        RES_MERMAID_PROGRESS_NPC = 1,
        RES_MERMAID_PROGRESS_DUNGEON = 2,
        RES_MERMAID_PROGRESS_CHOICE = 3,
        RES_MERMAID_PROGRESS_MAX = 4,
    }
}
