/*
 * Each chat channel except UNKOWN is a distinct power of two, so channels can be ORed into one
 * integer mask. Binary attachment types are plain sequential values and not bit flags.
 */
using UnityEngine;

namespace CSProtocol
{
    public enum CHAT_CHANNEL_TYPE
    {
        CHAT_CHANNEL_TYPE_UNKOWN = 0,
        CHAT_CHANNEL_TYPE_ALL = 1,                                                  //世界 消息互通 有等级限制
        CHAT_CHANNEL_TYPE_AREA = 2,                                                 //区服 消息互通 无等级限制
        /// <summary>
        /// No channel uses 3, which equals ALL|AREA, so P2P takes the next free bit, 4.
        /// </summary>
        CHAT_CHANNEL_TYPE_P2P = 4,                                                  //私聊 有等级限制 
        CHAT_CHANNEL_TYPE_SYS = 8,                                                  //系统 消息广播
        CHAT_CHANNEL_TYPE_UNION = 16,                                               //工会
        CHAT_CHANNEL_TYPE_NEARBY = 32,                                              //附近
        CHAT_CHANNEL_TYPE_BATTLE = 64,                                              //战斗
        CHAT_CHANNEL_TYPE_TEAM = 128,                                               //房间
        /// <summary>
        /// ACTIVITY uses bit 8, so every channel ORed together gives 511, which no longer fits in a
        /// byte.
        /// </summary>
        CHAT_CHANNEL_TYPE_ACTIVITY = 256                                            //活动动态消息
    }
    
    public enum CHAT_BINDATA_TYPE
    {
        /// <summary>
        /// The value 0 is the unknown default, and VOICE and PHIZID follow as 1 and 2, so they
        /// cannot be combined as flags.
        /// </summary>
        CHAT_BINDATA_UNKOWN = 0,
        CHAT_BINDATA_VOICE = 1,                                                     //文本转语音
        CHAT_BINDATA_PHIZID = 2                                                     //大表情/小贴纸
    }


}
