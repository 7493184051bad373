/*
 * Goods status where 0 is on, so default(GOODS_STATUS_TYPE) reads as on and only 1 means off.
 */
namespace ResData
{
    public enum GOODS_STATUS_TYPE
         {
             GOODS_STATUS_TYPE_ON  = 0 , // 开启
             GOODS_STATUS_TYPE_OFF = 1 ,  // 关闭

         }
}
