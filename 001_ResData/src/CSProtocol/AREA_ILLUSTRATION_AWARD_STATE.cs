/*
 * Award states start at 1, so a value of 0 maps to neither state.
 */
using UnityEngine;

namespace CSProtocol
{
    public enum AREA_ILLUSTRATION_AWARD_STATE
    {
        ILLUSTRATION_AWARD_CAN_GET = 1, //可领取
        ILLUSTRATION_AWARD_ALEADY_GET = 2,
    }

}
