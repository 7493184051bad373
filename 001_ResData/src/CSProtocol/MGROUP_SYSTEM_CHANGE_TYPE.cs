/*
 * Enum for a kind of system change. It has a single member, 1, and no member for 0.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_SYSTEM_CHANGE_TYPE
    {
        MGROUP_SYSTEM_CHANGE_FAIRARENA = 1,
    }
}
