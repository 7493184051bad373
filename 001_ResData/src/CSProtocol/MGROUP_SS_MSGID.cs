/*
 * Gives each server-to-server message kind a fixed int value, from 35000 up to 51001, grouped into
 * numeric bands by feature. The enum has no behaviour of its own; what it defines is the numbers.
 * Every member has an explicit initializer, so moving lines around changes nothing, while editing
 * a value changes the number every user of that member gets. Within a band a reply often sits one
 * above its request, but several bands use other layouts, such as request, OSMSG_ reply and SSMSG_
 * reply at three consecutive values, or request and reply bases 20 apart. Unused values lie
 * between and inside the bands, and they are the only place a new member can go without
 * renumbering.
 */
namespace CSProtocol
{
    /// <summary>
    /// SS内部协议命名规范 SS是Server to Server的意思
    /// </summary>
    public enum MGROUP_SS_MSGID
    {
        /// <summary>
        /// 内部协议，实际范围开始,使用protobuf
        /// </summary>
        SSMSG_PING_REQ = 35000,
        /// <summary>
        /// Replies in this opening band sit one above their request: 35000 gives 35001 here, and
        /// the kick pair below repeats this with 35012 and 35013. A member added between two
        /// entries must still get an explicit value. Left bare, C# gives it the previous value plus
        /// one, for instance 35002, which the stop notice just below already holds.
        /// </summary>
        SSMSG_PING_RSP = 35001,
        /// <summary>
        /// No member has the value 0, the lowest being 35000. A field of this type left at its
        /// default therefore holds 0, which matches no member and prints as "0".
        /// </summary>
        SSMSG_SVR_STOPING_NTF = 35002,
        /// <summary>
        /// C# accepts two members with the same number without any warning. Enum.ToString and
        /// Enum.GetName then return one of the two names with no guarantee which, and a switch
        /// listing both as case labels fails to compile with a duplicate case error. Each new value
        /// has to be checked against the whole enum, not only its own band.
        /// </summary>
        SSMSG_KICK_PLAYER_NTF = 35003,
        SSMSG_DRAG_SNS_PLAYER_NAME_RSP = 35004,
        SSMSG_ACCOUNT_LOGIN_RSP = 35005,
        SSMSG_ROLE_CREATE_RSP = 35006,
        SSMSG_ROLE_LOGIN_RSP = 35007,
        SSMSG_ROLE_OFFLINE_NTF = 35008, //角色下线通知
        SSMSG_CLIENT_OFFLINE_NTF = 35009,
        /// <summary>
        /// This pair marks its two directions with REQNTF and RSPNTF rather than REQ and RSP, but
        /// still keeps the reply at the request plus one, 35010 to 35011.
        /// </summary>
        SSMSG_CROSSROUTE_TTL_REQNTF = 35010,
        SSMSG_CROSSROUTE_TTL_RSPNTF = 35011,
        SSMSG_KICK_PLAYER_REQ = 35012,
        SSMSG_KICK_PLAYER_RSP = 35013,
        /// <summary>
        /// OSMSG_ members share one numbering space with SSMSG_ members. This 35014 sits between
        /// SSMSG_ values, so a new value with either prefix has to be checked against both.
        /// </summary>
        OSMSG_MULTI_LOGIN_PLAYER_DB_SAVE_RSP = 35014,
        SSMSG_ROLE_LOGINED_REPORT_LEVEL_NTF = 35015, //角色已登录，向公共服上报角色等级

        /// <summary>
        /// After 35015 the values jump to 35020, 35030 and 35040, which leaves 35016-35019,
        /// 35021-35029, 35032-35039 and 35041-35065 unused. Casting one of those numbers to this
        /// enum gives an unnamed value that Enum.IsDefined reports as false and that ToString
        /// prints as digits.
        /// </summary>
        SSMSG_KICK_FUNCSESSION_NTF = 35020, // 功能服间踢链

        SSMSG_CHECK_PVE_PLAYER_STATUS_REQ = 35030,
        SSMSG_CHECK_PVE_PLAYER_STATUS_RSP = 35031,

        // 通知GameSvr Player的移动属性变化
        SSMSG_MOVECOMPONENT_ATTR_CHG_NTF = 35040,

        OSMSG_PIGEON_SIGNAL_ACCOUNT_RSP = 35066, //推送信鸽消息：1个人
        OSMSG_PIGEON_MUTI_ACCOUNT_RSP = 35067, //推送信鸽消息：多个人
        OSMSG_PIGEON_CANCEL_TIMING_TASK_RSP = 35068, //推送信鸽消息：取消定时任务
        OSMSG_DIAMONDRECHARGEFUTURE_RSP = 35079,
        /// <summary>
        /// From here the balance, pay, rollback, gain and transfer flows use triples instead of
        /// pairs: the request at n, an OSMSG_ reply at n+1 and an SSMSG_ reply at n+2. Tracing the
        /// balance query gives request 35080, OSMSG_ reply 35081 and SSMSG_ reply 35082. The pay
        /// flow then starts at 35083 and ends at 35085. Code that takes a reply as request plus one
        /// would reach the OSMSG_ member here.
        /// </summary>
        SSMSG_GETDIAMONDBLANCE_REQ = 35080, //查询余额通用流程
        OSMSG_GETDIAMONDBLANCE_RSP = 35081,
        SSMSG_GETDIAMONDBLANCE_RSP = 35082,
        SSMSG_PAY_DIAMOND_REQ = 35083,
        OSMSG_PAY_DIAMOND_RSP = 35084,
        SSMSG_PAY_DIAMOND_RSP = 35085,
        /// <summary>
        /// The rollback triple is 35086-35088 and the gain triple is 35089-35091. Together with the
        /// triples around them they fill 35080-35095, except 35092, which holds a lone future
        /// reply.
        /// </summary>
        SSMSG_PAY_ROLLBACK_REQ = 35086,
        OSMSG_PAY_ROLLBACK_RSP = 35087,
        SSMSG_PAY_ROLLBACK_RSP = 35088,
        SSMSG_DIAMONDGAIN_REQ = 35089,
        OSMSG_DIAMONDGAIN_RSP = 35090,
        SSMSG_DIAMONDGAIN_RSP = 35091,
        SSMSG_DIAMONDREQUERYFUTURE_RSP = 35092,
        SSMSG_GUESTDIAMOND_TRANSFER_REQ = 35093,
        OSMSG_GUESTDIAMOND_TRANSFER_RSP = 35094,
        SSMSG_GUESTDIAMOND_TRANSFER_RSP = 35095,
        /// <summary>
        /// The migration messages go back to plain pairs, 35096-35097 and 35098-35099. Their OSMSG_
        /// replies come after them, at 35100 and 35101, rather than between request and SSMSG_
        /// reply as in the diamond triples above.
        /// </summary>
        SSMSG_GUESTMAGRIATION_QUERYUSER_REQ = 35096,
        SSMSG_GUESTMAGRIATION_QUERYUSER_RSP = 35097,
        SSMSG_GUESTMAGRIATION_DEAL_REQ = 35098,
        SSMSG_GUESTMAGRIATION_DEAL_RSP = 35099,
        OSMSG_PLAYER_MIGRATION_RSP = 35100,
        OSMSG_GUESTMAGRIATION_QUERYUSER_RSP = 35101,
        /// <summary>
        /// 35110, 35120 and 35121 are single entries. The runs 35102-35109 and 35111-35119 around
        /// them are unused.
        /// </summary>
        OSMSG_PHONE_MESSAGE_CALLBACK_RSP = 35110,
        OSMSG_GM_CREATEMGTESTUSER = 35120,
        OSMSG_GM_MGTESTUSERFRIENDAPPLY = 35121,
        /// <summary>
        /// The world and friend lookups fill 35130-35136 as three request-reply pairs at plus-one
        /// spacing, followed by one OSMSG_ reply at 35136.
        /// </summary>
        SSMSG_GET_GAMESVRS_BY_WORLDID_REQ = 35130,
        SSMSG_GET_GAMESVRS_BY_WORLDID_RSP = 35131,
        SSMSG_GET_GAMESVRFRIEND_REQ = 35132, //客户端的某个GameSvr  向 某个GameSvr 获取朋友对象的playerinfo
        SSMSG_GET_GAMESVRFRIEND_RSP = 35133,
        SSMSG_GET_WORLDSVRFRIEND_REQ = 35134, //客户端的某个GameSvr  向 WorldSvr 获取朋友对象的playerinfo
        SSMSG_GET_WORLDSVRFRIEND_RSP = 35135,
        OSMSG_DIAMONDREFRESH_RSP = 35136,
        // 类型1 玩家操作 2 游戏逻辑 3 GM 4 反作弊
        SSMSG_PLAYER_KICK_REQ = 35150,
        /// <summary>
        /// The value right after the kick request at 35150 already starts another pair, so 35150
        /// has no reply of its own next to it. The battle and scene status checks fill 35151-35154.
        /// </summary>
        SSMSG_CHECK_BATTLE_STATUS_REQ = 35151, // 查询DB玩家战斗历史信息
        SSMSG_CHECK_BATTLE_STATUS_RSP = 35152, // 查询DB玩家战斗历史信息回复
        SSMSG_CHECK_SCENE_STATUS_REQ = 35153, // 查询场景状态
        SSMSG_CHECK_SCENE_STATUS_RSP = 35154, // 查询场景状态回复
        SSMSG_INDEXSVR_INSERT_RSP = 35213, // 上报实体注册，注销结果
        /// <summary>
        /// The red paper group runs 35220-35223 and has one request with three replies of different
        /// kinds: an SSMSG_ reply at 35221, an OSMSG_ reply at 35222 and an activity reply at
        /// 35223.
        /// </summary>
        SSMSG_GET_RED_PAPER_REQ = 35220, // gs领红包
        SSMSG_GET_RED_PAPER_RSP = 35221,
        OSMSG_GET_RED_PAPER_RSP = 35222, // 红包promise
        SSMSG_GET_ACTIVITY_RED_PAPER_RSP = 35223,
        //IndexSvr kp协议 
        SSMSG_MASTER_KEEPALIVE_REQ = 35300,             //主备服务探活协议
        /// <summary>
        /// The keep-alive, heartbeat, sync, seek and delete exchanges form a dense run from 35300
        /// to 35317 with replies at request plus one: heartbeat 35303 to 35304, sync 35306 to
        /// 35307, seek 35310 to 35311 and delete 35314 to 35315.
        /// </summary>
        SSMSG_MASTER_KEEPALIVE_RSP = 35301,             //主备服务探活协议
        SSMSG_MASTER_ALIVE_NTF = 35302,                 //主服务存活通知,上报对侧的数据同步信息
        SSMSG_INDEXSVR_HEART_BEAT_REQ = 35303,          //因为主备载体共用，此信息由主备IndexSvr自理，与服管无关
        SSMSG_INDEXSVR_HEART_BEAT_RSP = 35304,
        SSMSG_INDEXSVR_DATA_SYNC_NTF = 35305,           //全量索引数据同步请求 或者 Write 队列传输数据
        SSMSG_INDEXSVR_DATA_SYNC_REQ = 35306,
        SSMSG_INDEXSVR_DATA_SYNC_RSP = 35307,
        SSMSG_INDEXSVR_START_NTF = 35308,               // 启动通知,只有备切换主完成时才可响应！   之前为：IndexSvr启动通知,负责启动完成后的启动期数据同步，启动完成后IndexSvr开始响应RPC
        SSMSG_INDEX_ENTITY_REGISTER_NTF = 35309,        // 索引服务实体注册通知
        SSMSG_INDEXSVR_SEEK_REQ = 35310,
        SSMSG_INDEXSVR_SEEK_RSP = 35311,
        SSMSG_INDEXSVR_INSERT_REQ = 35312,
        SSMSG_INDEXSVR_DEL_REQ = 35314,
        SSMSG_INDEXSVR_DEL_RSP = 35315,
        SSMSG_INDEXSVR_SYNC_FAIL_NTF = 35316,    //同步数据失败通知
        SSMSG_INDEXSVR_SYNC_SPECIAL_INDEX_NTF = 35317,   // 主备环境特殊索引处理
        //噩梦主题1
        SSMSG_NIGHTMARE_DEMO_CHOOSE_ROLE_NTF = 35400,//根据玩家角色分流通知
        SSMSG_NIGHTMARE_DEMO_RESET_NTF = 35401,//客户端选择角色没响应通知
        /// <summary>
        /// The nightmare group uses 35400-35406. Its two request-reply pairs sit at 35402-35403 and
        /// 35404-35405, with notifications at both ends.
        /// </summary>
        SSMSG_NIGHTMARE_END_REQ = 35402,//movesvr发送给gamesvr
        SSMSG_NIGHTMARE_END_RSP = 35403,//应答
        SSMSG_NIGHTMARE_SET_ROLE_REQ = 35404,//角色坐标：设置坐标
        SSMSG_NIGHTMARE_SET_ROLE_RSP = 35405,
        SSMSG_NIGHTMARE_CHOOSE_ROLE_INFO_NTF = 35406,// 更新角色选择信息，保存到内存
        // 数据库反向请求
        SSMSG_DBRSP_UPDATE_SHOPINFO = 35499, // 更新商店信息
        SSMSG_DBRSP_GET_WC_GIFGCNT = 35500, // 获取信物剩余锁定天数次数
        SSMSG_DBRSP_NORMALSENDPKG = 35501, //  通用发送package
        SSMSG_DBRSP_GET_MAIL_LIST = 35502, // 拉取邮件列表
        SSMSG_DBRSP_DEL_MAIL = 35503, // 删除邮件
        SSMSG_DBRSP_INSERT_MAIL = 35504, // 插入邮件
        SSMSG_DBRSP_GET_MAIL_ATTACHMENT = 35505, // 获取邮件附件
        SSMSG_DBRSP_BATCH_GET_MAIL_ATTACHMENT = 35506, // 批量获取邮件附件
        SSMSG_DBRSP_READ_MAIL = 35507, // 阅读邮件
        SSMSG_DBRSP_QUERY_FLAGINFO = 35508, // 查询关键点数据
        SSMSG_DBRSP_QUERY_PLAYERINFO = 35509, // 查询个人信息
        SSMSG_RELOAD_PLAYERINFO_RSP = 35510,
        SSMSG_DBRSP_QUERY_FRIEND = 35511,
        SSMSG_DBRSP_SAVE_FRIEND = 35512,
        SSMSG_DBRSP_INCREASE_FRIEND_PVE_IN_FLAGINFO = 35513, // 增加好友pve在线数
        SSMSG_DBRSP_DISCREASE_FRIEND_PVE_IN_FLAGINFO = 35514, // 减少好友pve在线数
        SSMSG_DBRSP_GET_DUNGEON_RECODER = 35515, // 获取副本记录
        SSMSG_DBRSP_QUERY_PLAYERTERRITORY = 35516, // 查询个人领地
        SSMSG_DBRSP_GET_REPLAY = 35517, // 获取录像
        SSMSG_COROUTINE_NORMAL_EXCEPT_RSP = 35518, // 内网发起的promise协程 部分验证信息不通过
        SSMSG_DBRSP_SAVE_REPLAY = 35519, // 保存录像
        SSMSG_DBRSP_DEL_PLAYERFLOW = 35520, // 删除PlayerFlow
        SSMSG_DBRSP_DELETE_MAIL = 35521, // 删除邮件
        /// <summary>
        /// These two UNIONBOSS_ replies at 35522 and 35523 lie inside the database block. The
        /// UNION_BOSS_ fire-fighting and box-award pairs with similar names are separate members at
        /// 36695-36698, so handling one value does not cover the other.
        /// </summary>
        SSMSG_UNIONBOSS_SET_FIREFIGHTING_RSP = 35522,
        SSMSG_UNIONBOSS_BOXAWARDCHECK_RSP = 35523,
        SSMSG_DBRSP_ADD_BLACKLIST = 35524, // 添加黑名单
        SSMSG_DBRSP_DEL_REPLAY = 35525, // 删除录像
        OSMSG_DBRSP_REPLACE_TRIALTOWER = 35526, // 更新试炼之塔数据
        SSMSG_DBRSP_SWEEP_DUNGEON = 35527, // 扫荡副本
        SSMSG_DBRSP_GET_QUITUNION_PLAYERFLOW = 35528, // 获取退出公会的PlayerFlow
        OSMSG_DBRSP_REPLACE_DAILYDUNGEON = 35529,
        
