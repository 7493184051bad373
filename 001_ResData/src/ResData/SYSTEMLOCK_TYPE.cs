/*
 * Codes lockable systems as integers 1 to 15, with INVALID at 0 as the default.
 */
namespace ResData {

    public enum SYSTEMLOCK_TYPE {
        SYSTEMLOCK_TYPE_INVALID = 0,
        SYSTEMLOCK_TYPE_FRIEND = 1,
        SYSTEMLOCK_TYPE_GM = 2,
        SYSTEMLOCK_TYPE_RECHARGE = 3,
        SYSTEMLOCK_TYPE_ACTIVITY = 4,
        SYSTEMLOCK_TYPE_DAILYDUNGEON = 5,
        SYSTEMLOCK_TYPE_ARENA = 6,
        SYSTEMLOCK_TYPE_FRIEND_PVE = 7,
        SYSTEMLOCK_TYPE_UNION = 8,
        SYSTEMLOCK_TYPE_ASTROLOGY = 9,
        SYSTEMLOCK_TYPE_BATTLESOUL = 10,
        SYSTEMLOCK_TYPE_SKIPBATTLE = 11,
        SYSTEMLOCK_TYPE_RANK = 12,
        SYSTEMLOCK_TYPE_VIP = 13,
        SYSTEMLOCK_TYPE_CORPS = 14,
        SYSTEMLOCK_TYPE_SHARE = 15,
        /// <summary>
        /// Its value 16 equals the number of members before it, 0 through 15, so an array of this
        /// length can be indexed by every other member.
        /// </summary>
        SYSTEMLOCK_TYPE_COUNT = 16,
    }
}
