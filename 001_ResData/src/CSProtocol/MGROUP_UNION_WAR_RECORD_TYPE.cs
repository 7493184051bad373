/*
 * Union war record categories, numbered consecutively from 0.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_WAR_RECORD_TYPE
    {
        //根据最大的战队战绩数量的修改记录类型
        MGROUP_UNION_WAR_RECORD_TYPE_ARENA = 0,  //演武场
        MGROUP_UNION_WAR_RECORD_TYPE_GODDESS = 1, //圣杯
        MGROUP_UNION_WAR_RECORD_TYPE_MINOR_BATTLE = 2, //小战斗类型
        MGROUP_UNION_WAR_RECORD_TYPE_PK_KILL =3, //击坠
        /// <summary>
        /// MAX_COUNT is 4, the number of record types above it, so each type's value from 0 to 3
        /// stays below it.
        /// </summary>
        MGROUP_UNION_WAR_RECORD_TYPE_MAX_COUNT = 4, //最大个数
    }
}