        // 匹配协议
        SSMSG_MATCH_REQ = 35530,
        /// <summary>
        /// Matching uses the request at 35530, its reply at 35531 and a push at 35532, so a handler
        /// keyed on the reply does not see the push. The cancel pair follows at 35533-35534.
        /// </summary>
        SSMSG_MATCH_RSP = 35531,
        SSMSG_MATCH_NTF = 35532, // 匹配成功推送
        SSMSG_CANCEL_MATCH_REQ = 35533,
        SSMSG_CANCEL_MATCH_RSP = 35534,
        // 银河竞技场观战
        SSMSG_GALAXY_ARENA_WATCH_BATTLE_REQ = 35535,
        /// <summary>
        /// Watching follows the same triple layout as matching: request 35535, reply 35536 and
        /// notice 35537. A cancel pair follows at 35538-35539, and the three GM notices after it
        /// take 35540-35542.
        /// </summary>
        SSMSG_GALAXY_ARENA_WATCH_BATTLE_RSP = 35536,
        SSMSG_GALAXY_ARENA_WATCH_BATTLE_NTF = 35537,
        SSMSG_GALAXY_ARENA_CANCEL_WATCH_BATTLE_REQ = 35538,
        SSMSG_GALAXY_ARENA_CANCEL_WATCH_BATTLE_RSP = 35539,
        SSMSG_GM_FORCE_OPEN_GALAXY_ARENA_NTF = 35540,
        SSMSG_GM_GALAXY_ARENA_ONLY_MATCH_NTF = 35541,
        SSMSG_GM_GALAXY_ARENA_IGNORE_LAST_PKID_NTF = 35542,
        SSMSG_GALAXY_ARENA_BATTLE_START_NTF = 35543, // 银河竞技场开始 提醒gs创建

        SSMSG_DAILYDUNGEON_SWICH_NTF = 35544, // 通知gs切换每日副本

        OSMSG_PRMS_CB_OUTSIDE_SNSFRIEND_INIT = 35545, //cb请求AMS拉取手Q好友关系链进行首次初始化

        
        // 好友pvp 房间服务
        // gameSvr  --> 房间服
        SSMSG_FRIEND_PVP_REQUEST_RSP = 35550,           // 发起好友pvp-响应
        /// <summary>
        /// The friend pvp band opens at 35550 with a lone reply, so the pairs that follow begin on
        /// odd values: create room 35551-35552, pk 35553-35554, free room 35555-35556 and accept
        /// 35557-35558.
        /// </summary>
        SSMSG_FRIEND_PVP_CREATE_ROOM_REQ = 35551,       // 房间创建请求
        SSMSG_FRIEND_PVP_CREATE_ROOM_RSP = 35552,       // 房间创建响应
        SSMSG_FRIEND_PVP_PK_REQUEST_REQ = 35553,        // 聊天中切磋pk 请求
        SSMSG_FRIEND_PVP_PK_REQUEST_RSP = 35554,        // 聊天中切磋pk 响应
        SSMSG_FRIEND_PVP_FREE_ROOM_REQ = 35555,         // 释放房间 请求
        SSMSG_FRIEND_PVP_FREE_ROOM_RSP = 35556,         // 释放房间 响应
        SSMSG_FRIEND_PVP_RESPONSE_REQ = 35557,          // 接受好友pvp-请求
        SSMSG_FRIEND_PVP_RESPONSE_RSP = 35558,          // 接受好友pvp-响应

        SSMSG_FRIEND_PVP_RESULT_NTF = 35559,            // 好友pvp 结果通知
        SSMSG_FRIEND_PVP_MAX_POINT_NTF = 35560,         // 好友pvp 最大积分达成通知
        
        /// <summary>
        /// The condition-check pair 35561-35562 ends the friend pvp band. 35563 and 35564 are
        /// unused before the arena messages at 35565.
        /// </summary>
        SSMSG_FRIEND_PVP_RESPONSE_COND_CHECK_REQ = 35561,          // 接受好友pvp,条件验证-请求
        SSMSG_FRIEND_PVP_RESPONSE_COND_CHECK_RSP = 35562,


        SSMSG_OFFLINE_ARENA_REFRESH_DATA_NTF = 35565, // 擂台赛：刷新擂台

        /// <summary>
        /// The arena rival request and reply are 35566 and 35567, and the two promise replies at
        /// 35568 and 35569 are replies only. The defend-rank group then runs 35570-35572 as
        /// request, reply and notice.
        /// </summary>
        SSMSG_OFFLINE_ARENA_RAND_RIVAL_REQ = 35566, // 擂台赛：随机对手请求
        SSMSG_OFFLINE_ARENA_RAND_RIVAL_RSP = 35567, // 擂台赛：随机对手回复

        SSMSG_OFFLINE_ARENA_RIVAL_PROMISE_RSP = 35568, // 擂台赛：随机对手承诺协程回复
        SSMSG_OFFLINE_ARENA_BATTLE_PROMISE_RSP = 35569, // 擂台赛：挑战承诺协程回复

        SSMSG_OFFLINE_ARENA_DEFEND_RANK_REQ = 35570, // 防守排行
        SSMSG_OFFLINE_ARENA_DEFEND_RANK_RSP = 35571, // 防守排行-回包
        SSMSG_OFFLINE_ARENA_UPDATE_DEFEND_RANK_NTF = 35572, // 防守排行-通知

        /// <summary>
        /// 35573 and 35574 are unused. The team arena group takes 35575-35580, and its only
        /// request-reply pair is 35576-35577.
        /// </summary>
        SSMSG_GM_FORCE_OPEN_TEAM_ARENA_NTF = 35575, // 无尽矩阵主动开启
        SSMSG_TEAM_ARENA_FILL_TEAM_MATCH_DATA_REQ = 35576,
        SSMSG_TEAM_ARENA_FILL_TEAM_MATCH_DATA_RSP = 35577,
        SSMSG_TEAM_ARENA_TEAM_MATCH_START_NTF = 35578, // 无尽矩阵开始报名
        SSMSG_TEAM_ARENA_TEAM_MATCH_CANCEL_NTF = 35579, // 无尽矩阵取消报名
        SSMSG_GM_TEAM_ARENA_ONLY_MATCH_NTF = 35580, // 无尽矩阵匹配测试

        // 多人本模块协议
        SSMSG_TEAM_CREATE_REQ = 35600,
        /// <summary>
        /// The team band keeps replies at request plus one from 35600 through 35609. It then skips
        /// 35610-35611 and 35614-35615, so the assist pair sits at 35612-35613 and the invite pair
        /// at 35616-35617.
        /// </summary>
        SSMSG_TEAM_CREATE_RSP = 35601,
        SSMSG_TEAM_GETINFO_REQ = 35602,
        SSMSG_TEAM_GETINFO_RSP = 35603,
        SSMSG_TEAM_GETLIST_REQ = 35604,
        SSMSG_TEAM_GETLIST_RSP = 35605,
        SSMSG_TEAM_JOIN_REQ = 35606,
        SSMSG_TEAM_JOIN_RSP = 35607,
        SSMSG_TEAM_AUTOMATCH_REQ = 35608, // 未等到匹配结果直接回复
        SSMSG_TEAM_AUTOMATCH_RSP = 35609,
        SSMSG_TEAM_ASSIST_REQ = 35612,
        SSMSG_TEAM_ASSIST_RSP = 35613,
        SSMSG_TEAM_INVITE_REQ = 35616,
        SSMSG_TEAM_INVITE_RSP = 35617,
        SSMSG_TEAM_QUIT_REQ = 35618,
        SSMSG_TEAM_QUIT_RSP = 35619,
        SSMSG_TEAM_KICK_REQ = 35620,
        SSMSG_TEAM_KICK_RSP = 35621,
        SSMSG_TEAM_SWITCHCAPTAIN_REQ = 35622,
        SSMSG_TEAM_SWITCHCAPTAIN_RSP = 35623,
        SSMSG_TEAM_MODIFYSETTING_REQ = 35624,
        SSMSG_TEAM_MODIFYSETTING_RSP = 35625,
        /// <summary>
        /// From 35626 to 35633 every member is a one-way notice. Request-reply pairs resume with
        /// the comment query at 35634.
        /// </summary>
        SSMSG_TEAM_INFO_NTF = 35626,
        SSMSG_TEAM_INVITE_NTF = 35627,
        SSMSG_TEAM_KICK_NTF = 35628,
        SSMSG_TEAM_AUTOMATCH_NTF = 35629,
        SSMSG_TEAM_MEMBERCHG_NTF = 35630,
        SSMSG_LIVEROOM_CHANGE_NTF = 35631,
        SSMSG_CHATROOM_MSG_NTF = 35632,
        SSMSG_TEAM_CHAT_NTF = 35633,
        SSMSG_COMMENT_QUERY_REQ = 35634,
        SSMSG_COMMENT_QUERY_RSP = 35635,
        SSMSG_COMMENT_PRAISE_REQ = 35636,
        SSMSG_COMMENT_PRAISE_RSP = 35637,
        SSMSG_COMMENT_PUBLISH_REQ = 35638,
        SSMSG_COMMENT_PUBLISH_RSP = 35639,
        SSMSG_TEAM_DUNGEON_CHECK_REQ = 35640, // 检测发起战斗前是否还满足开启条件
        SSMSG_TEAM_DUNGEON_CHECK_RSP = 35641, // 检测发起战斗前是否还满足开启条件
        /// <summary>
        /// After the check pair at 35640-35641 comes a promise reply at 35642, so this check spans
        /// three numbers. The union check that follows is a plain pair, 35643-35644.
        /// </summary>
        SSMSG_TEAM_DUNGEON_CHECK_PROMISE_RSP = 35642,
        SSMSG_UNION_DUNGEON_CHECK_REQ = 35643, // 检测发起战斗前是否还满足开启条件
        SSMSG_UNION_DUNGEON_CHECK_RSP = 35644, // 检测发起战斗前是否还满足开启条件
        SSMSG_CREATE_TEAM_INVITE_REQ = 35645, // cproxy->tsvr主机邀请
        SSMSG_CREATE_TEAM_INVITE_RSP = 35646, 
        SSMSG_CREATE_TEAM_INVITE_ACK_REQ = 35647, // cproxy->rsvr同意主机邀请
        SSMSG_CREATE_TEAM_INVITE_ACK_RSP = 35648, // cproxy->rsvr同意主机邀请
        SSMSG_CREATE_TEAM_BY_MEMBER_REQ = 35649,  // player->cproxy
        SSMSG_CREATE_TEAM_BY_MEMBER_RSP = 35650, 
        SSMSG_CREATE_TEAM_BY_MEMEBER_NTF = 35651,  // cproxy->rsvr->gamesvr->player
        SSMSG_TEAM_BATTLE_INFO_NTF = 35652, // battlesvr战斗结算DS->gs->CP->TMPlayer
        /// <summary>
        /// The comment delete pair is at 35653-35654, apart from the other comment pairs at
        /// 35634-35639, so comment handling spans two separate ranges.
        /// </summary>
        SSMSG_COMMENT_DELETE_REQ = 35653,
        SSMSG_COMMENT_DELETE_RSP = 35654,
        SSMSG_TEAM_MODIFY_CHECK_REQ = 35655,
        SSMSG_TEAM_MODIFY_CHECK_RSP = 35656,
        SSMSG_TEAM_MODIFY_CHECK_PROMISE_RSP = 35657,

        /// <summary>
        /// 35658 is unused, which leaves this promise reply one step past the modify-check triple
        /// at 35655-35657. Nothing after it is assigned until 35700.
        /// </summary>
        SSMSG_TEAM_STARTBATTLE_COND_CHECK_PROMISE_RSP = 35659,

        SSMSG_QUIT_ROBOT_TEAM_REQ = 35700, // 退出多人组队时创建机器人队伍
        SSMSG_QUIT_ROBOT_TEAM_RSP = 35701,
        SSMSG_TEAM_REFUSE_REQ = 35702,
        SSMSG_TEAM_REFUSE_RSP = 35703,
        SSMSG_TEAM_REFUSE_NTF = 35704,
        /// <summary>
        /// The start-battle flow has a request at 35705 with its reply at 35706, a confirm pair at
        /// 35707-35708 and a notice at 35709. The condition-check promise reply with a matching
        /// name is at 35659 and the failure notice at 36815.
        /// </summary>
        SSMSG_TEAM_STARTBATTLE_REQ = 35705,
        SSMSG_TEAM_STARTBATTLE_RSP = 35706,
        SSMSG_TEAM_STARTBATTLE_CONFIRM_REQ = 35707,
        SSMSG_TEAM_STARTBATTLE_CONFIRM_RSP = 35708,
        SSMSG_TEAM_STARTBATTLE_NTF = 35709,
        SSMSG_TEAM_APPLYCAPTAIN_NTF = 35710,
        SSMSG_TEAM_APPLYCAPTAIN_CONFIRM_NTF = 35711,
        SSMSG_TEAM_SWITCHCAPTAIN_NTF = 35712,
        SSMSG_TEAM_REPORT_INFO_NTF = 35713, // TeamBattleInfo
        SSMSG_TEAM_OPERATION_NTF = 35714,
        SSMSG_TEAM_PLAYERINFO_CHG_NTF = 35715, // SCProto.SCTeamWaitingEntityInfoNtf
        SSMSG_IN_VOLUME_PROGRESS_NTF = 35716,
        SSMSG_TEAM_MEMBER_CONFIRM_REQ = 35717,
        SSMSG_TEAM_MEMBER_CONFIRM_RSP = 35718,
        SSMSG_TEAM_MEMBER_CONFIRM_NTF = 35719,
        SSMSG_TEAM_QUERY_PLAYERINFO_RECOMMENT_PROMISE_RSP = 35720,
        // 从空岛战斗服务传过来的通知
        SSMSG_LEAVE_DUNGEON_VOLUME_NTF = 35722,

        // gs版本的获取BattleTeamInfo协议
        SSMSG_TEAM_GET_GS_TEAMINFO_REQ = 35723,
        /// <summary>
        /// 35721 is unused, between the recommend promise reply at 35720 and the volume notice at
        /// 35722. The gs team-info pair then takes 35723-35724.
        /// </summary>
        SSMSG_TEAM_GET_GS_TEAMINFO_RSP = 35724,

        // 斗魂坛
        SSMSG_GLADIATOR_RAND_RIVAL_REQ = 35751,
        /// <summary>
        /// The gladiator band starts at 35751, so its first pairs use odd requests: rival
        /// 35751-35752, update 35753-35754 and batch 35755-35756. From 35757 to 35765 the members
        /// are lone replies and a notice, apart from the grade-data pair 35762-35763.
        /// </summary>
        SSMSG_GLADIATOR_RAND_RIVAL_RSP = 35752,
        SSMSG_GLADIATOR_GETUPDATE_REQ = 35753,
        SSMSG_GLADIATOR_GETUPDATE_RSP = 35754,
        SSMSG_GLADIATOR_BATCHGET_REQ = 35755,
        SSMSG_GLADIATOR_BATCHGET_RSP = 35756,
        OSMSG_DBRSP_UPDATE_GLADIATOR_RSP = 35757,
        SSMSG_GLADIATOR_FIGHT_RSP = 35758,
        SSMSG_GLADIATOR_TOP_RANK_RSP = 35759,
        SSMSG_CB_GLADIATOR_INFO_RSP = 35760,
        SSMSG_CB_GLADIATOR_CHANGE_RIVAL_RSP = 35761,
        SSMSG_GLADIATOR_GRADEDATA_REQ = 35762, // 耗loc协议
        SSMSG_GLADIATOR_GRADEDATA_RSP = 35763, // 耗loc协议
        OSMSG_DBRSP_UPDATE_GLADIATORGRADEDATA_RSP = 35764, // 耗loc协议
        SSMSG_GLADIATOR_GM_GRADEDATA_NTF = 35765, // 耗loc协议

