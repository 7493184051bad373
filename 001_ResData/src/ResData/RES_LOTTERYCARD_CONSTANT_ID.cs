/*
 * Numbers the lottery-card constant entries consecutively from 0 to 17 and ends with one closing
 * member, so any code keyed by these values can rely on their order and on having no gaps.
 */
namespace ResData
{
    public enum RES_LOTTERYCARD_CONSTANT_ID
    {
        RES_LOTTERYCARD_OWNER_RECEIVECARD_DAILYNUM = 0,
        RES_LOTTERYCARD_WATCHER_RECEIVECARD_DAILYNUM = 1,
        RES_LOTTERYCARD_S_CARD_RECEIVE_GOLD_NUM = 2,
        RES_LOTTERYCARD_S_CARD_RECEIVE_DIAMOND_NUM = 3,
        RES_LOTTERYCARD_A_CARD_RECEIVE_GOLD_NUM = 4,
        RES_LOTTERYCARD_A_CARD_RECEIVE_DIAMOND_NUM = 5,
        RES_LOTTERYCARD_WATCHER_RECEIVE_GOLD_DAILYNUM = 6,
        RES_LOTTERYCARD_WATCHER_RECEIVE_DIAMOND_DAILYNUM = 7,
        RES_LOTTERYCARD_LIVEROOM_EVERYTURN_NUM = 8,
        RES_LOTTERYCARD_LIVEROOM_TOTAL_LOTTERY_NUM = 9,
        RES_LOTTERYCARD_NORMAL_LOTTERY_NUM = 10,
        RES_LOTTERYCARD_STARSIGN_STARMIN = 11,
        RES_LOTTERYCARD_STARSIGN_STARMAX = 12,
        RES_LOTTERYCARD_ADVANCE_STARSTONE_PRICE = 13,
        RES_LOTTERYCARD_TEN_TROPHYTICKET_CHANGE_TROPHYTICKET_NUM = 14,
        RES_LOTTERYCARD_CELEBRATION_LOTTERY_DROPID = 15,
        RES_LOTTERYCARD_THEME_LOTTERY = 16,
        RES_LOTTERYCARD_LOTTERYPOINT_EVERY_DIAMONDLOTTERY = 17,
        /// <summary>
        /// Its value of 18 equals the number of IDs above it, which makes it one past the last
        /// valid ID.
        /// </summary>
        RES_LOTTERYCARD_CONSTANT_NUM = 18,
    }
}
