/*
 * Two dungeon modes with implicit values, with single mode declared before team mode.
 */
using UnityEngine;

namespace CSProtocol
{
    #region constant variable
    public enum COMMON_DUNGEON_MODE
    {
        COMMON_DUNGEON_SINGLE_MODE,//0
        COMMON_DUNGEON_TEAM_MODE,//1
    }
    #endregion
}
