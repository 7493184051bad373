/*
 * Anti-addiction actions 1 to 4: remind, ban, forced verification, and delayed ban.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_ZK_TYPE 
    {
        ZK_PREVENT_ADDICT_REMIND = 1,
        ZK_PREVENT_ADDICT_BAN = 2,
        ZK_PREVENT_ADDICT_FORCE_VERIFY = 3,
        ZK_PREVENT_ADDICT_DELAY_BAN = 4,
    }

}
