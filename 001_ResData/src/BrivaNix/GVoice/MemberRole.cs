/*
 * Names the two voice member roles, numbered from one: Anchor and Audience.
 */
using UnityEngine;

namespace BrivaNix.GVoice
{
    public enum MemberRole
    {
        Anchor = 1,
        Audience = 2
    };
}
