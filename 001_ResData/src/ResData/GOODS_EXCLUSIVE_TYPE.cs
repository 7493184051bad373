/*
 * Marks which platform, if any, a goods item is exclusive to, with 0 for none.
 */
namespace ResData
{
    public enum GOODS_EXCLUSIVE_TYPE
         {
             GOODS_EXCLUSIVE_TYPE_NONE = 0 , // 无
             GOODS_EXCLUSIVE_TYPE_IOS  = 1 , // IOS 专属商品
             GOODS_EXCLUSIVE_TYPE_GP   = 2 , // 谷歌专属商品
		
         }

}
