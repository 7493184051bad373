/*
 * World quiz extra info: a normal question or a galaxy arena double. MAX is 2, one past the last
 * kind.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_WORLDQUIZ_EXTRAINFO
    {
        MGROUP_WORLDQUIZ_EXTRAINFO_NORMAL = 0,  //正常题目
        MGROUP_WORLDQUIZ_EXTRAINFO_GALAXYARENA = 1, //银河战场翻倍
        MGROUP_WORLDQUIZ_EXTRAINFO_MAX = 2,  
     
    }
}
