/*
 * Page shown in an NPC's second-level menu: none, dungeon, detail, contribute, or shop.
 */
using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// NPC二级菜单的页面类型
    /// </summary>
    public enum NPC_FUNC
    {
       UNION_NONE = 0,
       UNION_DUNGEON = 1,
       UNION_DETAIL = 2 ,
       UNION_CONTRIBUTE = 3 ,
       UNION_SHOP = 4,
    }
}