        // 控制台活动-KingPub
        SSMSG_KPQUERRYQUALIFY_REQ = 35800,
        /// <summary>
        /// Unlike the diamond triples, this query puts its SSMSG_ reply at request plus one, 35801,
        /// and its OSMSG_ reply at plus two, 35802. Which prefix comes first depends on the group.
        /// </summary>
        SSMSG_KPQUERRYQUALIFY_RSP = 35801,
        OSMSG_KPQUERRYQUALIFY_RSP = 35802, // 活动查询资质

        // 微信红包
        SSMSG_WXCASHREDPAPER_REQ = 35805,

        // 用户质量分数
        SSMSG_USERSCORE_BATCHREPORT_REQ = 35810,
        /// <summary>
        /// This group has the same order as the query above: request 35810, SSMSG_ reply 35811 and
        /// OSMSG_ reply 35812.
        /// </summary>
        SSMSG_USERSCORE_BATCHREPORT_RSP = 35811,
        OSMSG_USERSCORE_BATCHREPORT_RSP = 35812,

        //月卡
        SSMSG_GETMONTHCARDBONUS_RSP = 35850,

        //评分微操入库
        SSMSG_EVAL_FAILINFO_RECORD_REQ = 35860,

        //查询队伍
        SSMSG_TEAM_QUERY_CHECK_REQ = 35861,
        /// <summary>
        /// The eval record at 35860 and this team query pair at 35861-35862 are the last values
        /// before 35919. Nothing is assigned between 35863 and 35918.
        /// </summary>
        SSMSG_TEAM_QUERY_CHECK_RSP = 35862,

        // 功能服发现管理服将挂掉的通知
        SSMSG_FUNCSVR_WILLSTOP_NTF = 35919,

        // 功能服注册到管理服
        SSMSG_FUNCSVR_REGISETER_REQ = 35920,
        /// <summary>
        /// Registration is the pair 35920-35921 and proxy login the pair 35922-35923, both with the
        /// reply at request plus one.
        /// </summary>
        SSMSG_FUNCSVR_REGISETER_RSP = 35921,

        // 功能服通过游戏服登陆
        SSMSG_PROXY_PLAYER_LOGIN_REQ = 35922,
        SSMSG_PROXY_PLAYER_LOGIN_RSP = 35923,

        // 操作联盟临时成员
        SSMSG_OPER_UNION_TEMP_MEMBER_REQ = 35924,
        SSMSG_OPER_UNION_TEMP_MEMBER_RSP = 35925,

        // 同盟
        SSMSG_UNION_GAY_SET_FLAG_REQ = 35926,
        SSMSG_UNION_GAY_SET_FLAG_RSP = 35927,

        // 邀请加入公会
        SSMSG_UNION_REPORT_TO_RECOMMEND_POLL_REQ = 35928, // 把公会上报给推荐榜
        SSMSG_UNION_REPORT_TO_RECOMMEND_POLL_RSP = 35929,
        SSMSG_GET_UNION_RECOMMEND_LIST_REQ = 35930, // 公会推荐榜
        SSMSG_GET_UNION_RECOMMEND_LIST_RSP = 35931,
        SSMSG_UNION_MEMBER_GRADUATER_AWARD_REQ = 35932, // 用户公会毕业邮件奖励 
        SSMSG_UNION_MEMBER_GRADUATER_AWARD_RSP = 35933,
        SSMSG_UNION_GAY_NTF = 35934, // 公会同盟联盟合力通知

        // 随机加入公会
        SSMSG_JOIN_UNION_RANDOM_REQ = 35935,
        SSMSG_JOIN_UNION_RANDOM_RSP = 35936,

        // 公会每日任务
        SSMSG_CLANQUEST_INFO_REQ = 35937, // C->UNIONSVR->CS
        /// <summary>
        /// Only the clan quest info exchange is a pair, 35937-35938. The condition, state, award
        /// and reset members at 35939-35942 are one-way notices.
        /// </summary>
        SSMSG_CLANQUEST_INFO_RSP = 35938,
        SSMSG_CLANQUEST_CONDCHG_NTF = 35939, // CS->UNIONSVR->CS
        SSMSG_CLANQUEST_STATECHG_NTF = 35940,
        SSMSG_CLANQUEST_AWARD_NTF = 35941,
        SSMSG_CLANQUEST_GMRESET_NTF = 35942,

        SSMSG_QUERY_IS_EMPTY_UNION_CONTEST_MATCH_REQ = 35943,
        SSMSG_QUERY_IS_EMPTY_UNION_CONTEST_MATCH_RSP = 35944,

        // 公会副本
        SSMSG_UNION_DUNGEON_INFO_REQ = 35950,
        /// <summary>
        /// The union dungeon band pairs each request with the next value from 35950 to 35961. The
        /// end-fight group adds a notice at 35964 after its pair 35962-35963, which puts the sweep
        /// pair at 35965-35966.
        /// </summary>
        SSMSG_UNION_DUNGEON_INFO_RSP = 35951,
        SSMSG_UNION_DUNGEON_GET_SECTION_REQ = 35952,
        SSMSG_UNION_DUNGEON_GET_SECTION_RSP = 35953,
        SSMSG_UNION_DUNGEON_SECTION_AWARD_REQ = 35954,
        SSMSG_UNION_DUNGEON_SECTION_AWARD_RSP = 35955,
        SSMSG_UNION_DUNGEON_SET_DIFFICULT_REQ = 35956,
        SSMSG_UNION_DUNGEON_SET_DIFFICULT_RSP = 35957,
        SSMSG_UNION_DUNGEON_BUFF_REQ = 35958,
        SSMSG_UNION_DUNGEON_BUFF_RSP = 35959,
        SSMSG_UNION_DUNGEON_START_FIGHT_REQ = 35960,
        SSMSG_UNION_DUNGEON_START_FIGHT_RSP = 35961,
        SSMSG_UNION_DUNGEON_END_FIGHT_REQ = 35962,
        SSMSG_UNION_DUNGEON_END_FIGHT_RSP = 35963,
        SSMSG_UNION_DUNGEON_END_FIGHT_NTF = 35964,
        SSMSG_UNION_DUNGEON_SWEEP_REQ = 35965,
        SSMSG_UNION_DUNGEON_SWEEP_RSP = 35966,

        /// <summary>
        /// 35967-35985 are unused. The apply, approval and money members then fill 35986-35999 with
        /// no gap.
        /// </summary>
        SSMSG_UNION_APPROVE_ALLAPPLY_REQ = 35986,
        SSMSG_UNION_APPROVE_ALLAPPLY_RSP = 35987,
        SSMSG_UNION_SET_DIRECTLY_APPROVE_REQ = 35988,
        SSMSG_UNION_SET_DIRECTLY_APPROVE_RSP = 35989,

        SSMSG_CANCEL_BUY_UNIONMONEY_NTF = 35990,

        SSMSG_CHECK_CAN_BUY_UNIONMONEY_REQ = 35991,
        SSMSG_CHECK_CAN_BUY_UNIONMONEY_RSP = 35992,
        // 公会资金购买
        SSMSG_UNION_MONEY_BUY_REQ = 35993,
        SSMSG_UNION_MONEY_BUY_RSP = 35994,
        // 公会
        SSMSG_UNION_GM_REQ = 35995,
        SSMSG_UNION_GM_RSP = 35996,
        SSMSG_UNION_DATA_NTF = 35997, // UNION->UserServer
        SSMSG_UNION_LEVELUP_REQ = 35998,
        SSMSG_UNION_LEVELUP_RSP = 35999,

        /// <summary>
        /// 获取公会信息
        /// </summary>
        SSMSG_GETUNIONINFO_REQ = 36000,
        /// <summary>
        /// The union band that crosses 36000 keeps replies at request plus one. It skips 36008 and
        /// 36009, between the join pair 36006-36007 and the approve pair 36010-36011.
        /// </summary>
        SSMSG_GETUNIONINFO_RSP = 36001,
        SSMSG_LOGIC_INFO_REQ = 36002, // 拉取逻辑服信息
        SSMSG_LOGIC_INFO_RSP = 36003,

        /// <summary>
        /// 创建公会
        /// </summary>
        SSMSG_CREATEUNION_REQ = 36004,
        SSMSG_CREATEUNION_RSP = 36005,

        /// <summary>
        /// 申请进入公会
        /// </summary>
        SSMSG_JOIN_UNION_REQ = 36006,
        SSMSG_JOIN_UNION_RSP = 36007,

        /// <summary>
        /// 批准进入公会
        /// </summary>
        SSMSG_APPROVE_JOIN_UNION_REQ = 36010,
        SSMSG_APPROVE_JOIN_UNION_RSP = 36011,

        /// <summary>
        /// 退出公会
        /// </summary>
        SSMSG_QUIT_UNION_REQ = 36012,
        SSMSG_QUIT_UNION_RSP = 36013,
        
        /// <summary>
        /// 公会任命
        /// </summary>
        SSMSG_UNION_APPOINT_REQ = 36014,
        SSMSG_UNION_APPOINT_RSP = 36015,

        /// <summary>
        /// 修改公会设定
        /// </summary>
        SSMSG_MODIFY_UNION_SETTING_REQ = 36016,
        SSMSG_MODIFY_UNION_SETTING_RSP = 36017,

        /// <summary>
        /// 更改公会名称
        /// </summary>
        SSMSG_MODIFY_UNION_NAME_REQ = 36018,
        SSMSG_MODIFY_UNION_NAME_RSP = 36019,

        // 申请列表
        SSMSG_UNION_GET_APPLYLIST_REQ = 36020,
        SSMSG_UNION_GET_APPLYLIST_RSP = 36021,
        /// <summary>
        /// This change notice at 36022 follows the apply-list pair 36020-36021 and pushes the next
        /// pair to 36023-36024. The pairs from there to 36032 all start on odd values.
        /// </summary>
        SSMSG_UNION_MEMBER_CHG_NTF = 36022,

        SSMSG_UNION_SENDSTAFF_MAIL_REQ = 36023,
        SSMSG_UNION_SENDSTAFF_MAIL_RSP = 36024,
        // 公告
        SSMSG_UNION_MODIFY_BULLLETIN_REQ = 36025,
        SSMSG_UNION_MODIFY_BULLLETIN_RSP = 36026,

        SSMSG_UNION_CANCEL_JOIN_REQ = 36027, // 撤销加入公会
        SSMSG_UNION_CANCEL_JOIN_RSP = 36028,

        // 公会日志
        SSMSG_UNION_GETLOG_REQ = 36029,
        SSMSG_UNION_GETLOG_RSP = 36030,

        SSMSG_UNION_REJECT_ALLAPPLY_REQ = 36031, // 清空申请列表
        SSMSG_UNION_REJECT_ALLAPPLY_RSP = 36032,

        // 公会通知
        SSMSG_UNION_APPLYLIST_CHG_NTF = 36033, // 申请列表发生变化
        /// <summary>
        /// Notices and one reply fill 36033-36039. The search reply at 36037 is a reply only,
        /// unlike the pairs before and after this run.
        /// </summary>
        SSMSG_UNION_BRIEF_CHG_NTF = 36034, // 公会基本信息发生变化
        SSMSG_UNION_APPROVERESULT_NTF = 36035, // 公会审批结果
        SSMSG_UNION_INVITE_NTF = 36036, // 邀请
        SSMSG_UNION_SEARCH_RSP = 36037, // 搜索回复
        SSMSG_UNION_MSG_NTF = 36038, // 公会消息
        SSMSG_UNION_PLAYERABSTRACT_CHE_NTF = 36039, // 公会成员简要信息发生变化
        
        //公会技能帮助
        SSMSG_UNION_HELP_REQ = 36040,
        SSMSG_UNION_HELP_RSP = 36041,
        
        // 公会捐赠
        SSMSG_UNION_DONATE_CHECK_REQ = 36042, // 检查公会捐赠
        /// <summary>
        /// Donation takes three pairs in a row: check 36042-36043, donate 36044-36045 and personal
        /// record 36046-36047.
        /// </summary>
        SSMSG_UNION_DONATE_CHECK_RSP = 36043,
        SSMSG_UNION_DONATE_REQ = 36044, // UnionSvr
        SSMSG_UNION_DONATE_RSP = 36045,
        SSMSG_GET_UNION_DONATE_REQ = 36046, // 查询个人捐献记录
        SSMSG_GET_UNION_DONATE_RSP = 36047,

        // 联盟列表
        SSMSG_GET_UNION_MEMBER_LIST_REQ = 36048,
        SSMSG_GET_UNION_MEMBER_LIST_RSP = 36049,

        // 公会奖励
        SSMSG_UNION_AWARD_REQ = 36050,
        SSMSG_UNION_AWARD_RSP = 36051,
        SSMSG_UNION_BIND_GROUP_REQ = 36052,
        SSMSG_UNION_BIND_GROUP_RSP = 36053,
        // 公会
        SSMSG_GET_UNION_GVGINFO_LIST_REQ = 36054,
        SSMSG_GET_UNION_GVGINFO_LIST_RSP = 36055,
        SSMSG_GET_UNION_GVGINFO_LIST_NTF = 36056, // 新接口GetUnionGVGInfoList， 不再以游戏服loc之间pb方式请求， 改为write数据库



        /// <summary>
        /// 36057-36058 follow the GVG triple at 36054-36056. 36059-36061 are unused before the
        /// bulletin pair at 36062-36063.
        /// </summary>
        OSMSG_MODIFY_UNION_NAME_PROMISE_RSP = 36057,
        SSMSG_UNION_NAME_CHG_NTF = 36058,

        SSMSG_UNION_GET_BULLLETIN_REQ = 36062,
        SSMSG_UNION_GET_BULLLETIN_RSP = 36063,

        /// <summary>
        /// The IDIP donate pair is 36064-36065. 36066 is unused, so the next two notices are at
        /// 36067 and 36068.
        /// </summary>
        SSMSG_IDIP_UNION_DONATE_REQ = 36064,
        SSMSG_IDIP_UNION_DONATE_RSP = 36065,

        SSMSG_UNION_DATA_NOTLOAD_NTF = 36067,
        SSMSG_UNION_CONTRIBUTION_NTF = 36068,

        OSMSG_UNION_QUERY_FOR_MERGE_PROMISE_RSP = 36069,

        /// <summary>
        /// 36069-36077 are all OSMSG_ members. The promise replies for query, create, join query,
        /// join, quit and approve take 36070-36075 in that order.
        /// </summary>
        OSMSG_UNION_QUERY_PROMISE_RSP = 36070,
        OSMSG_UNION_CREATE_PROMISE_RSP = 36071,
        OSMSG_UNION_QUERYJOIN_PROMISE_RSP = 36072,
        OSMSG_UNION_JOIN_PROMISE_RSP = 36073,
        OSMSG_UNION_QUIT_PROMISE_RSP = 36074,
        OSMSG_UNION_APPROVE_PROMISE_RSP = 36075,
        OSMSG_UNION_ENTER_UNION_RSP = 36076,

        /// <summary>
        /// 功能服角度可以认为是登录
        /// </summary>
        OSMSG_UNION_LOGIN_PLAYER = 36077,
        /// <summary>
        /// The add-buff pair 36078-36079 and the money deduction pair 36080-36081 return to the
        /// request-then-reply layout after the OSMSG_ run.
        /// </summary>
        SSMSG_UNION_ADDBUFF_REQ = 36078,
        SSMSG_UNION_ADDBUFF_RSP = 36079,
        
        // 系统购买-公会资金扣除
        SSMSG_UNION_DEL_UNION_MONEY_REQ = 36080,
        SSMSG_UNION_DEL_UNION_MONEY_RSP = 36081,

        OSMSG_UNION_QUERY_FOR_IDIP_PROMISE_RSP = 36082,

        /// <summary>
        /// The IDIP gift info and open pairs sit at 36083-36084 and 36085-36086, right after the
        /// lone OSMSG_ reply at 36082.
        /// </summary>
        SSMSG_UNION_IDIP_GIFT_INFO_REQ = 36083,
        SSMSG_UNION_IDIP_GIFT_INFO_RSP = 36084,

        SSMSG_UNION_OPEN_IDIP_GIFT_REQ = 36085,
        SSMSG_UNION_OPEN_IDIP_GIFT_RSP = 36086,

