/*
 * Progress of a union dungeon section: not open, open but inactive, active but not cleared, then
 * cleared at 3.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_DUNGEON_SECTION_STATUS
    {
        UNION_DUNGEON_SECTION_STATUS_NOTOPEN   = 0,     //尚未开启
	    UNION_DUNGEON_SECTION_STATUS_INACTIVE  = 1,     //已开启（未激活）
	    UNION_DUNGEON_SECTION_STATUS_ACTIVE    = 2,     //已激活（但未完成该关卡）
	    UNION_DUNGEON_SECTION_STATUS_DONE      = 3,     //已完成该关卡
    }
}
