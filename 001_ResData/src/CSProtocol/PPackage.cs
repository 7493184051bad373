/*
 * Package types and package item types, both valued 1 to 4, plus the kinds of goods a reduce-goods
 * package can deduct.
 */
using Google.Protobuf;
namespace CSProtocol
{
    // 包裹类型
    public enum PACKAGE_TYPE
    {
        PACKAGE_PROP            = 1,    //物品包裹
        PACKAGE_HERO            = 2,    //装备包裹
        PACKAGE_MICROCOSM       = 3,    //轻物质包裹
        PACKAGE_REDUCE_GOODS    = 4,    //扣除消耗品包裹
    }

    public enum PACKAGE_ITEM_TYPE
    {
        /// <summary>
        /// Each value lines up numerically with PACKAGE_TYPE above, though 2 is named hero there
        /// and equip here.
        /// </summary>
        PACKAGE_ITEM_PROP = 1,
        PACKAGE_ITEM_EQUIP = 2,
        PACKAGE_ITEM_MICROCOSM = 3,
        PACKAGE_ITEM_REDUCE_GOODS = 4,
    }

    // 扣除消耗品包裹枚举
    public enum PACKAGE_REDUCE_GOODS_TYPE
    {
        /// <summary>
        /// 0 means no deduction type, and real deduction kinds run from 1 to 4.
        /// </summary>
        PACKAGE_REDUCE_GOODS_TYPE_NONE      = 0,
        PACKAGE_REDUCE_GOODS_TYPE_PROP      = 1, // 扣除道具
        PACKAGE_REDUCE_GOODS_TYPE_MONEY     = 2, // 扣除金钱
        PACKAGE_REDUCE_GOODS_TYPE_HEART     = 3, // 扣除体力
        PACKAGE_REDUCE_GOODS_TYPE_DIAMOND   = 4, // 扣除钻石
        /// <summary>
        /// MAX has no explicit value and becomes 5, one past diamond.
        /// </summary>
        PACKAGE_REDUCE_GOODS_TYPE_MAX,
    }
}