        // 公会
        SSMSG_UNION_ADD_UNION_MONEY_REQ = 36087,
        SSMSG_UNION_ADD_UNION_MONEY_RSP = 36088,

        /// <summary>
        /// The GM union pairs skip 36089, 36092 and 36093: set level 36090-36091, pass dungeon
        /// 36094-36095, dungeon damage 36096-36097 and add exp 36098-36099. The last of these ends
        /// just before chat at 36100.
        /// </summary>
        SSMSG_UNION_GM_SETLEVEL_REQ = 36090,
        SSMSG_UNION_GM_SETLEVEL_RSP = 36091,

        SSMSG_UNION_GM_SETPASSDUNGEON_REQ = 36094,
        SSMSG_UNION_GM_SETPASSDUNGEON_RSP = 36095,

        SSMSG_UNION_GM_SETDUNGEONDAMAGE_REQ = 36096,
        SSMSG_UNION_GM_SETDUNGEONDAMAGE_RSP = 36097,

        SSMSG_UNION_GM_ADDEXP_REQ = 36098,
        SSMSG_UNION_GM_ADDEXP_RSP = 36099,

        // 聊天
        SSMSG_CHAT_BEAT_REQ = 36100, // 心跳【GS,CP,USER,CHAT】
        /// <summary>
        /// Chat starts with a heartbeat pair at 36100-36101 and a send pair at 36102-36103. The
        /// notices and transmit members after them are one-way.
        /// </summary>
        SSMSG_CHAT_BEAT_RSP = 36101,

        SSMSG_CHAT_SENDMSG_REQ = 36102, // 客户端发送的消息【CP --> CHAT】
        SSMSG_CHAT_SENDMSG_RSP = 36103, // 消息发送确认【CHAT --> CP】
        SSMSG_CHAT_RECVMSG_NTF = 36104, // 聊天服转发消息到CP【CHAT --> CP】
        SSMSG_CHAT_TRANSMIT_NTF = 36105, // 聊天消息转发CHAT --> CHAT
        SSMSG_CHAT_GM_ADDSESSION = 36106, // GM接口生成APOLLO Session

        SSMSG_CHAT_DB_IND_GET = 36107, // 聊天关系获取 CHAT --> USER
        SSMSG_CHAT_DB_IND_UPDATE = 36108, // 聊天关系更新 CHAT --> USER
        SSMSG_CHAT_DB_DATA_GET = 36109, // 聊天记录获取 CHAT --> USER
        SSMSG_CHAT_DB_DATA_BATCHGET = 36110, // 聊天记录批获取 CHAT --> USER
        SSMSG_CHAT_DB_DATA_INSERT = 36111, // 聊天记录插入 CHAT --> USER
        SSMSG_GM_SET_OFFSETTIME = 36112, // GM设置时间延迟  CHAT --> USER
        SSMSG_CHAT_TRANSMIT_UNION = 36113, // 转发公会屏蔽信息
        /// <summary>
        /// This reply goes with the GM offset-time member at 36112 but sits two above it, at 36114,
        /// because 36113 holds the union transmit entry. Code that pairs replies by adding one
        /// would map 36112 to 36113.
        /// </summary>
        SSMSG_GM_SET_OFFSETTIME_RSP = 36114,
        SSMSG_CHAT_LOGIN_NTF = 36115,
        /// <summary>
        /// Recent contacts use 36116-36117 and the player-info lookup 36118-36119. The notices at
        /// 36120 and 36121 have no replies, and the AR pair at 36122-36123 ends the band.
        /// </summary>
        SSMSG_CHAT_GET_RECENT_CONTACTS_REQ = 36116,
        SSMSG_CHAT_GET_RECENT_CONTACTS_RSP = 36117,
        SSMSG_COMM_GETPLAYERINFO_REQ = 36118, // 远程GAMESVR通过playerStrId获取到playerInt有效Id
        SSMSG_COMM_GETPLAYERINFO_RSP = 36119,
        SSMSG_COMM_SETPLAYERINFO_NTF = 36120, // UserSvr->GameSvr 设置好友信息
        SSMSG_CHAT_MSG_CHECK_NTF = 36121,       //通知GameSvr(addLog)和UserSvr(addLogBuffer)检查聊天信息

        SSMSG_AR_LOTTERY_SEARCH_REQ = 36122, // GamesSvr->UserSvr AR抽卡请求
        SSMSG_AR_LOTTERY_SEARCH_RSP = 36123, // UserSvr->GameSvr AR抽卡回复

        // ============jamir交互:umg timersvr============
        SSMSG_JAMIR_BATTLE_END_CHECK_REQ = 36150, // 查询战斗是否结束
        /// <summary>
        /// The JAMIR band starts at 36150 with pairs on even-odd values through 36157. Two OSMSG_
        /// database replies at 36158-36159 and a result notice at 36160 then move the next pair to
        /// 36161-36162.
        /// </summary>
        SSMSG_JAMIR_BATTLE_END_CHECK_RSP = 36151,
        SSMSG_JAMIR_WAIT_NEXT_BATTLE_REQ = 36152, // 通知空闲
        SSMSG_JAMIR_WAIT_NEXT_BATTLE_RSP = 36153,
        SSMSG_JAMIR_CHAMPION_WINNUM_REQ = 36154, // 查询我的连胜次数
        SSMSG_JAMIR_CHAMPION_WINNUM_RSP = 36155,
        SSMSG_JAMIR_GET_ELIMINATION_AGAINTS_LIST_REQ = 36156, // 查询淘汰赛对战列表
        SSMSG_JAMIR_GET_ELIMINATION_AGAINTS_LIST_RSP = 36157,
        OSMSG_JAMIR_CHAMPION_INFO_LOAD_DB_RSP = 36158, // 世界冠军数据的远程ChampionInfo数据
        OSMSG_JAMIR_CHAMPION_INFO_SAVE_DB_RSP = 36159, // 世界冠军数据的存远程ChampionInfo数据
        SSMSG_JAMIR_BATTLE_RESULT_NTF = 36160, // 通知客户端战斗的结果，UserServer 把数据转发到Client
        SSMSG_JAMIR_ELIMINATION_PREPARE_FIGHT_REQ = 36161, // 客户端发起第一场8进4战斗前请求
        SSMSG_JAMIR_ELIMINATION_PREPARE_FIGHT_RSP = 36162, // 客户端发起第一场8进4战斗前请求
        /// <summary>
        /// 36163 is unused, so this timeout notice is at 36164 and the state pair at 36165-36166.
        /// After that, requests fall on even values again, as in the bet pair 36168-36169.
        /// </summary>
        SSMSG_JAMIR_WAIT_ENEMY_TIMEOUT_NTF = 36164, // 等待对手没等到超时，通知客户端
        SSMSG_JAMIR_CHAMPION_STATE_REQ = 36165, // 世界之巅的状态
        SSMSG_JAMIR_CHAMPION_STATE_RSP = 36166, 
        SSMSG_JAMIR_ELIMINATION_RESULT_NTF = 36167,
        SSMSG_JAMIR_GUESSING_BET_REQ = 36168,
        SSMSG_JAMIR_GUESSING_BET_RSP = 36169,
        SSMSG_JAMIR_GUESSING_CONSUME_POINT_NTF = 36170,
        SSMSG_JAMIR_SAME_WORLD_PLAYERS_REQ = 36171,
        SSMSG_JAMIR_SAME_WORLD_PLAYERS_RSP = 36172,
        OSMSG_JAMIR_ELIMINATION_RECORD_RSP = 36173,
        OSMSG_JAMIR_FINAL_FOUR_LOAD_RSP = 36174, // 前几名数据
        /// <summary>
        /// Final-four data has four separate values: an OSMSG_ load reply at 36174, this pair at
        /// 36175-36176, a promise reply at 36179 and an OSMSG_ player-info load reply at 36180.
        /// Each must be handled on its own.
        /// </summary>
        SSMSG_JAMIR_FINAL_FOUR_REQ = 36175,
        SSMSG_JAMIR_FINAL_FOUR_RSP = 36176,
        SSMSG_JAMIR_ELIMINATION_RECORDS_REQ = 36177,
        SSMSG_JAMIR_ELIMINATION_RECORDS_RSP = 36178, // 观战的跳过去之后发起的请求
        SSMSG_JAMIR_FINAL_FOUR_PROMISE_RSP = 36179,
        OSMSG_JAMIR_FINAL_FOUR_PLAYER_INFO_LOAD_RSP = 36180,
        SSMSG_JAMIR_GET_FINAL_CHAMPION_INFO_REQ = 36181,
        SSMSG_JAMIR_GET_FINAL_CHAMPION_INFO_RSP = 36182,

        // ============好友关系============
        SSMSG_FRIEND_APPLY_NTF = 36200, // CP->USER 申请好友
        /// <summary>
        /// The friend notices start at 36200. 36202 is unused, so the heart notice sits at 36203
        /// and remove and point-giving take 36204 and 36205.
        /// </summary>
        SSMSG_FRIEND_APPROVAL_NTF = 36201, // CP->USER 审批好友
        SSMSG_FRIEND_SENDHEART_NTF = 36203, // 赠送心友情猫爪
        SSMSG_FRIEND_REMOVE_NTF = 36204, // 删除好友
        SSMSG_FRIEND_SEND_FDPOINT_NTF = 36205, // 赠送友情点
        SSMSG_FRIEND_ONLINE_NTF = 36206, // 登录检测好友上线
        OSMSG_DBRSP_FRIENDPRESENT_BUY_RSP = 36207, // 好友购买服务的异地送礼

        // 巡守战格子活动
        // 巡守玩家流程
        SSMSG_PATROL_START_REQ = 36220, //S->C 玩家开启巡视
        /// <summary>
        /// The patrol band 36220-36230 has two request-reply-notice triples: start at 36220-36222
        /// and end at 36223-36225. Every member from 36226 to 36230 is a one-way notice.
        /// </summary>
        SSMSG_PATROL_START_RSP = 36221,
        SSMSG_PATROL_START_NTF = 36222,

        SSMSG_PATROL_END_REQ = 36223, //S-? S->C 打印CS_MSG_PATROL_END_RSP每当玩手动结束。
        SSMSG_PATROL_END_RSP = 36224, 
        SSMSG_PATROL_END_NTF = 36225, //S->C 打印CS_MSG_PATROL_ITEM_AWARD_NTF
        SSMSG_PATROL_SWITCH_POINT_NTF = 36226, //S->C 打印CS_MSG_PATROL_SWITCH_POINT_NTF

        SSMSG_PATROL_RANDOM_EVENT_NTF = 36227, //S->C 认为是周期性事件cs_msg_patrol_random_event_ntf
        SSMSG_PATROL_EVENT_AWARD_NTF = 36228,  //S->C cs_msg_patrol_event_award_ntf
        SSMSG_PATROL_NPC_TRIGGER_NTF = 36229, //S->C cs_msg_patrol_npc_trigger_ntf
        SSMSG_PATROL_DATA_SYNC_NTF = 36230, //S->C 玩家登陆数据同步 

        // 公会战-阵型安排 

        SSMSG_UNION_GVG_GET_FORMATION_REQ = 36295, // 从u拉取
        /// <summary>
        /// 36231-36294 are unused. Formation starts at 36295, so its pairs use odd requests,
        /// 36295-36296 and 36297-36298. The forwarding notice lands on 36299, just before sign-up
        /// at 36300.
        /// </summary>
        SSMSG_UNION_GVG_GET_FORMATION_RSP = 36296,
        SSMSG_UNION_GVG_SAVE_FORMATION_REQ = 36297, // CS
        SSMSG_UNION_GVG_SAVE_FORMATION_RSP = 36298,
        SSMSG_UNION_GVG_SAVE_FORMATION_NTF = 36299, // 向u公会转发保存快照

        // 公会战-报名相关 
        SSMSG_UNION_GVG_SIGNUP_REQ = 36300,
        /// <summary>
        /// Sign-up, ballot and bet are three pairs on even-odd values, 36300-36305. The vanguard
        /// group continues at 36306-36307.
        /// </summary>
        SSMSG_UNION_GVG_SIGNUP_RSP = 36301,
        SSMSG_UNION_GVG_BALLOT_REQ = 36302,
        SSMSG_UNION_GVG_BALLOT_RSP = 36303,
        SSMSG_UNION_GVG_BET_REQ = 36304,
        SSMSG_UNION_GVG_BET_RSP = 36305,

        // 公会战-先锋战
        SSMSG_UNION_GVG_LINEUP_SAVE_REQ = 36306,
        SSMSG_UNION_GVG_LINEUP_SAVE_RSP = 36307,
        SSMSG_UNION_GVG_REINFORCE_REQ = 36308, // 支援一波
        SSMSG_UNION_GVG_REINFORCE_RSP = 36309,
        /// <summary>
        /// 36310 is unused, so the against-list pair is 36311-36312. Every pair after it up to
        /// 36326 begins on an odd value.
        /// </summary>
        SSMSG_UNION_GVG_GET_AGAINST_LIST_REQ = 36311, // 获取对阵列表
        SSMSG_UNION_GVG_GET_AGAINST_LIST_RSP = 36312,
        SSMSG_UNION_GVG_GET_AGAINST_LINEUP_REQ = 36313, // 拉取对阵阵型
        SSMSG_UNION_GVG_GET_AGAINST_LINEUP_RSP = 36314,
        SSMSG_UNION_GVG_COMPETE_REQ = 36315, // 获取对阵派出人数
        SSMSG_UNION_GVG_COMPETE_RSP = 36316,
        /// <summary>
        /// The two OSMSG_ replies at 36317 and 36318 are replies only. Because they take two slots,
        /// the state pair after them still starts on an odd value, 36319.
        /// </summary>
        OSMSG_UNION_GVG_AGAINST_DBINFO_RSP = 36317, // 获取GVG远程联盟信息
        OSMSG_UNION_GVG_INFO_DBINFO_RSP = 36318, // 获取GVG远程联盟信息
        SSMSG_UNION_GVG_GET_STATE_REQ = 36319, // 获取当前报名期数和状态
        SSMSG_UNION_GVG_GET_STATE_RSP = 36320,
        SSMSG_UNION_GVG_SET_REINFORCE_REQ = 36321, // GM调试使用：支援时间
        SSMSG_UNION_GVG_SET_REINFORCE_RSP = 36322,
        SSMSG_UNION_GVG_GET_REINFORCE_REQ = 36323, // GVG支援记录
        SSMSG_UNION_GVG_GET_REINFORCE_RSP = 36324,
        SSMSG_UNION_GVG_LINEUP_CHECK_REQ = 36325, // 战斗前阵容检查:某个cp下多张人物卡的场景
        SSMSG_UNION_GVG_LINEUP_CHECK_RSP = 36326,
        SSMSG_UNION_GVG_BATTLE_RESULT_NTF = 36327, // 公会战战斗结果
        SSMSG_UNION_GVG_MEMBER_STATE_NTF = 36328, // 广播公会战公会成员状态	
        // ----------------------------------------------------------------

