/*
 * Buy-condition codes for goods, with 0 for no condition and then the month, half-month and week
 * card as 1 to 3.
 */
namespace ResData
{
    public enum GOODS_BUY_COND_TYPE
         {
             GOODS_BUY_COND_TYPE_NONE           = 0 , // 无
             GOODS_BUY_COND_TYPE_MONTHCARD      = 1 , // 月卡
             GOODS_BUY_COND_TYPE_HALF_MONTHCARD = 2 , // 半月卡
             GOODS_BUY_COND_TYPE_WEEKCARD       = 3 , // 周卡
		
         }

}