        SSMSG_UNION_ADD_UNION_MEDAL_REQ = 36329, // 增加公会勋章
        /// <summary>
        /// The union admin pairs from 36329 to 36354 all begin on odd values and keep replies at
        /// plus one, from medal add at 36329-36330 through gift query at 36353-36354.
        /// </summary>
        SSMSG_UNION_ADD_UNION_MEDAL_RSP = 36330, // 增加公会勋章
        SSMSG_UNION_DEL_UNION_MEDAL_REQ = 36331, // 扣除公会勋章
        SSMSG_UNION_DEL_UNION_MEDAL_RSP = 36332, // 扣除公会勋章
        SSMSG_UNION_ADD_UNION_CONTRIBUTE_REQ = 36333, // 增加公会贡献
        SSMSG_UNION_ADD_UNION_CONTRIBUTE_RSP = 36334, // 增加公会贡献
        SSMSG_UNION_DEL_UNION_CONTRIBUTE_REQ = 36335, // 扣除公会贡献
        SSMSG_UNION_DEL_UNION_CONTRIBUTE_RSP = 36336, // 扣除公会贡献
        SSMSG_CHG_UNION_BUILDING_LEVEL_REQ = 36337, // 修改公会建筑等级
        SSMSG_CHG_UNION_BUILDING_LEVEL_RSP = 36338, // 修改公会建筑等级
        SSMSG_CHG_UNION_NAME_REQ = 36339, // 修改公会名字
        SSMSG_CHG_UNION_NAME_RSP = 36340, // 修改公会名字
        SSMSG_CHG_UNION_COMMANDER_REQ = 36341, // 修改公会会长
        SSMSG_CHG_UNION_COMMANDER_RSP = 36342, // 修改公会会长
        SSMSG_CHG_PLAYER_UNION_CONTRIBUTE_REQ = 36343, // 修改用户公会贡献
        SSMSG_CHG_PLAYER_UNION_CONTRIBUTE_RSP = 36344, // 修改用户公会贡献
        SSMSG_CHG_UNION_DUNGEON_REQ = 36345, // 修改用户公会副本
        SSMSG_CHG_UNION_DUNGEON_RSP = 36346, // 修改用户公会副本
        SSMSG_CHG_UNION_BOSS_REQ = 36347, // 修改公会boss
        SSMSG_CHG_UNION_BOSS_RSP = 36348, // 修改公会boss
        SSMSG_UNION_ADD_UNION_GIFT_REQ = 36349, // 公会
        SSMSG_UNION_ADD_UNION_GIFT_RSP = 36350, // 公会
        SSMSG_UNION_DEL_UNION_GIFT_REQ = 36351, // 公会
        SSMSG_UNION_DEL_UNION_GIFT_RSP = 36352, // 公会
        SSMSG_UNION_QUERY_UNION_GIFT_REQ = 36353, // 公会
        SSMSG_UNION_QUERY_UNION_GIFT_RSP = 36354, // 公会

        // 语音服务
        SSMSG_VOICE_GET_AUTHKEY_REQ = 36381,
        /// <summary>
        /// 36355-36380 are unused. The voice key pair is 36381-36382, and 36383-36399 stay free
        /// before the rank replies at 36400.
        /// </summary>
        SSMSG_VOICE_GET_AUTHKEY_RSP = 36382,

        //阿波罗排行榜
        SSMSG_APOLLO_RANK_RSP = 36400,
        /// <summary>
        /// The four rank members at 36400-36403 are replies only. The world-rank requests with
        /// similar names are at 36606 and 36608.
        /// </summary>
        SSMSG_APOLLO_ONE_USER_RANK_RSP = 36401,
        SSMSG_RANK_AWARD_DB_PROMISE_RSP = 36402,
        SSMSG_APOLLO_MULTI_USER_RANK_RSP = 36403,
        // -------------通用公告（支持走马灯）--------------
        SSMSG_BULLETIN_CONTENT_NTF = 36448, // 获取公告文本

        SSMSG_DBRSP_GET_HISTORY_SYSTIPS_INFO = 36449, // 获取当前已做设置公告信息
        SSMSG_SYSTIPS_CONTENT_NTF = 36450, // 获取公告文本2---当前已做设置公告信息
        SSMSG_UNIONTRIAL_DB_INSERT_POOL = 36451, 
        SSMSG_UNIONTRIAL_DB_DELETE_POOL = 36452,  //以上两个协议的目的是运维优化，大批量添加建筑时，只有一次请求，之前是需要1150w次请求。

        SSMSG_UNION_IS_DIRECTOR_REQ = 36453, // 核心：判断一个成员类型是否为干部
        SSMSG_UNION_IS_DIRECTOR_RSP = 36454,

        // 生成用户战斗
        SSMSG_REGISTER_LOGIC_REQ = 36500,
        /// <summary>
        /// The battle generation band begins at 36500 with four pairs on even-odd values through
        /// 36507. The notice at 36508 leaves the subteam info reply alone at 36509, so the set and
        /// info pairs start on even values, 36510-36511 and 36512-36513.
        /// </summary>
        SSMSG_REGISTER_LOGIC_RSP = 36501,
        SSMSG_PVP_MATRIX_SYNC_REQ = 36502,
        SSMSG_PVP_MATRIX_SYNC_RSP = 36503,
        SSMSG_PVP_JOIN_MATCH_QUEUE_REQ = 36504,
        SSMSG_PVP_JOIN_MATCH_QUEUE_RSP = 36505,
        SSMSG_REPORT_BATTLE_NUM_REQ = 36506,
        SSMSG_REPORT_BATTLE_NUM_RSP = 36507,
        SSMSG_MULTI_BATTLE_CREATE_NTF = 36508, // 不适用号召机会

        // pvpbt分队的服务
        SSMSG_OL_BATTLE_SUBTEAM_INFO_RSP = 36509,
        SSMSG_OL_BATTLE_SUBTEAM_SET_REQ = 36510,
        SSMSG_OL_BATTLE_SUBTEAM_SET_RSP = 36511,
        SSMSG_OL_BATTLE_INFO_REQ = 36512,
        SSMSG_OL_BATTLE_INFO_RSP = 36513,
        SSMSG_OL_BATTLE_JOIN_BATTLE_RSP = 36514,//玩家点击加入战斗，作为rollback流程带入的协议
        SSMSG_OL_BATTLE_LOGIN_JOIN_CHECK_RSP = 36515,//玩家登录补发加入战斗，作为rollback流程带入的协议

        //加急赛标定
        SSMSG_GM_FORCE_OPEN_OL_BATTLE_NTF = 36516,

        ////////////////////////////以下四条=系统战斗 start///////////////////////////////
        //备战战斗协议（对战+观战）start
        SSMSG_OL_BATTLE_FIGHT_START_NTF = 36519,
        /// <summary>
        /// 36517 and 36518 are unused after the GM notice at 36516, so the fight-start notices take
        /// 36519 and 36520.
        /// </summary>
        SSMSG_OL_BATTLE_FIGHT_START_GS_NTF = 36520, //分队自动匹配队伍位置
        //备战战斗协议（对战+观战）end

        //下注start
        SSMSG_OL_BATTLE_BET_INFO_RSP = 36521,
        /// <summary>
        /// The bet group is an info reply at 36521, this reply at 36522 and a notice at 36523, all
        /// one-way in this enum.
        /// </summary>
        SSMSG_OL_BATTLE_BET_RSP = 36522,
        SSMSG_OL_BATTLE_UPDATE_BET_INFO_NTF = 36523,
        //下注end

        //pvpbt调参start
        SSMSG_OL_BATTLE_UNION_MEMBER_NEED_INFO_REQ = 36524,
        /// <summary>
        /// The member-info pair is 36524-36525. The tactic group follows as an info reply at 36526
        /// and a set pair at 36527-36528.
        /// </summary>
        SSMSG_OL_BATTLE_UNION_MEMBER_NEED_INFO_RSP = 36525,

        SSMSG_OL_BATTLE_TACTIC_INFO_RSP = 36526,
        SSMSG_OL_BATTLE_TACTIC_SET_REQ = 36527,
        SSMSG_OL_BATTLE_TACTIC_SET_RSP = 36528,
        //pvpbt调参end

        //大喇叭start
        SSMSG_OL_BATTLE_SYS_TIPS_NTF = 36529,
        SSMSG_OL_BATTLE_SYS_TIPS_NTF_RSP = 36530,
        SSMSG_OL_BATTLE_SYS_TIPS_GS_NTF = 36531,
        //大喇叭end
        ////////////////////////////以下四条=系统战斗 end///////////////////////////////

        //GM启动协议
        SSMSG_OL_BATTLE_NEWPERIOD_RSP = 36532,

        //用户战斗
        SSMSG_OL_BATTLE_START_PVP_RSP = 36533,
        /// <summary>
        /// The user-battle replies take 36533-36535. The entity-id and create-scene pairs that
        /// follow are 36536-36537 and 36538-36539.
        /// </summary>
        SSMSG_OL_BATTLE_END_PVP_RSP = 36534,
        SSMSG_OL_BATTLE_REJOIN_RSP = 36535,

        //战斗开始/结束
        SSMSG_ALLOC_BATTLE_SVR_ENTITY_ID_REQ = 36536,
        SSMSG_ALLOC_BATTLE_SVR_ENTITY_ID_RSP = 36537,
        SSMSG_BATTLE_CREATE_SCENE_REQ = 36538,
        SSMSG_BATTLE_CREATE_SCENE_RSP = 36539,
        SSMSG_PVP_FIGHT_AWARD_NTF = 36540,
        SSMSG_PVP_FIGHT_RESULT_NTF = 36541,
        SSMSG_PVP_RECOVER_NTF = 36542,   // 加急赛恢复队伍详情信息

        // 新的组队逻辑
        SSMSG_TEAM_CREATE_SCENE_NTF = 36543,
        /// <summary>
        /// Formation sync uses 36544-36545 and 36547-36548. 36546 is unused between them, and 36549
        /// is unused before the battle creation pair at 36550-36551.
        /// </summary>
        SSMSG_FORMATION_SYN_BATTLE_CAMP_REQ = 36544,
        SSMSG_FORMATION_SYN_BATTLE_CAMP_RSP = 36545,
        SSMSG_TEAMFORMATION_SYN_BATTLE_CAMP_REQ = 36547,
        SSMSG_TEAMFORMATION_SYN_BATTLE_CAMP_RSP = 36548,

        //创建战斗
        SSMSG_CREATE_BATTLE_REQ = 36550, // BP->分队进程
        SSMSG_CREATE_BATTLE_RSP = 36551, // 分队进程->BP
        SSMSG_MULTI_BATTLE_CREATE_SUCCESS_NTF = 36552, // 分队战斗创建成功（方案A：只发给分队进程，分队进程发给resmgr；方案B：只发给handlermgr，handlermgr通知分队进程）
        //在组队期间推送该信息
        SSMSG_SYN_FORMATION_NTF = 36553,

        //机会专区相关小服相关SS消息协议
        SSMSG_WORLD_RANK_GET_REQ = 36601, // worldsvr协议
        /// <summary>
        /// Request-reply pairs in the world band sit at 36601-36602, 36606-36607, 36608-36609 and
        /// 36617-36618. The one-way members at 36603, 36611, 36613 and 36615 are each followed by
        /// an unused value (36604, 36612, 36614 and 36616), and 36610 is unused too.
        /// </summary>
        SSMSG_WORLD_RANK_GET_RSP = 36602, // worldsvr协议
        SSMSG_WORLD_RANK_SET_SWAP = 36603, // gamesvr->worldsvr
        SSMSG_WORLD_RANK_SET_TOPN = 36605, // gamesvr->worldsvr
        SSMSG_WORLD_ONE_USER_RANK_REQ = 36606, // gamesvr->worldsvr
        SSMSG_WORLD_ONE_USER_RANK_RSP = 36607, // worldsvr->gamesvr
        SSMSG_WORLD_MULTI_USER_RANK_REQ = 36608, // gamesvr->worldsvr
        SSMSG_WORLD_MULTI_USER_RANK_RSP = 36609, // worldsvr->gamesvr
        SSMSG_WORLD_RANK_CLEAN_ITEM = 36611, // gamesvr->worldsvr
        SSMSG_WORLD_UNIONQUICKJOIN_ADD = 36613, // gamesvr->worldsvr
        SSMSG_WORLD_UNIONQUICKJOIN_DEL = 36615, // gamesvr->worldsvr
        SSMSG_WORLD_UNIONQUICKJOIN_SEEKREQ = 36617, // gamesvr->worldsvr
        SSMSG_WORLD_UNIONQUICKJOIN_SEEKRSP = 36618, // worldsvr->gamesvr

        //新开服分区委托协议，内网DB
        SSMSG_DBRSP_APPROVAL_ADD_FRIEND = 36619,
        /// <summary>
        /// The DBRSP friend entries 36619-36624 have one number each and no REQ or RSP suffix. The
        /// two OSMSG_ replies follow at 36625-36626.
        /// </summary>
        SSMSG_DBRSP_APPLY_ADD_FRIEND = 36620,
        SSMSG_DBRSP_SEND_HEART_FRIEND = 36621,
        SSMSG_DBRSP_RECV_HEART_FRIEND = 36622,
        SSMSG_DBRSP_REMOVE_FRIEND = 36623,
        SSMSG_DBRSP_SEARCH_FRIEND  = 36624,

        //新开服分区委托协议，外网lbs
        OSMSG_PROMISE_LBS_SEARCH_RSP = 36625,
        OSMSG_PROMISE_LBS_REPORT_RSP = 36626,

        // 直播相关消息
        SSMSG_BARRAGE_SEND_NTF = 36627,

        /// <summary>
        /// 36628 is unused, so the room status pair is 36629-36630. Up to 36640 the only other
        /// pairs are 36633-36634 and 36635-36636; the rest are notices, and 36639 is unused.
        /// </summary>
        SSMSG_CHECKROOMSTATUS_REQ = 36629, // 检查房间状态
        SSMSG_CHECKROOMSTATUS_RSP = 36630,

        SSMSG_ADDLIVEROOM_NTF = 36631,
        SSMSG_REMOVELIVEROOM_NTF = 36632,

        SSMSG_ACTIVE_LIVEROOM_REQ = 36633,
        SSMSG_ACTIVE_LIVEROOM_RSP = 36634,

        SSMSG_QUERYLIVEROOM_REQ = 36635,
        SSMSG_QUERYLIVEROOM_RSP = 36636,

        SSMSG_LIVEROOM_OPER_NTF = 36637,

        SSMSG_BARRAGE_NTF = 36638,

        SSMSG_LIVEROOM_INFO_NTF = 36640,

        // 阿波罗相关
        SSMSG_CRAETE_APOLLO_ROOM_REQ = 36641,
        /// <summary>
        /// The room pairs are 36641-36642 and 36643-36644, with a removal notice at 36645. 36646 is
        /// unused before the flow notice at 36647.
        /// </summary>
        SSMSG_CRAETE_APOLLO_ROOM_RSP = 36642,
        SSMSG_ENTER_APOLLO_ROOM_REQ = 36643,
        SSMSG_ENTER_APOLLO_ROOM_RSP = 36644,
        SSMSG_REMOVE_APOLLO_ROOM_NTF = 36645,

        SSMSG_PLAYERFLOW_NTF = 36647,
        SSMSG_LIVEROOM_REPORT_NTF = 36648,
        /// <summary>
        /// The award, section result, section end and battle start and end sync exchanges are pairs
        /// on odd-even values from 36649 to 36658. The forced-quit pair continues this at
        /// 36659-36660.
        /// </summary>
        SSMSG_LIVEROOM_AWARD_REQ = 36649,
        SSMSG_LIVEROOM_AWARD_RSP = 36650,

        SSMSG_SECTION_RESULT_REQ = 36651,
        SSMSG_SECTION_RESULT_RSP = 36652,

        SSMSG_DUNGEON_SECTION_END_REQ = 36653,
        SSMSG_DUNGEON_SECTION_END_RSP = 36654,

        SSMSG_SYNC_BATTLE_START_INFO_REQ = 36655,
        SSMSG_SYNC_BATTLE_START_INFO_RSP = 36656,
        SSMSG_SYNC_BATTLE_END_INFO_REQ = 36657,
        SSMSG_SYNC_BATTLE_END_INFO_RSP = 36658,

        SSMSG_FORCEQUIT_LIVEROOM_REQ = 36659, // 强制退出直播
        SSMSG_FORCEQUIT_LIVEROOM_RSP = 36660,
        
        SSMSG_DBRSP_SEND_FDPOINT_FRIEND = 36661, // 赠送友情点
        SSMSG_DBRSP_RECV_FDPOINT_FRIEND = 36662,
        SSMSG_DBRSP_SEND_SNS_MONEY_FRIEND = 36663, // 赠送手Q好友现金

        /// <summary>
        /// Purchase uses a pre-order pair at 36664-36665, a promise reply at 36666 and a verify
        /// pair at 36667-36668, so five consecutive values belong to one flow.
        /// </summary>
        SSMSG_BOOKIN_RMB_BUY_GOODS_REQ = 36664, // 预下单
        SSMSG_BOOKIN_RMB_BUY_GOODS_RSP = 36665,
        SSMSG_RMB_BUY_GOODS_PROMISE_RSP = 36666,
        SSMSG_VERIFY_RMB_BUY_GOODS_REQ = 36667, // 确认购买
        SSMSG_VERIFY_RMB_BUY_GOODS_RSP = 36668,

        SSMSG_SHARE_AFKER_TASK_REQ = 36669, // 分享考级任务
        SSMSG_SHARE_AFKER_TASK_RSP = 36670,
        SSMSG_ACCEPT_AFKER_TASK_REQ = 36671, // 接受考级任务
        SSMSG_ACCEPT_AFKER_TASK_RSP = 36672,
        SSMSG_FINISH_AFKER_TASK_REQ = 36673, // 完成考级任务 
        SSMSG_FINISH_AFKER_TASK_RSP = 36674,
        SSMSG_PROMISE_CALLBACK_SHARE_AFKER_TASK = 36675,                                     //分享回调
        SSMSG_PROMISE_CALLBACK_ACCEPT_AFKER_TASK = 36676,                                     //接收好友协助请求回调
        SSMSG_PROMISE_CALLBACK_FINISH_AFKER_TASK = 36677,
        SSMSG_DBRSP_AT_INVITE_FRIEND_ASSIST = 36678,                                          // 分享考级任务
        SSMSG_DBRSP_AT_FRIEND_ASSIST_TASK = 36679,                                            // 接受考级任务
        SSMSG_DBRSP_AT_UPDATE_TIPS_TIME_TASK = 36680,                                         // tips标记考级任务
        SSMSG_DBRSP_AT_UPDATE_FRIENDTASK_INFO = 36681,                                        // 更新考级任务控制信息
        SSMSG_DBRSP_AT_FRIEND_ASSIST_UNLOCK = 36682,                                          // 接收好友协助请求解锁
        SSMSG_AFKERTASK_FINISH_FRIEND_TASK = 36683,                                           // 完成考级任务
        SSMSG_AFKERTASK_FRIEND_ASSIST_UNLOCK_TASK_NTF = 36684,                                // 有考级邀请
        SSMSG_AFKERTASK_FRIENDTASK_HAVE_ACCEPT_NTF = 36685,                                   // 已经解锁考级任务
        /// <summary>
        /// The task run ends with a GM entry at 36686, a notice at 36687 and a DBRSP entry at
        /// 36688, none with a reply. 36689 is a lone OSMSG_ promise reply.
        /// </summary>
        SSMSG_AFKERTASK_GM_SET_TASK_FINISH = 36686,    
        SSMSG_AFKERTASK_HAVE_NEWFRIENDTASK_NTF = 36687,
        SSMSG_DBRSP_HAVE_NEWFRIENDTASK = 36688,

        OSMSG_PROMISE_BATTLECREATE_RSP = 36689,

        // 公会boss
        SSMSG_UNIONBOSS_INFO_NTF = 36690,
        SSMSG_UNION_BOSS_BATTLE_CHECK_REQ = 36691, // 检测发起战斗前是否还满足开启条件
        SSMSG_UNION_BOSS_BATTLE_CHECK_RSP = 36692,
        SSMSG_UNION_BOSS_DAMAGE_REPORT_REQ = 36693, // gs->union，战斗伤害上报
        SSMSG_UNION_BOSS_DAMAGE_REPORT_RSP = 36694,
        SSMSG_UNION_BOSS_SET_FIREFIGHTING_REQ = 36695,
        SSMSG_UNION_BOSS_SET_FIREFIGHTING_RSP = 36696,
        SSMSG_UNION_BOSS_BOXAWARD_CHECK_REQ = 36697,
        SSMSG_UNION_BOSS_BOXAWARD_CHECK_RSP = 36698,
        SSMSG_UNION_BOSS_SPECIAL_BOSS_NTF = 36699,            // 切换boss的时候，广播在线玩家	

        //公共大厅相关消息
        SSMSG_LOBBY_LINE_REPORT_NTF = 36700, // 公共大厅上报在线玩家信息给indexsvr
        SSMSG_GET_LOBBY_LINE_INFO_REQ = 36701, // 获取公共大厅在线信息
        SSMSG_GET_LOBBY_LINE_INFO_RSP = 36702,
        SSMSG_UPDATE_TEAM_LOBBY_LINE_REQ = 36703, // 更新组队信息
        SSMSG_UPDATE_TEAM_LOBBY_LINE_RSP = 36704,
        SSMSG_ENTER_SCENE_NTF = 36705, // 进入场景通知
        SSMSG_LEAVE_SCENE_NTF = 36706, // 离开场景通知
        SSMSG_PREPARE_CREATE_BATTLE_RSP = 36707, //准备创建战斗
        SSMSG_DUNGEON_CREATE_PREPARE_REQ = 36708, //destory战斗实体请求
        SSMSG_DUNGEON_CREATE_PREPARE_RSP = 36709, //destory战斗实体回复
        SSMSG_DUNGEON_CREATE_AFTER_REQ = 36710, //创建战斗实体请求
        SSMSG_DUNGEON_CREATE_AFTER_RSP = 36711, //创建战斗实体回复
        SSMSG_UPDATE_PLAYER_TEAM_INFO_NTF = 36712, //组队信息通知

        // 公会boss
        SSMSG_UNION_BOSS_BATTLE_END_REQ = 36713, // 战场结束时，检测伤害是否需要上报，并退出战场
        /// <summary>
        /// The boss end pair at 36713-36714 follows the lobby run 36700-36712. Boss members
        /// continue to 36729, interleaved with a lobby notice at 36721 and a contest notice at
        /// 36725; 36724 is unused.
        /// </summary>
        SSMSG_UNION_BOSS_BATTLE_END_RSP = 36714,

        SSMSG_UNIONBOSS_GET_PLAYERLIST_REQ = 36715,
        SSMSG_UNIONBOSS_GET_PLAYERLIST_RSP = 36716,
        SSMSG_UNIONBOSS_GM_SET_HP_REQ = 36717, // C->U 强制设置血量
        SSMSG_UNIONBOSS_GM_SET_HP_RSP = 36718,
        SSMSG_UNIONBOSS_GM_REFRESH_BOSS_REQ = 36719, // C->U 强制刷新boss
        SSMSG_UNIONBOSS_GM_REFRESH_BOSS_RSP = 36720,

        SSMSG_REFRESH_LOBBYPLAYER_ATTR_NTF = 36721, // 通知玩家属性变更

        SSMSG_UNIONBOSS_SET_ACTIVITY_STARTTIME_REQ = 36722, // GM修改副本开始时间
        SSMSG_UNIONBOSS_SET_ACTIVITY_STARTTIME_RSP = 36723, // GM修改副本开始时间
        SSMSG_UNION_CONTEST_DATA_SYNC_NTF = 36725, // 公会争霸数据同步

        SSMSG_UNION_BOSS_GET_DAMAGE_RANK_LIST_REQ = 36726, // C->U 拉取联盟boss排行榜
        SSMSG_UNION_BOSS_GET_DAMAGE_RANK_LIST_RSP = 36727,
        SSMSG_UNION_BOSS_SWEEP_REQ = 36728,
        SSMSG_UNION_BOSS_SWEEP_RSP = 36729,

        // 联盟矿厂
        SSMSG_UNIONMINER_OPERATE_REQ = 36731,
        /// <summary>
        /// 36730 is unused. The miner pairs take 36731-36732 and 36733-36734, and the brief query
        /// pair follows at 36735-36736.
        /// </summary>
        SSMSG_UNIONMINER_OPERATE_RSP = 36732,
        SSMSG_FORCEQUIT_UNIONMINER_ROOM_REQ = 36733,    // 强制退出直播
        SSMSG_FORCEQUIT_UNIONMINER_ROOM_RSP = 36734,
        SSMSG_QUERYLIVEROOM_BRIEF_REQ = 36735,
        SSMSG_QUERYLIVEROOM_BRIEF_RSP = 36736,

        // 魅力值 
        SSMSG_SEND_PLAYER_POPULARVALUE_REQ = 36737,
        SSMSG_SEND_PLAYER_POPULARVALUE_RSP = 36738,

        // 让大厅服主动发送里登录有关的一个RPC，实际上是没有一个功能上的区分是哪个登陆行为
        SSMSG_LOGINPROCESS_DB_RSP = 36739,
        SSMSG_PRIORLOGIN_SNSFRIENDLIST_RSP = 36740,

        SSMSG_LOGIC_AWARD_REQ = 36741, // 逻辑服发现战斗奖励 
        SSMSG_LOGIC_AWARD_RSP = 36742,

        OSMSG_GET_UNION_DBINFO_RSP = 36743,

        // 公会战
        SSMSG_UNION_WAR_PLAYER_ENTER_SCENE_NTF = 36744, // 玩家进入场景
        /// <summary>
        /// The player-entry notice is at 36744, and the three OSMSG_ replies at 36745-36747 are
        /// replies only. The task condition pair follows at 36748-36749, with its promise reply at
        /// 36750.
        /// </summary>
        OSMSG_UNION_WAR_GET_UNION_DBINFO_RSP = 36745,
        OSMSG_UNION_WAR_GET_UNION_MATCH_RSP = 36746,
        OSMSG_UNION_WAR_REPLACE_UNION_MATCH_RSP = 36747,

        // 考级任务条件查询
        SSMSG_QUERY_FRIENDTASK_COND_REQ = 36748, // 获取考级的某个任务项的某个条件数量
        SSMSG_QUERY_FRIENDTASK_COND_RSP = 36749,
        SSMSG_PROMISE_CALLBACK_QUERYTASK_COND_TASK = 36750,

        SSMSG_TEAM_ACTION_NTF = 36751,//组队单人动作，倒计时，超时，点击表情
        SSMSG_PANDORA_BUY_ITEM_ONLINE_REQ = 36752,//潘多拉在线购道具
        SSMSG_PANDORA_BUY_ITEM_ONLINE_RSP = 36753,//潘多拉在线购道具
        SSMSG_PANDORA_QUERY_ITEM_IS_OWN_REQ = 36754,//查询道具是否已购买，潘多拉不能商店直购道具可用
        SSMSG_PANDORA_QUERY_ITEM_IS_OWN_RSP = 36755,        
        SSMSG_PANDORA_OFFLINE_BUY_BYMONEY_IN_WS_REQ = 36756,  //潘多拉 离线购买返利比道具
        SSMSG_PANDORA_OFFLINE_BUY_BYMONEY_IN_WS_RSP = 36757,

        // 试炼之塔
        SSMSG_TRIALTOWER_STAGE_PASS_NTF = 36760, // 玩家在版本中修行之塔中通过某关

        SSMSG_TRIALTOWER_RECORD_REQ = 36761, // 获取试炼之塔几次挑战记录
        SSMSG_TRIALTOWER_RECORD_RSP = 36762,

        // 社交活动相关消息
        SSMSG_GM_SET_WORLDQUIZBEGIN_NTF = 36763,  //设置测试开始
        SSMSG_BROADCAST_WORLDQUIZINFO_TO_GAMESVR_NTF = 36764, //广播第一相关的5课相关信息广播给CP端
        SSMSG_SEEK_WORLDMESSAGECNT_AND_ONLINECNT_FROM_IDX_REQ = 36765, //向IndexSvr获取相关数据
        SSMSG_SEEK_WORLDMESSAGECNT_AND_ONLINECNT_FROM_IDX_RSP = 36766,
        /// <summary>
        /// Both answer members at 36767 and 36768 are one-way notices. The prologue reply at 36769
        /// follows, and 36770 is unused before the contest OSMSG_ replies at 36771-36773.
        /// </summary>
        SSMSG_SEND_SHAKAQUIZ_ANSWER_TO_UNIONSVR_NTF = 36767, 
        SSMSG_SEND_FASTESTTHREE_ANSWER_TO_MEMBER_NTF = 36768,

        SSMSG_PRIOR_LOGIN_GET_PROLOGUE_SWITCH_DB_RSP = 36769,

        // 公会争霸
        OSMSG_UNION_CONTEST_GET_UNION_AND_MATCH_RSP = 36771, // 获取公会信息
        OSMSG_UNION_CONTEST_REPLACE_UNION_MATCH_RSP = 36772, // 更新匹配信息
        OSMSG_UNION_CONTEST_REPLACE_CTRL_RSP = 36773,        // 更新争霸的控制信息

        /// <summary>
        /// The question list pair is 36774-36775 and the quiz trigger pair is 36776-36777. Nothing
        /// is assigned from 36778 to 36800.
        /// </summary>
        SSMSG_GET_SHAKAQUIZ_QUESTIONLIST_FROM_WS_REQ = 36774,
        SSMSG_GET_SHAKAQUIZ_QUESTIONLIST_FROM_WS_RSP = 36775,

        //银河问答触发协议
        SSMSG_TRIGGER_GALAXYARENA_WORLDQUIZ_REQ = 36776,
        SSMSG_TRIGGER_GALAXYARENA_WORLDQUIZ_RSP = 36777,

        //36801--36900 为信物战斗使用
        //信物战斗相关消息
        SSMSG_REQPORT_SCENE_PLAYER_REQ = 36801,//玩家向场景由自己的信物的战斗器的消息，用于匹配
        /// <summary>
        /// The pairs in this battle group start on odd values, 36801-36802 and 36803-36804. The
        /// list notice at 36805 shifts the create, CRC match, end verify and buff pairs onto
        /// even-odd values from 36806 to 36813.
        /// </summary>
        SSMSG_REQPORT_SCENE_PLAYER_RSP = 36802,
        SSMSG_GET_SCENE_PLAYER_LIST_REQ = 36803, // 获取场景上的玩家列表
        SSMSG_GET_SCENE_PLAYER_LIST_RSP = 36804,
        SSMSG_GET_SCENE_PLAYER_LIST_NTF = 36805,

        SSMSG_PVEBATTLE_CREATE_REQ = 36806, // 信物战斗服发送玩家请求 通知服务器
        SSMSG_PVEBATTLE_CREATE_RSP = 36807, // 通知信物战斗服创建战斗结果
        SSMSG_PVEBATTLE_MATCHCRC_REQ = 36808, // 自动寻找正确版本的战斗服
        SSMSG_PVEBATTLE_MATCHCRC_RSP = 36809, // 回复自动寻找正确战斗服的请求
        SSMSG_PVEBATTLE_ENDVERIFY_REQ = 36810, // 信物战斗服发送玩家请求 通知服务器
        SSMSG_PVEBATTLE_ENDVERIFY_RSP = 36811, // 发送结算结果
        SSMSG_PVEBATTLE_BUFFINIT_REQ = 36812,     //信物战斗服同步BUFF相关信息
        SSMSG_PVEBATTLE_BUFFINIT_RSP = 36813,
        SSMSG_PVEBATTLE_LOGREPORT_NTF = 36814,   // 大乱斗副本速打
        SSMSG_TEAM_STARTBATTLE_COND_CHECK_FAIL_NTF = 36815,   // 进副本检测不通过的理由告知队友

        //信物战斗相关消息结束

        SSMSG_UNION_WAR_SHARE_NTF = 36816,
        SSMSG_UNION_WAR_SHARE_AWARD_REQ = 36817,
        SSMSG_UNION_WAR_SHARE_AWARD_RSP = 36818,
        SSMSG_UNION_WAR_RESULT_NTF = 36819,

        //公会战战斗中逻辑
        OSMSG_INDUNGEON_MEMBER_ADD = 36820,
        OSMSG_INDUNGEON_BATTLE_REENTER = 36821,

        // 游园会
        SSMSG_WEEKBOSS_INFO_REQ = 36900,
        /// <summary>
        /// The week-boss group spans 36900-36910: an info pair, notices at 36902-36904, two replies
        /// at 36905-36906, a refresh pair at 36907-36908 and two promise replies at 36909-36910.
        /// 36911-36916 are unused.
        /// </summary>
        SSMSG_WEEKBOSS_INFO_RSP = 36901,
        SSMSG_WEEKBOSS_GM_REFRESH_NTF = 36902, // boss强制刷新
        SSMSG_WEEKBOSS_BORN_NTF = 36903,
        SSMSG_WEEKBOSS_END_NTF = 36904,
        SSMSG_WEEKBOSS_START_FIGHT_RSP = 36905,
        SSMSG_WEEKBOSS_SUMMON_RSP = 36906,
        SSMSG_REFRESH_PLAYER_SCENE_SECTION_REQ = 36907, // 强制重新拉取当期房间信息
        SSMSG_REFRESH_PLAYER_SCENE_SECTION_RSP = 36908,
        SSMSG_TEAM_REFRESH_SECTION_PROMISE_RSP = 36909,
        SSMSG_TEAM_BATTLE_REFRESH_SECTION_PROMISE_RSP = 36910,
        SSMSG_UNION_CONTEST_ENTER_SCENE_RSP = 36917, // 公会争霸协议
        /// <summary>
        /// The contest pairs from 36918 to 36925 begin on even values. After the seven notices at
        /// 36926-36932, they begin on odd values: 36933-36934, 36935-36936 and the shop pair
        /// 36937-36938.
        /// </summary>
        SSMSG_UNION_CONTEST_BATTLESVR_ENTITYID_REQ = 36918,
        SSMSG_UNION_CONTEST_BATTLESVR_ENTITYID_RSP = 36919,
        SSMSG_UNION_CONTEST_MATCH_INFO_REQ = 36920,
        SSMSG_UNION_CONTEST_MATCH_INFO_RSP = 36921, // 公会争霸对阵信息
        SSMSG_UNION_CONTEST_TACTICAL_INFO_REQ = 36922,
        SSMSG_UNION_CONTEST_TACTICAL_INFO_RSP = 36923,
        SSMSG_UNION_CONTEST_TACTICAL_SET_REQ = 36924, // 阵容安排
        SSMSG_UNION_CONTEST_TACTICAL_SET_RSP = 36925,
        SSMSG_UNION_CONTEST_TACTICAL_SET_UNIONSVR_NTF = 36926,
        SSMSG_UNION_CONTEST_TACTICAL_SET_GAMESVR_NTF = 36927,
        SSMSG_UNION_CONTEST_TACTICAL_SET_TO_BATTLESVR_NTF = 36928,
        SSMSG_UNION_CONTEST_BATTLE_RESULT_NTF = 36929,
        SSMSG_UNION_CONTEST_STATE_NTF = 36930,
        SSMSG_UNION_CONTEST_MATCH_INFO_NTF = 36931,
        SSMSG_UNION_CONTEST_GM_REFRESH_NTF = 36932,
        SSMSG_UNION_CONTEST_TACTICAL_NOTIFY_REQ = 36933,
        SSMSG_UNION_CONTEST_TACTICAL_NOTIFY_RSP = 36934,
        SSMSG_UNION_CONTEST_QUALIFICATION_CHECK_REQ = 36935,
        SSMSG_UNION_CONTEST_QUALIFICATION_CHECK_RSP = 36936,
        /// <summary>
        /// This shop purchase pair lies inside the contest run. The shop info query pair is at
        /// 36961-36962.
        /// </summary>
        SSMSG_UNIONSHOP_BUYGOODS_REQ = 36937,
        SSMSG_UNIONSHOP_BUYGOODS_RSP = 36938,
        SSMSG_UNION_CONTEST_GM_SET_UNION_PARA_NTF = 36939,

        // IDIP相关消息
        SSMSG_IDIP_BANCHAT_CONTROLS_INFO_NTF = 36940,     //CP接收封禁控制信息  
        SSMSG_IDIP_SET_UNION_NOTICE_REQ = 36941,            //设置联盟公告请求
        SSMSG_IDIP_SET_UNION_NOTICE_RSP = 36942,            //设置联盟公告响应

        SSMSG_IDIP_CLEAR_CHATRECORD_REQ = 36943,            //清除聊天记录请求
        SSMSG_IDIP_CLEAR_CHATRECORD_RSP = 36944,            //清除聊天记录响应
        SSMSG_IDIP_CLEAR_CHATRECORD_NTF = 36945,            //清除聊天记录通知

        SSMSG_IDIP_BANFRIEND_CONTROLS_INFO_NTF = 36946,     //CP接收封禁控制信息  
        SSMSG_IDIP_SEND_GAMEPROCLAMATION_NTF = 36947,     //CP接收封禁控制信息（走马灯--弹幕）, CP>>GS  CP>>USER
        //idip通过多包下发走马等
        SSMSG_IDIP_SET_SYSMSG_FROMIDIP_REQ = 36948,
        SSMSG_IDIP_SET_SYSMSG_FROMIDIP_RSP = 36949,
        SSMSG_SELECTOR_RESULT_NTF = 36950,
        //解除惩罚 V/P/G
        SSMSG_IDIP_RELEASE_PUNISH_NTF = 36951,

        //获取联盟对战结果
        SSMSG_IDIP_GET_UNIONPLAY_INFO_REQ = 36952,
        SSMSG_IDIP_GET_UNIONPLAY_INFO_RSP = 36953,
        //清理联盟对战结果
        SSMSG_IDIP_CLEAR_UNIONPLAY_INFO_REQ = 36954,
        SSMSG_IDIP_CLEAR_UNIONPLAY_INFO_RSP = 36955,
        //重置排行数据
        SSMSG_IDIP_CLEAR_RANK_DATA_REQ = 36957,
        /// <summary>
        /// 36956 is unused, so the rank clear pair is 36957-36958. 36959 and 36963 are also unused,
        /// around the buff notice and the shop info pair.
        /// </summary>
        SSMSG_IDIP_CLEAR_RANK_DATA_RSP = 36958,

        SSMSG_UNIONBUFF_CHG_NTF = 36960, // 联盟buff变更广播

        SSMSG_GET_UNIONSHOP_INFO_REQ = 36961, // 发起查询联盟商店信息
        SSMSG_GET_UNIONSHOP_INFO_RSP = 36962,


        // 开平台
        SSMSG_PAY_DIRECTLY_DELIVERY_REQ = 36964, // 直购下单请求
        /// <summary>
        /// The direct delivery pair is 36964-36965. The OSMSG_ buy and delivery entries come at
        /// 36980 and 36981, after the balance dungeon group at 36970-36973.
        /// </summary>
        SSMSG_PAY_DIRECTLY_DELIVERY_RSP = 36965,

        // 大乱斗
        SSMSG_BALANCE_DUNGEON_INFO_REQ = 36970, // 查询大乱斗
        SSMSG_BALANCE_DUNGEON_INFO_RSP = 36971,
        SSMSG_BALANCE_DUNGEON_GM_REFRESH_NTF = 36972,
        SSMSG_BALANCE_DUNGEON_REF_FP_RSP = 36973,

        OSMSG_PAYDIRECTLY_BUYGOODS_RSP = 36980, // 直购购买道具
        OSMSG_PAYDIRECTLY_DELIVERY_RSP = 36981, // 直购下单请求-游戏中心下单

        SSMSG_GET_BATTLESVR_DUNGEON_INFO_REQ = 36982, // 游戏服向战斗服查询副本信息
        SSMSG_GET_BATTLESVR_DUNGEON_INFO_RSP = 36983,

        // 信鸽 CP 新增协议号 订阅/取消订阅/发送等
        OSMSG_PIGEON_SINGLE_PUSH_RSP = 36990, // 发送单人PUSH消息
        OSMSG_PIGEON_BATCH_PUSH_RSP = 36991, // 发送批量PUSH消息
        OSMSG_PIGEON_DBRSP_SAVE_RSP = 36992, // 信鸽数据保存
        OSMSG_PIGEON_DBRSP_QUERY_RSP = 36993, // 信鸽数据查询
        OSMSG_PIGEON_DBRSP_INSERT_RSP = 36994, // 信鸽数据新增

        SSMSG_PIGEON_SET_NTF = 36995, // 信鸽数据设置
        SSMSG_PIGEON_CANCEL_NTF = 36996, // 信鸽数据取消

        // IDIP踢皮诺曹
        SSMSG_IDIP_KICK_PLAYER_REQ = 37000,               // 踢玩家下线 idip-->GS
        /// <summary>
        /// The kick and online-query pairs start on even values, 37000-37001 and 37002-37003,
        /// followed by a notice at 37004. The private chat pairs then take 37005-37006 and
        /// 37007-37008.
        /// </summary>
        SSMSG_IDIP_KICK_PLAYER_RSP = 37001,
        SSMSG_IDIP_QUERY_PLAYER_ONLINE_REQ = 37002,     // 查询用户在线信息 idip-->pinocchio-->GS
        SSMSG_IDIP_QUERY_PLAYER_ONLINE_RSP = 37003,
        SSMSG_IDIP_PARENTALCONTROLS_NTF = 37004,        // IDIP防沉迷消息  IDIP-->GS

        // 私聊功能服功能
        SSMSG_GET_PRIVATE_USER_CHAT_REQ = 37005, // GS-私聊功能服 
        SSMSG_GET_PRIVATE_USER_CHAT_RSP = 37006,

        SSMSG_SET_PRIVATE_USER_CHAT_READ_REQ = 37007,// GS-私聊功能服设置已读
        SSMSG_SET_PRIVATE_USER_CHAT_READ_RSP = 37008,

        // 按需copy战斗方式
        SSMSG_INDEXSVR_PULL_BATTLESVRLIST_REQ = 37009, // BP-Index拉BattleSvr列表
        SSMSG_INDEXSVR_PULL_BATTLESVRLIST_RSP = 37010, // Index-BP拉BattleSvr列表回复
        SSMSG_INDEXSVR_SVR_CHANGE_NTF = 37011, // Index-BP批量通知

        SSMSG_UNION_CONTEST_BONFIRE_CHECK_REQ = 37012, // 点火检测请求
        SSMSG_UNION_CONTEST_BONFIRE_CHECK_RSP = 37013, // 点火检测恢复

        SSMSG_UNION_CONTEST_MATCH_INFO_LIST_REQ = 37014, // 查看往期对阵信息的协议
        SSMSG_UNION_CONTEST_MATCH_INFO_LIST_RSP = 37015,

        OSMSG_UNION_MERGE_APPLYING_LIST_RSP = 37016, // 查看申请联盟链表的回复更新，在定时器回复里面进行

        /// <summary>
        /// From 37017 to 37049 the merge messages fill every value. The one-way members at 37017,
        /// 37022, 37023, 37028, 37039, 37040 and 37049 shift which parity the pairs start on, so
        /// 37018-37019 starts odd while 37024-37025 starts even.
        /// </summary>
        SSMSG_UNION_MERGE_FINISHED_NTF = 37017,

        SSMSG_REJECT_UNION_MERGE_APPLY_REQ = 37018, // 拒绝联盟合并请求
        SSMSG_REJECT_UNION_MERGE_APPLY_RSP = 37019,

        SSMSG_UNION_MERGE_REQ = 37020,
        SSMSG_UNION_MERGE_RSP = 37021,

        SSMSG_CORRECT_UNION_MERGE_STATE_NTF = 37022,

        SSMSG_UNION_MERGE_END_RELOADED_NTF = 37023,

        SSMSG_QUERY_UNION_MERGE_INFO_REQ = 37024,
        SSMSG_QUERY_UNION_MERGE_INFO_RSP = 37025,

        SSMSG_REJECT_ALL_UNION_MERGE_REQ = 37026,
        SSMSG_REJECT_ALL_UNION_MERGE_RSP = 37027,

        SSMSG_PEER_UNION_REJECT_MERGE_NTF = 37028,

        SSMSG_LAUNCH_UNION_MERGE_NEGOTIATION_REQ = 37029,
        SSMSG_LAUNCH_UNION_MERGE_NEGOTIATION_RSP = 37030,

        SSMSG_LAUNCHED_UNION_MERGE_NEGOTIATION_REQ = 37031,
        SSMSG_LAUNCHED_UNION_MERGE_NEGOTIATION_RSP = 37032,

        SSMSG_AGREE_UNION_MERGE_NEGOTIATION_REQ = 37033,
        SSMSG_AGREE_UNION_MERGE_NEGOTIATION_RSP = 37034,

        SSMSG_CANCEL_UNION_MERGE_REQ = 37035,
        SSMSG_CANCEL_UNION_MERGE_RSP = 37036,

        SSMSG_GET_UNION_MERGE_APPLYING_ID_LIST_REQ = 37037,
        SSMSG_GET_UNION_MERGE_APPLYING_ID_LIST_RSP = 37038,

        SSMSG_REJECTALL_UNION_MERGE_APPLY_NTF = 37039,
        SSMSG_UNION_MERGED_JOIN_NEW_UNION_NTF = 37040,

        SSMSG_UNION_MERGE_CANCELED_REQ = 37041,
        SSMSG_UNION_MERGE_CANCELED_RSP = 37042,

        SSMSG_START_UNION_MERGE_REQ = 37043,
        SSMSG_START_UNION_MERGE_RSP = 37044,

        SSMSG_END_UNION_MERGE_REQ = 37045,
        SSMSG_END_UNION_MERGE_RSP = 37046,

        SSMSG_GET_UNION_MERGE_INFO_REQ = 37047,
        SSMSG_GET_UNION_MERGE_INFO_RSP = 37048,

        SSMSG_UNION_MERGE_STATE_CHANGE_NTF = 37049,

        //米大师好友信息回调
        OSMSG_PRMS_GET_ONEFRIEND = 37050,

        //撤回申请
        SSMSG_UNION_MERGE_WITHDRAW_APPLY_REQ = 37051,
        /// <summary>
        /// The OSMSG_ entry at 37050 takes the even slot, so the withdraw pair and the two GM pairs
        /// start on odd values: 37051, 37053 and 37055. 37057 and 37058 are unused.
        /// </summary>
        SSMSG_UNION_MERGE_WITHDRAW_APPLY_RSP = 37052,

        //GM设置是否同意合并
        SSMSG_GM_SET_UNION_MERGE_AGREEMENT_REQ = 37053,
        SSMSG_GM_SET_UNION_MERGE_AGREEMENT_RSP = 37054,

        //GM增加公会活跃度
        SSMSG_GM_SET_UNION_ACTIVE_POINT_REQ = 37055,
        SSMSG_GM_SET_UNION_ACTIVE_POINT_RSP = 37056,

        OSMSG_COMMON_CURL_FUTURE_RSP = 37059,

        SSMSG_GET_WX_FRIEND_LIST_REQ = 37060,//跳平台，gs->cb，获得微信好友
        SSMSG_GET_WX_FRIEND_LIST_RSP = 37061,

        SSMSG_INVITE_WX_FRIEND_REQ = 37062,//gs->cb,发送邀请
        SSMSG_INVITE_WX_FRIEND_RSP = 37063,

        SSMSG_CHECK_WX_FRIEND_REGISTER_REQ = 37064,//gs->cb,检查好友是否登录过魔域
        SSMSG_CHECK_WX_FRIEND_REGISTER_RSP = 37065,

        /// <summary>
        /// The OSMSG_ replies 37066, 37067 and 37068 follow the order of the requests 37060, 37062
        /// and 37064. The distance shrinks from 6 to 5 to 4, so no fixed offset links them.
        /// </summary>
        OSMSG_GET_WX_FRIEND_LIST_RSP = 37066,
        OSMSG_INVITE_WX_FRIEND_RSP = 37067,
        OSMSG_CHECK_WX_FRIEND_REGISTER_RSP = 37068,
        SSMSG_CALLBACK_GET_WX_FRIEND_LIST_REQ = 37069,
        SSMSG_CALLBACK_INVITE_WX_FRIEND_RSP = 37070,

            // 每日副本
        SSMSG_DAILY_DUNGEON_PASS_NTF = 37100, // 通知
        SSMSG_DAILYDUNGEON_RECORD_REQ = 37101, // 获取挑战记录
        SSMSG_DAILYDUNGEON_RECORD_RSP = 37102,

        // 世界首领
        SSMSG_WORLDBOSS_INFO_REQ = 37200, // ig查询信息，或者CP侧进入场景时收到push时转发过来的请求
        SSMSG_WORLDBOSS_INFO_RSP = 37201,

        SSMSG_WORLDBOSS_PVE_GM_REFRESH_NTF = 37202, // GM强制刷新
        SSMSG_WORLDBOSS_CHANGE_NTF = 37203, // PVE玩家进入章节未KP状态且未死亡之前有boss从远古遗迹变更为萝卜宝宝的push
        SSMSG_WORLDBOSS_UNION_INFO_REQ = 37204, // 从cp请求联盟信息，以确认是否被抽取boss
        SSMSG_WORLDBOSS_UNION_INFO_RSP = 37205, // 回复威力加成是否比资格高
        /// <summary>
        /// The world boss run fills 37200-37223 without a gap. Only 37200-37201, 37204-37205 and
        /// 37210-37211 are request-reply pairs; the other members are notices, promise replies or
        /// lone replies.
        /// </summary>
        SSMSG_WORLDBOSS_BUY_ENCOURAGE_TIMES_NTF = 37206,
        SSMSG_WORLDBOSS_INFO_PROMISE_RSP = 37207, // 请求boss信息的协程的中间过程
        SSMSG_WORLDBOSS_PVE_START_FIGHT_RSP = 37208,
        SSMSG_WORLDBOSS_DAMAGE_REPORT_NTF = 37209,  //临时兼容的协议
        SSMSG_WORLDBOSS_DAMAGE_REPORT_REQ = 37210,
        SSMSG_WORLDBOSS_DAMAGE_REPORT_RSP = 37211,
        SSMSG_WORLDBOSS_UNION_DAMAGE_REPORT_NTF = 37212,
        SSMSG_WORLDBOSS_PVE_DEATH_RSP = 37213,

        SSMSG_WORLDBOSS_GM_SET_HP_NTF = 37214, // GM设置Boss血量离线进行通知
        SSMSG_WORLDBOSS_BUY_ENCOURAGE_TIMES_SYN_NTF = 37215,
        SSMSG_WORLDBOSS_GM_SET_UNION_DAMAGE_NTF = 37216, // GM设置公会伤害通知
        SSMSG_WORLDBOSS_UPDATE_UNION_MEMBER_INFO_NTF = 37217,

        //世界首领扫荡协议
        SSMSG_WORLDBOSS_PVE_SWEEP_INFO_PROMISE_RSP = 37218,
        SSMSG_WORLDBOSS_PVE_DO_SWEEP_PROMISE_RSP = 37219,

        //世界boss归属权
        SSMSG_WORLDBOSS_UNION_OCCUPY_NTF = 37220,            //公会向CP刷新归属权					
        SSMSG_WORLDBOSS_UNION_OCCUPY_RECV_NTF = 37221,        //CP刷世界新boss后获取归属权
        SSMSG_WORLDBOSS_UNION_OCCUPY_CHG_NTF = 37222,         //归属权变化
        OSMSG_WORLDBOSS_SETWS_UNION_OCCUPY_PROMISE_RSP = 37223,     //WS保存归属权变化给外侧系统使用

        //-------------------------------------------------------------------------
        // 表现服相关SS协议
        //-------------------------------------------------------------------------
        // 表现服框架协议
        SSMSG_PROXY_TRANS_REQ = 40000,
        /// <summary>
        /// This pair is the only use of the 40000s. 37224-39999 and 40002-40999 are unused.
        /// </summary>
        SSMSG_PROXY_TRANS_RSP = 40001,

        //-------------------------------------------------------------------------
        // 三次元防沉迷逻辑-计费系统相关SS协议
        //-------------------------------------------------------------------------
        SSMSG_ANTI_ADDICT_MSGID_REQ_OFFSET = 41000,
        SSMSG_ANTI_ADDICT_GET_CONF_REQ = 41001,
        SSMSG_ANTI_ADDICT_GET_USERINFO_SINGLE_REQ = 41002,
        SSMSG_ANTI_ADDICT_UPDATE_USERINFO_SINGLE_REQ = 41003,
        SSMSG_ANTI_ADDICT_GET_USERINFO_BATCH_REQ = 41004,
        SSMSG_ANTI_ADDICT_UPDATE_USERINFO_BATCH_REQ = 41005,
        SSMSG_ANTI_ADDICT_PUSH_ENDGAME_REQ = 41006,
        SSMSG_ANTI_ADDICT_PUSH_ENDGAME_BATCH_REQ = 41007,
        /// <summary>
        /// The last request step is 8. 41009-41019 are free request slots, but base plus step for a
        /// ninth reply would be 41029, which the subscription group already uses.
        /// </summary>
        SSMSG_ANTI_ADDICT_REPORT_REMINDED_BATCH_REQ = 41008,

        SSMSG_ANTI_ADDICT_MSGID_RSP_OFFSET = 41020,
        SSMSG_ANTI_ADDICT_GET_CONF_RSP = 41021,
        SSMSG_ANTI_ADDICT_GET_USERINFO_SINGLE_RSP = 41022,
        SSMSG_ANTI_ADDICT_UPDATE_USERINFO_SINGLE_RSP = 41023,
        SSMSG_ANTI_ADDICT_GET_USERINFO_BATCH_RSP = 41024,
        SSMSG_ANTI_ADDICT_UPDATE_USERINFO_BATCH_RSP = 41025,
        SSMSG_ANTI_ADDICT_PUSH_ENDGAME_RSP = 41026,
        SSMSG_ANTI_ADDICT_PUSH_ENDGAME_BATCH_RSP = 41027,
        SSMSG_ANTI_ADDICT_REPORT_REMINDED_BATCH_RSP = 41028,


        // 魔域华丽回归  公众号订阅协议  
        OSMSG_GETLIST_WXSUBSCRIBE_CURL_RSP = 41029,      // 关注列表
        OSMSG_SET_WXSUBSCRIBE_CURL_RSP = 41030,          // 订阅
        OSMSG_WXPUBLISH_CURL_RSP = 41031,                // 发布公众号信息到微信
        OSMSG_WXCLEAR_CURL_RSP = 41032,                  // 清理公众号可推送池

        /// <summary>
        /// Each SSMSG_ reply here sits four above the OSMSG_ entry for the same action: 41029 to
        /// 41033, 41030 to 41034, 41031 to 41035 and 41032 to 41036. 41037 has no OSMSG_
        /// counterpart.
        /// </summary>
        SSMSG_GETLIST_WXSUBSCRIBE_RSP = 41033,      // 关注列表
        SSMSG_SET_WXSUBSCRIBE_RSP = 41034,          // 订阅
        SSMSG_WXPUBLISH_RSP = 41035,                // 发布公众号信息到微信
        SSMSG_WXCLEAR_RSP = 41036,                  // 清理公众号可推送池
        SSMSG_INC_WXSUBSCRIBE_RSP = 41037,

        // 跳平台上报数据到mqcc游戏中心，请求
        OSMSG_GAMECENTER_REPORT_CURL_RSP = 41038,
        SSMSG_GAMECENTER_REPORT_RSP = 41039,

        //IDIP 查考公会副本信息
        SSMSG_IDIP_GET_UNION_DUNGEON_INFO_REQ = 41040,
        SSMSG_IDIP_GET_UNION_DUNGEON_INFO_RSP = 41041,

        //分区链路测试 走交叉服转发协议里的GameSvr>>BattleSvr>>GameSvr
        SSMSG_CROSSROUTE_ECHO_REQ = 41042,
        SSMSG_CROSSROUTE_ECHO_RSP = 41043,

        //微信旧玩家回流相关
        OSMSG_WX_REFLUX_CURL_RSP = 41044,
        OSMSG_GET_MQ_UNREGISTERFRIEND_CURL_RSP = 41045, //获取没有注册的好友列表
        /// <summary>
        /// The OSMSG_ entry at 41045 and this SSMSG_ form at 41046 are adjacent too. The entries at
        /// 41044 and 41047 stand alone.
        /// </summary>
        SSMSG_GET_MQ_UNREGISTERFRIEND_CURL_RSP = 41046,
        SSMSG_CHECK_INVITEDFRIEND_IS_REGISTER_RSP = 41047, //邀请集卡的好友是否已经登录过魔域

        //嘉洛联动
        SSMSG_JIALUO_COMMIT_INFO_REQ = 41048,
        /// <summary>
        /// The two linkage pairs are 41048-41049 and 41050-41051, both on even-odd values.
        /// </summary>
        SSMSG_JIALUO_COMMIT_INFO_RSP = 41049,

        SSMSG_GET_JIALUO_COMMIT_LIST_REQ = 41050,
        SSMSG_GET_JIALUO_COMMIT_LIST_RSP = 41051,

        //公会战弃权广播
        SSMSG_UNION_GVG_AGAINST_ABSTAIN_RESULT_NTF = 41052,

        // 功能服阵营基础信息推送
        SSMSG_ACT_CAMPBATTLE_UPDATE_CAMPINFO_NTF = 41053,

        // 玩家等级统计信息
        OSMSG_PLAYER_LEVEL_STATISTICS_UPDATE_RSP = 41054,

        // 获取玩家等级统计信息
        SSMSG_GET_PLAYER_LEVEL_STAT_REQ = 41055,
        /// <summary>
        /// Level statistics use an OSMSG_ update at 41054 and a query pair at 41055-41056. The
        /// guide entries from 41057 to 41071 mix OSMSG_ database replies and one notice at 41067
        /// with three pairs: 41058-41059, 41060-41061 and 41068-41069.
        /// </summary>
        SSMSG_GET_PLAYER_LEVEL_STAT_RSP = 41056,
        
        OSMSG_DBRSP_GUIDE_LOAD_GLOABAL_RSP = 41057,

        //组队推荐(新手战力推荐）
        SSMSG_GUIDE_TEAMRECOMMEND_REQ = 41058,
        SSMSG_GUIDE_TEAMRECOMMEND_RSP = 41059,

        //点赞推荐
        SSMSG_GUIDE_LIKE_TEAMRECOMMEND_REQ = 41060,
        SSMSG_GUIDE_LIKE_TEAMRECOMMEND_RSP = 41061,

        OSMSG_DBRSP_GUIDE_INSERT_GLOABAL_RSP = 41062,

        //gm: 组队战力榜插入数据
        OSMSG_DBRSP_GUIDE_LOAD_RANKDATA_RSP = 41063,

        //结果往数据库传
        OSMSG_DBRSP_GUIDE_REPLACE_RANKDATA_RSP = 41064,

        OSMSG_DBRSP_GUIDE_REPLACE_TEAMRECOMMEND_RSP = 41065,

        OSMSG_DBRSP_GUIDE_UPDATE_GLOBALTEAMRECOMMEND_RSP = 41066,

        SSMSG_GUIDE_GLADIATORRANK_RESULT_NTF = 41067,

        //新手战力推荐
        SSMSG_GUIDE_HERORANK_REQ = 41068,
        SSMSG_GUIDE_HERORANK_RSP = 41069,

        OSMSG_DBRSP_GUIDE_LOAD_IMAGERANKDATA_RSP = 41070,

        OSMSG_DBRSP_GUIDE_UPDATE_GLOBALGUIDE_RSP = 41071,
            // GM设置世界走马灯进度条
        SSMSG_GET_ACT_WORLD_PROGRESS_REQ = 41072,
        /// <summary>
        /// The world progress get and tick pairs fill 41072-41075, directly after the last guide
        /// entry at 41071.
        /// </summary>
        SSMSG_GET_ACT_WORLD_PROGRESS_RSP = 41073,
        SSMSG_SET_ACT_WORLD_PROGRESS_TICK_REQ = 41074,
        SSMSG_SET_ACT_WORLD_PROGRESS_TICK_RSP = 41075,

        //需求：添加一个已经省份的角色创建之后第一次登陆的时候逻辑服返回18岁跟真实身份
        // 1.CP推送用户角色创建信息到ZK-->SSMSG_IDIP_ZK_PREVENT_ADDICT_REQ
        // 2.CP推送用户角色创建信息到DS-->累加DS_MSGID_ADDICTED_LOGIN
        // 3.10002 SENDPACKAGE(PLAYERPBINFO_ADDICTINFO)   3008，3408，10047，501609包内字段  非数值
        // 4.CP接收到500611协议的时候推送角色创建协议到ZK-->SSMSG_IDIP_ZK_PREVENT_ADDICT_REQ
        // 5.CP推送用户角色创建信息到DS-->累加PlayerFlow协议
        SSMSG_IDIP_ZK_PREVENT_ADDICT_REQ = 41076, //& CP推送用户角色创建信息到ZK
        /// <summary>
        /// The pair here is 41076-41077. The log entry at 41078 and the real-time battle group at
        /// 41079-41081, a notice then a pull pair, follow with no gap.
        /// </summary>
        SSMSG_IDIP_ZK_PREVENT_ADDICT_RSP = 41077,

        //客户端log与C2S log关联上报协议
        SSMSG_DBRSP_UPDATE_CLIENT_LOG_REPORT_INFO = 41078,

        SSMSG_REAL_TIME_BATTLE_TRANS_NTF = 41079,
        SSMSG_REAL_TIME_BATTLE_MSG_PULL_REQ = 41080,
        SSMSG_REAL_TIME_BATTLE_MSG_PULL_RSP = 41081,

        /// <summary>
        /// 41082 ends the unbroken run that began at 41029. 41083-41089 are unused before the
        /// barrage notice at 41090.
        /// </summary>
        OSMSG_ITOP_CONVERT_RSP = 41082,

        // 游戏内弹幕
        SSMSG_GAMEBARRAGE_NTF = 41090,

        // 实时实况直播
        SSMSG_REALPLAY_INFO_REPORT_REQ = 41091,        // 游戏服进房间上报玩家信息,上报最近一次上报后的日志
        /// <summary>
        /// The report pair is 41091-41092, and 41093 is unused. The activity notice takes 41094,
        /// and the two IDIP pairs take 41095-41096 and 41097-41098.
        /// </summary>
        SSMSG_REALPLAY_INFO_REPORT_RSP = 41092,

        SSMSG_UPDATE_ACTIVITY_GLOBALINFO_NTF = 41094, // 通知玩法服玩法状态变化

        //查询公会称号和BOSS信息
        SSMSG_IDIP_GET_UNION_WORLDBOSS_INFO_REQ = 41095,
        SSMSG_IDIP_GET_UNION_WORLDBOSS_INFO_RSP = 41096,

        //修改公会称号和BOSS信息
        SSMSG_IDIP_CHANGE_UNION_WORLDBOSS_INFO_REQ = 41097,
        SSMSG_IDIP_CHANGE_UNION_WORLDBOSS_INFO_RSP = 41098,

        // 世界排行榜
        SSMSG_GET_WORLD_ACT_RANK_REQ = 41099,  // gs->unionSvr 主动拉取世界排行榜，在合服之后简单细分是否在合服列表中的unionID,防止反复pull&push
        SSMSG_GET_WORLD_ACT_RANK_RSP = 41100, // unionSvr 推送UDUpdateAWRankDataResult_UnionUpdate

        // 玩家60级限制解锁活动
        SSMSG_UNLOCK_SIXTY_LIMIT_REPORT_REQ = 41200, // 证件审核通过
        SSMSG_UNLOCK_SIXTY_LIMIT_REPORT_RSP = 41201,
        /// <summary>
        /// The UNLOCK_SIXTY group fills 41200-41205 with pairs at 41200-41201 and 41203-41204, each
        /// followed by a promise reply, 41202 and 41205.
        /// </summary>
        SSMSG_UNLOCK_SIXTY_LOAD_DB_PROMISE_RSP = 41202,
        SSMSG_SET_UNLOCK_SIXTY_LIMIT_PROGRESS_REQ = 41203,
        SSMSG_SET_UNLOCK_SIXTY_LIMIT_PROGRESS_RSP = 41204,
        SSMSG_UNLOCK_SIXTY_LOAD_DB_AWARD_PROMISE_RSP = 41205,

        // 联盟boss协议
        SSMSG_UNION_BOSS_STATUS_REQ = 42000,
        /// <summary>
        /// 42000-42001 is the only pair in the 42000s. 41206-41999 and 42002-50999 are unused.
        /// </summary>
        SSMSG_UNION_BOSS_STATUS_RSP = 42001,

        // 加载服协议
        SSMSG_SVR_RESERVE_REQ = 51000,
        /// <summary>
        /// 51001 is the highest value and 35000 the lowest. A check that a number lies in
        /// 35000-51001 therefore accepts every member, but also the many unused values between
        /// them; Enum.IsDefined tells those apart.
        /// </summary>
        SSMSG_SVR_RESERVE_RSP = 51001, //note:实际范围结束
    };
}
