/*
 * Declares the payload types that game systems pass through the event service. Each payload
 * implements EventArg, which must be an interface because structs can only implement interfaces.
 * Most payloads are bare field bags that the raising code fills before dispatch. Because they are
 * structs, copying one copies its fields, while reference fields such as arrays, GameObjects and
 * delegates still point at shared objects. A few types, most of them Hotfix-marked, fill
 * themselves from Lua through InitWithLua, reading keys named like the fields and turning 1-based
 * Lua sequences into 0-based arrays. The payment payloads parse a JSON reply or a string
 * dictionary into item arrays.
 */
using System;
using System.Collections.Generic;
using XLua;
using CSProtocol;
using Assets.Scripts.Framework.EventService;
using Assets.Plugins.Common;
using common;
using UnityEngine;
using AGE;
using Assets.Scripts.Logic.Mapeditor;
using Assets.Scripts.Logic;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.PaySubService;
using Assets.Plugins.PlatformService.SnsSubService;
using Assets.Plugins.PlatformService.CommonSubService;

namespace Assets.Scripts.Logic.Declare
{
    // 这里只声明事件参数，不申明时间ID类型
    public class EventDeclare
    {
        /// <summary>
        /// Takes no arguments and sets nothing. EventDeclare has no fields of its own; it is the
        /// enclosing scope through which the nested payload types are named.
        /// </summary>
        public EventDeclare()
        {

        }
        
        #region MsgBox

        /// <summary>
        /// Hotfix is the xLua attribute that marks a type for hotfix injection, so its methods can
        /// be replaced from Lua at runtime; the same attribute recurs on several other types below.
        /// </summary>
        [Hotfix]
        public struct SystemMsgBoxCloseArg : EventArg
        {
            public uint bindId;

            /// <summary>
            /// Lua builds a table with a "bindId" key and calls this to fill the struct; the value
            /// is converted straight to uint with no range check.
            /// </summary>
            public void InitWithLua(LuaTable t)
            {
                bindId = t.Get<uint>("bindId");
            }
        }
        #endregion
        #region TDR
        /// <summary>
        /// 选择TDR域名地址事件
        /// </summary>
        [System.Serializable]
        public struct SelectTDirUrlChangedventArg : EventArg
        {
            /// <summary>
            /// 进入登录界面后，会请求域名地址，将服务器列表加载的信息里面的世界ID返回
            /// </summary>
            public int logicWorldId;
            /// <summary>
            /// 堆内存阀值，超出后自动执行垃圾回收操作
            /// </summary>
            public int[] memGcLimits;

            /// <summary>
            /// Reads the world id, then rebuilds the GC threshold array from two keys:
            /// memGcLimitsNum gives the count and memGcLimits holds a Lua sequence. Example:
            /// memGcLimitsNum = 3 with memGcLimits = {100, 200, 300} gives memGcLimits = [100, 200,
            /// 300]. A count of zero or less skips allocation, so the field keeps whatever it held
            /// before, which is null on a fresh struct.
            /// </summary>
            public void InitWithLua(LuaTable t)
            {
                logicWorldId =t.Get<int>("logicWorldId");

                // The count comes from its own key rather than from the table length, so Lua must
                // keep the two consistent; entries past the count are ignored.
                int limitNum = t.Get<int>("memGcLimitsNum");
                if (limitNum > 0)
                {
                    memGcLimits = new int[limitNum];
                    LuaTable memGcLimit = t.Get<LuaTable>("memGcLimits");
                    // When the count is positive but the table is missing, the array is still
                    // allocated and every slot stays 0.
                    if (memGcLimit != null)
                    {
                        // Lua sequences start at index 1, so the loop runs from 1 to limitNum and
                        // stores at i-1; with limitNum = 2 it reads Lua indices 1 and 2 into C#
                        // slots 0 and 1.
                        for (int i = 1; i <= limitNum; i++)
                        {
                            int data = memGcLimit.Get<int ,int>(i);
                            memGcLimits[i-1] = data;
                        }
                    }
                }
            }
        }
        #endregion
        #region Chat
        [Hotfix]
        public struct ChatNewMsgSendedEventArg : EventArg
        {
            public Int64 ClientSeq;
            public string MsgContent;

            /// <summary>
            /// Copies the sequence number and the text from Lua keys that carry the field names,
            /// with no other processing.
            /// </summary>
            public void InitWithLua(LuaTable t)
            {
                ClientSeq = t.Get<Int64>("ClientSeq");
                MsgContent = t.Get<string>("MsgContent");
            }
        }

        [Hotfix]
        public struct ChatSendMsgEventArg : EventArg
        {
            public CHAT_CHANNEL_TYPE ChannelType;
            public UInt32 ChannelID;
            public string TargetOpenId;
            public UInt16 TargetAreaID;
            public Byte TargetPlatID;
            public string MsgContent;
            /// <summary>
            /// binType and binContent travel together. binContent is read as a plain object, so it
            /// holds whatever Lua value the caller stored, and interpreting it is left to the
            /// receiver.
            /// </summary>
            public UInt16 binType;
            public object binContent;

            /// <summary>
            /// Copies every field from a Lua table keyed by the field names. Lua numbers carry no
            /// enum type, so the channel arrives as Int32 and is cast; the cast does not check that
            /// the number names a defined CHAT_CHANNEL_TYPE member.
            /// </summary>
            public void InitWithLua(LuaTable t)
            {
                ChannelType = (CHAT_CHANNEL_TYPE)t.Get<Int32>("ChannelType");
                ChannelID = t.Get<UInt32>("ChannelID");
                TargetOpenId = t.Get<string>("TargetOpenId");
                TargetAreaID = t.Get<UInt16>("TargetAreaID");
                TargetPlatID = t.Get<Byte>("TargetPlatID");
                MsgContent = t.Get<string>("MsgContent");
                binType = t.Get<UInt16>("binType");
                binContent = t.Get<object>("binContent");
            }
        }
        #endregion
        #region Sect
        public struct UnionNpcTriggeredEventArg : EventArg
        {
            public NPC_FUNC Func;

            /// <summary>
            /// Besides direct field assignment, this is the only way to set Func;
            /// default(UnionNpcTriggeredEventArg) leaves Func at the enum's zero value.
            /// </summary>
            public UnionNpcTriggeredEventArg(NPC_FUNC f)
            {
                Func = f;
            }
        }
        #endregion
        #region UnionHall
        public struct UnionCharacterLoadedEventArg : EventArg
        {
            public uint Id;
            public GameObject Go;

            /// <summary>
            /// Pairs a numeric id with a GameObject, so a listener can match the object to its id.
            /// </summary>
            public UnionCharacterLoadedEventArg(uint id, GameObject go)
            {
                Id = id;
                Go = go;
            }
        }
        public struct UnionCameraLoadedEventArg : EventArg
        {
            public GameObject Go;

            public UnionCameraLoadedEventArg(GameObject go)
            {
                Go = go;
            }
        }
        #endregion
        #region EightSenseDungeon
        /// <summary>
        /// Unlike most types here, this one does not implement EventArg; it is plain data rather
        /// than an event payload.
        /// </summary>
        public struct EightSenseDungeonData
        {
            public byte DungeonType; //0 英雄感精 1玩家感精
            public uint HeroID;
            public uint SenseID;
            public uint CombatStrength;
            /// <summary>
            /// Only the four-argument constructor creates this list. default(EightSenseDungeonData)
            /// or the parameterless form leaves it null, and AddHeroID then refuses every id.
            /// </summary>
            public ListView<uint> BattleHeroList;

            public EightSenseDungeonData(byte dungeonType, uint heroId, uint senseId, uint combatStrength)
            {
                DungeonType = dungeonType;
                HeroID = heroId;
                SenseID = senseId;
                CombatStrength = combatStrength;
                BattleHeroList = new ListView<uint>();
            }

            /// <summary>
            /// Appends heroId and returns true only when the list exists and heroId is non-zero, so
            /// 0 is rejected. There is no duplicate check: adding 5 twice stores 5 twice.
            /// </summary>
            public bool AddHeroID(uint heroId)
            {
                if (BattleHeroList != null && heroId != 0)
                {
                    BattleHeroList.Add(heroId);
                    return true;
                }

                return false;
            }
        }
        #endregion
        #region Friend
        [Hotfix]
        public struct ApplyFriendRspArg : EventArg
        {
            public bool IsSuccess;
            public uint num;
            public ulong[] astFriendKey;

            /// <summary>
            /// Reads the success flag and the count first. The key array is built only when
            /// IsSuccess is true, so on failure astFriendKey keeps its previous value, which is
            /// null on a fresh struct. FriendKey is a Lua sequence of tables that each hold a "UID"
            /// field. Example: num = 2 and FriendKey = {{UID = 7}, {UID = 9}} give astFriendKey =
            /// [7, 9].
            /// </summary>
            public void InitWithLua(LuaTable t)
            {
                IsSuccess = t.Get<bool>("IsSuccess");
                num = t.Get<uint>("num");

                if (IsSuccess == true)
                {
                    // The array is sized from num, not from the Lua table, so a shorter FriendKey
                    // sequence leaves the trailing slots at 0.
                    astFriendKey = new ulong[num];
                    LuaTable subTable = t.Get<LuaTable>("FriendKey");

                    if (subTable != null)
                    {
                        for(int loop = 1; loop <= num; loop++)
                        {
                            // Lua index loop maps to slot loop-1; a missing sub-table at that
                            // index leaves the slot at 0.
                            LuaTable kTable = subTable.Get<LuaTable>(loop);
                            if(kTable != null)
                            {
                                astFriendKey[loop-1] = 0;
                                astFriendKey[loop-1] = kTable.Get<ulong>("UID");
                            }
                        }
                    }
                }
            }
        }

        [Hotfix]
        public struct SystemTipsFormatEventArg : EventArg
        {
            public CSProtocol.MGROUP_CS_SYS_TIPS_TYPE Type;
            public Data ValueData;

            /// <summary>
            /// Takes two raw values instead of a LuaTable, and the int is cast to the tips enum
            /// without validation. ValueData is a reference to a Data object that is created on
            /// first use and then reused. Copies of this struct made after that point share one
            /// Data, so a later call on any of them changes Value for all of them.
            /// </summary>
            public void InitWithLua(int type, string value)
            {
                Type = (CSProtocol.MGROUP_CS_SYS_TIPS_TYPE)type;
                if (ValueData == null)
                {
                    ValueData = new Data();
                }
                ValueData.Value = value;
            }

            /// <summary>
            /// Wraps the tips text in a reference type, which is what lets copies of the enclosing
            /// struct share one value.
            /// </summary>
            public class Data
            {
                public string Value;
            }
        }

        /// <summary>
        /// Holds one entry of a pay-market reply, built from one JSON object. Every key is
        /// optional, and numeric keys are parsed from ToString() so both JSON numbers and numeric
        /// strings work. Example: {"num":"100","send_rate":5} gives Num = 100 and SendRate = 5,
        /// leaves SendNum and SendType at 0, and leaves the strings null.
        /// </summary>
        public class PayMarketItem
        {
            public UInt32 Num;
            public UInt32 SendRate;
            public UInt32 SendNum;
            public UInt32 SendType;
            public string SendExt;
            public string ExSend;

            /// <summary>
            /// A null dictionary leaves every field at its default.
            /// </summary>
            public PayMarketItem(Dictionary<string, object> jsonDic)
            {
                if (jsonDic != null)
                {
                    if (jsonDic.ContainsKey("num"))
                    {
                        // The TryParse result is not checked. On failure uint.TryParse writes 0
                        // into the field, so "-1" and "abc" both become 0.
                        UInt32.TryParse(jsonDic["num"].ToString(), out Num);
                    }

                    if (jsonDic.ContainsKey("send_rate"))
                    {
                        UInt32.TryParse(jsonDic["send_rate"].ToString(), out SendRate);
                    }
                    if (jsonDic.ContainsKey("send_num"))
                    {
                        UInt32.TryParse(jsonDic["send_num"].ToString(), out SendNum);
                    }
                    if (jsonDic.ContainsKey("send_type"))
                    {
                        UInt32.TryParse(jsonDic["send_type"].ToString(), out SendType);
                    }
                    if (jsonDic.ContainsKey("send_ext"))
                    {
                        SendExt = jsonDic["send_ext"].ToString();
                    }
                    if (jsonDic.ContainsKey("ex_send"))
                    {
                        ExSend = jsonDic["ex_send"].ToString();
                    }
                }
            }

            /// <summary>
            /// True exactly when send_ext was present with non-empty text; no other field plays a
            /// part.
            /// </summary>
            public bool IsCanJoin 
            {
                get
                {
                    if(string.IsNullOrEmpty(SendExt))
                    {
                        return false;
                    }
                    return true;
                }
            }
        }

        [Hotfix]
        public struct ApolloPayMarketBackArg : EventArg
        {
            public bool IsSuccess;
            public PayMarketItem[] MarketItems;
            public string RstMsg;

            /// <summary>
            /// Parses only when isSuccess is true and rstMsg has text; otherwise only IsSuccess is
            /// set, and RstMsg and MarketItems keep their previous values. Parsing walks ret, then
            /// mp_info, then utp_mpinfo_detail, then rank_info, and turns each dictionary in that
            /// list into a PayMarketItem at the same index. Example:
            /// {"ret":0,"mp_info":{"utp_mpinfo_detail":{"rank_info":[{"num":"60"},"x"]}}} gives two
            /// slots, with [0].Num = 60 and [1] null.
            /// </summary>
            public void Init(bool isSuccess, string rstMsg)
            {
                
                IsSuccess = isSuccess;
                if (IsSuccess && !string.IsNullOrEmpty(rstMsg))
                {
                    RstMsg = rstMsg;
                    Dictionary<string, object> templateDic = null;
                    // A deserialization exception is logged with the raw text and ends Init early;
                    // MarketItems stays unset while RstMsg already holds the message.
                    try
                    {
                        templateDic = Json.Deserialize(rstMsg) as Dictionary<string, object>;
                    }
                    catch (Exception)
                    {
                        Log.LogE("OnPayMarketCallBack Deserialize retmsg error-->" + rstMsg);
                        return;
                    }

                    if (templateDic != null)
                    {
                        // Starts at -1, so a reply without a "ret" key fails the ret == 0 test and
                        // produces no items.
                        int ret = -1;
                        if (templateDic.ContainsKey("ret"))
                        {
                            Int32.TryParse(templateDic["ret"].ToString(), out ret);
                        }
                        if (ret == 0)
                        {
                            if (templateDic.ContainsKey("mp_info"))
                            {
                                // templateDic is reused to step down one nesting level at a time,
                                // and each level must hold the next key for parsing to continue.
                                templateDic = templateDic["mp_info"] as Dictionary<string, object>;
                                if (templateDic.ContainsKey("utp_mpinfo_detail"))
                                {
                                    templateDic = templateDic["utp_mpinfo_detail"] as Dictionary<string, object>;
                                    if (templateDic.ContainsKey("rank_info"))
                                    {
                                        List<object> infoList = templateDic["rank_info"] as List<object>;
                                        MarketItems = new PayMarketItem[infoList.Count];
                                        for (int loop = 0; loop < infoList.Count; loop++)
                                        {
                                            Dictionary<string, object> infoTemplate = infoList[loop] as Dictionary<string, object>;
                                            if (infoTemplate != null)
                                            {
                                                // Entries that are not dictionaries are skipped, so
                                                // MarketItems can contain null slots and consumers
                                                // must check each one.
                                                MarketItems[loop] = new PayMarketItem(infoTemplate);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        [Hotfix]
        public struct BrivanixMidasCallBackItem
        {
            /// <summary>
            /// Key and Value mirror one dictionary entry; Value is typed object although Init fills
            /// it only with strings.
            /// </summary>
            public string Key;
            public object Value;
        }

        [Hotfix]
        public struct BrivanixMidasCallBackArg : EventArg
        {
            public BrivanixPayCallBackType Type;
            public BrivanixMidasCallBackItem[] Items;
            public MidasUnityPay.APMidasResponse PayResponse;
            /// <summary>
            /// Copies the string dictionary into Items, one element per entry, in the dictionary's
            /// enumeration order. Dictionary does not guarantee that order, so receivers should
            /// look items up by Key rather than by position. A null input yields an empty array, so
            /// Items is never null after Init. Type and PayResponse are not touched here and are
            /// left to the caller.
            /// </summary>
            public void Init(Dictionary<string, string> inVal)
            {
                if (inVal != null)
                {
                    int index = 0;
                    Items = new BrivanixMidasCallBackItem[inVal.Count];
                    var enumtor = inVal.GetEnumerator();
                    while (enumtor.MoveNext())
                    {
                        // Array elements are variables, so assigning Items[index].Key writes into
                        // the stored struct itself rather than into a temporary copy.
                        Items[index] = new BrivanixMidasCallBackItem();
                        Items[index].Key = enumtor.Current.Key;
                        Items[index].Value = enumtor.Current.Value;
                        index++;
                    }
                }
                else
                {
                    Items = new BrivanixMidasCallBackItem[0];
                }
            }
        }

        public struct ActionEventArg : EventArg
        {
            /// <summary>
            /// Fully qualified because both System and AGE are imported and each defines an Action
            /// type, which makes the short name ambiguous.
            /// </summary>
            public AGE.Action action;
        }

        /// <summary>
        /// Filled field by field by the raiser. There is no initializer, so any field left unset
        /// reads as 0, null or false.
        /// </summary>
        public struct ApolloPayArg : EventArg
        {
            public int Status;
            public int RstCode;
            public int RealSaveNum;
            public int PayChannel;
            public int ProvideStatus;
            public int ResultInerCode;
            public string RstMsg;
            public string ErrorMsg;
            public bool NeedRelogin;
        }

        /// <summary>
        /// Platform-specific counterpart of ApolloPayArg with lower-case fields; here the relogin
        /// flag is a byte rather than a bool.
        /// </summary>
        [Hotfix]
        public struct ApolloPayArg_Android : EventArg
        {
            public int rstCode;
            public int result;
            public int resultInerCode;
            public int realSaveNum;
            public int payChannel;
            public int status;
            public int provideStatus;
            public string resultMsg;
            public string extendInfo;
            public string payReserve1;
            public string payReserve2;
            public string payReserve3;
            public byte needRelogin;
            public int mpStatus;
            public string reqType;
            public int mpRstCode;
            public string rstMsg;
        }

        /// <summary>
        /// iOS counterpart with its own field set; isReprovide and depositGameCoin are bytes, not
        /// bools.
        /// </summary>
        [Hotfix]
        public struct ApolloPayArg_IOS : EventArg
        {
            public int stage;
            public int result;
            public int nErrCode;
            public string szErrorMessage;
            public string rstMsg;
            public string payItem;
            public byte depositGameCoin;
            public int productType;
            public string zoneId;
            public string varItem;
            public string billNo;
            public byte isReprovide;
        }

        /// <summary>
        /// Carries only the keys; the number of targets is the array length, with no separate
        /// count.
        /// </summary>
        public struct ApplyFriendArg : EventArg
        {
            public ulong[] playerKeys;
        }

        public struct BattleCutSceneAGECompleteArg : EventArg
        {
            public int CompleteActionInstanceID;
        }

        public struct BattleDebugLogArg : EventArg
        {
            public int type;
            public string logString;
        }

        public struct BattleLoadCutSceneControlArg : EventArg
        {
            public Transform ControlParent;
            public int CutSceneID;
        }

        /// <summary>
        /// A generic single-value payload. The struct itself says nothing about what the value
        /// means, which depends on the event it is raised with; IntEventArg, UintEventArg and
        /// StringEventArg follow the same pattern.
        /// </summary>
        public struct BoolEventArg : EventArg
        {
            public bool ParamBool;
        }

        public struct CameraGyroRotateArg : EventArg
        {
            public bool Open;
            public bool UseAcceleration;
        }

        public struct ChallTowerStartFightEventArg : EventArg
        {
            public uint FightId;
            public uint Floor;
            public uint DifficultyType;
        }

        public struct ChallengeTowerClickedTargetArg : EventArg
        {
            public uint Floor;
        }

        public struct ChampionShipReplayRecordArg : EventArg
        {
            public ulong dungeonCode;
        }

        public struct ChangeCampCompleteEventArg : EventArg
        {
            public int CampId;
            public int Round;
        }

        public struct Chat_OpenPrivateChatUI : EventArg
        {
            public string TargetOpenId;
            public ushort AreaId;
            public Byte PlatId;
        }

        public struct Chat_RecordReadedIndex : EventArg
        {
            public Int64 ReadedMsgIndex;
        }

        public struct CheatServerTypeIndexArg : EventArg
        {
            public int ServerIndex;
        }

        public struct ChooseTDIRSvrEventArg : EventArg
        {
            public string SvrName;
            public int SvrId;
        }

        public struct ClickNpcArg : EventArg
        {
            public Transform ClickTrans;
        }

        public struct CollectBattleStartCollectArg : EventArg
        {
            public int ResourceId;
        }

        public struct CollectBattleUpdateStateIconArg : EventArg
        {
            public int Id;
            public int State;
        }

        public struct ConnectResultTcondBusyArg : EventArg
        {
            public string ConnectType;
            public string UsrData;
        }

        public struct CoreBattleReplayDebugArg : EventArg
        {
            public int CampId;
            public string LogName;
        }

        public struct CoreBattleStartSimulationArg : EventArg
        {
            public bool HasDisplay;
        }

        public struct CutSceneAddFollowArg : EventArg
        {
            public GameObject FollowGo;
            public bool BAddFollow;
        }

        public struct CutSceneChangeControlAniArg : EventArg
        {
            public string IdleName;
            public string RunName;
        }

        public struct CutSceneChangeSpeedArg : EventArg
        {
            public int Speed;
        }

        public struct CutSceneDungeonClickArg : EventArg
        {
            public Transform HitTrans;
            public Vector3 HitPoint;
        }

        public struct CutSceneEnterCameraTriggerArg : EventArg
        {
            public CameraLookInfo BeginLookInfo;
            public CameraLookInfo EndLookInfo;
            public BoxInfo Box;
        }

        public struct CutSceneEnterCameraTriggerInCircleArg : EventArg
        {
            public Vector3 CenterInCircle;
        }

        public struct CutSceneEnterDungeonArg : EventArg
        {
            public uint DungeonId;
        }

        public struct CutSceneEnterTriggerArg : EventArg
        {
            public string TriggerId;
        }

        public struct CutSceneExitTriggerArg : EventArg
        {
            public string TriggerId;
        }

        public struct CutSceneMoveArg : EventArg
        {
            public Vector3 Destpoint;
            public bool IsNpc;
        }

        public struct CutSceneShowHideGoArg : EventArg
        {
            public bool BLeft;
            public bool BShow;
        }

        /// <summary>
        /// Like EightSenseDungeonData, this struct does not implement EventArg. Its arrays have no
        /// count fields, so each array's length is its own count.
        /// </summary>
        public struct DailyDungeonCustomData
        {
            public uint ModeID;
            public byte Difficult;
            public uint[] ResId; //资源副本的关卡ID
            public uint[] BuffId;
            public int[] MonsterCfgPosList;
        }

        public struct DailyDungeon_EndBattle : EventArg
        {
            public uint ModeID;
            public byte Difficult;
            public ulong DungeonID;
            public byte Star;
            public ushort Completion;
        }

        public struct DailyDungeon_OpenExplainUI : EventArg
        {
            public uint ModeID;
            public byte Difficult;
        }

        public struct DailyDungeon_SetLevelSelectUIVisible : EventArg
        {
            public bool IsVisible;
            public uint ModeID;
        }

        public struct DailyDungeon_StartBattle : EventArg
        {
            public uint ModeID;
            public byte Difficult;
        }

        public struct DailyDungeon_StartBattleResponse : EventArg
        {
            public uint ModeID;
            public byte Difficult;
            public ulong DungeonID;
            /// <summary>
            /// BuffIDCount is carried next to BuffIDs, but nothing here ties it to BuffIDs.Length,
            /// so the raiser and the receivers must agree on which one bounds iteration.
            /// </summary>
            public uint[] BuffIDs;
            public int BuffIDCount;
        }

        public struct DailyDungeon_SweepBattle : EventArg
        {
            public uint ModeID;
            public byte Difficult;
        }

        public struct DungeonChapterUnlockArg : EventArg
        {
            public uint ChapterID;
        }

        public struct DungeonMainViewRefreshDataArg : EventArg
        {
            public uint CurrentchapterId;
        }

        public struct DungeonMapJumpToLevelEventArg : EventArg
        {
            public int Difficulity;
            public int ChapterId;
            public uint SectionId;
            public bool CheckNewbie;
        }

        public struct DungeonNpcEnableInteractionArg : EventArg
        {
            public string npcName;
            public Transform npcTransform;
        }

        public struct Dungeon_OpenEasyDungeonViewEventArg : EventArg
        {
            public uint DungeonID;
            public bool IsNeedAppearAnim;
        }

        public struct EditorTestCameraTriggerModifyArg : EventArg
        {
            public Vector3 LookAtPos;
        }

        public struct EditorTestPlayActionEventArg : EventArg
        {
            public int PlayID;
            public int TriggerID;
            public bool TestJump;
        }

        public struct FetchCutSceneDungeonControlArg : EventArg
        {
            public GameObject CutSceneControl;
            public Vector3 CameraPos;
            public Quaternion CameraRecalRotation;
        }

        public struct FightCompleteArg : EventArg
        {
            public int ResultType;
        }

        public struct FilterCrashArg : EventArg
        {
            public string content;
        }

        public struct GMCommandEventArg : EventArg
        {
            public string command;
        }

        public struct GamrPaddleDragingArg : EventArg
        {
            public bool IsDraging;
        }

        public struct GrabSuccedArg : EventArg
        {
            public int ID;
            public byte type;
            public int comboNum;
        }

        public struct HallRollHeroFinishedArg : EventArg
        {
            public uint heroID;
        }

        public struct HallShowRedPointEventArg : EventArg
        {
            public int Type;
            public bool Show;
            public int Count;
        }

        public struct HallTopAreaTrialCoinEventArg : EventArg
        {
            public bool visible;
        }

        public struct HeroEventArg : EventArg
        {
            public uint heroId;
        }

        public struct HeroIncreaseCtrlTypeChangedEventArg : EventArg
        {
            public byte prevCtrlType;
            public byte currCtrlType;
        }

        public struct HeroIncreaseSenseUIEventArg : EventArg
        {
            public uint heroId;
            public uint senseId;
        }

        public struct HeroIncreaseStarUIVisibleEventArg : EventArg
        {
            public bool isOpen;
            public uint heroId;
        }

        public struct HeroIncrease_SetInnerPropertyDetailUI : EventArg
        {
            public bool isOpen;
            public Texture texture;
            public uint heroID;
            public int index;
        }

        public struct HeroIncrease_SetUniversalChipExchangeUI : EventArg
        {
            public bool isOpen;
            public uint heroID;
        }

        public struct HeroIncrease_WantInnerSkillLevelUp : EventArg
        {
            public uint HeroID;
            public int index;
        }

        public struct HeroIncrease_WantRankLevelUp : EventArg
        {
            public uint HeroID;
        }

        public struct HeroIncrease_WantSkillLevelUp : EventArg
        {
            public uint HeroID;
            public uint SkillID;
        }

        public struct HeroIncrease_WantStarLevelUp : EventArg
        {
            public uint HeroID;
        }

        public struct HeroSetPos : EventArg
        {
            public uint heroId;
            public int groupId;
            public int groupPos;
        }

        public struct HeroUpSubViewChangedEventArg : EventArg
        {
            public bool isShow;
            public byte operateType;
            public byte rightShowingType;
            public byte rightHidingType;
            public int param;
        }

        public struct HideCutSceneAllViewArg : EventArg
        {
            public bool Show;
        }

        public struct HideMainViewArg : EventArg
        {
            public bool Show;
        }

        public struct IntEventArg : EventArg
        {
            public int ParamInt;
        }

        public struct LabelDetailArg : EventArg
        {
            public string ParamString;
            public Vector2 TouchRelativePos;
            public Vector2 LabelTfPixelPos;
            public Vector2 LabelSize;
            public UIWidget.Pivot Pivot;
        }

        public struct LookAtHeroArg : EventArg
        {
            public Transform npcTrans;
        }

        public struct LuaExceptionArg : EventArg
        {
            public string exceptionStr;
        }

        public struct MatrixSetMatrixEventArg : EventArg
        {
            public byte MatrixID;
            public uint[] PosInfo;
            public bool ShowTips;
        }

        public struct MoveSyncAddCollisionArg : EventArg
        {
            /// <summary>
            /// MoveSyncCollisionArg is embedded by value, so this payload carries its own copy of
            /// the id and collision type; changing it here does not alter any other instance.
            /// </summary>
            public MoveSyncCollisionArg CollisionArg;
            public int Radius;
            public Vector3 Position;
        }

        public struct MoveSyncAddFollowArg : EventArg
        {
            public int Id;
            public Transform Trans;
        }

        public struct MoveSyncAddFollowTargetArg : EventArg
        {
            public int Id;
            public UIFollowTarget FollowTarget;
        }

        public struct MoveSyncChangeModelArg : EventArg
        {
            public int ModelId;
        }

        public struct MoveSyncChangeNameColorArg : EventArg
        {
            public int Id;
            public bool Enable;
        }

        public struct MoveSyncChangePassableMaskArg : EventArg
        {
            public int Mask;
        }

        /// <summary>
        /// This struct is an event payload on its own and also the element type embedded in the
        /// add, remove and hit collision payloads.
        /// </summary>
        public struct MoveSyncCollisionArg : EventArg
        {
            public int Id;
            public int CollisionType;
        }

        public struct MoveSyncCollisionHitArg : EventArg
        {
            /// <summary>
            /// As with BuffIDCount, Count travels beside the array and is not tied to
            /// CollisionArg.Length, so both sides must agree on which one limits the loop.
            /// </summary>
            public MoveSyncCollisionArg[] CollisionArg;
            public int Count;
        }

        public struct MoveSyncFaceActorArg : EventArg
        {
            public int Id;
            public int TargetId;
        }

        public struct MoveSyncFacePositionArg : EventArg
        {
            public int Id;
            public Vector3 Position;
        }

        public struct MoveSyncHeartBeatArg : EventArg
        {
            public uint NetWorkDelay;
        }

        public struct MoveSyncInitPositionUpdateArg : EventArg
        {
            public bool IsOverall;
            public int Scale;
            public int RootScale;
            public Vector3 RootOffset;
            public Transform Root;
            public Transform Self;
        }

        public struct MoveSyncMoveChangeArg : EventArg
        {
            public int Id;
            public int ActorType;
            public bool IsMoving;
        }

        public struct MoveSyncPaddleMoveArg : EventArg
        {
            public Vector3 Dirction;
        }

        public struct MoveSyncPlayAnimationArg : EventArg
        {
            public int Id;
            public string AnimationName;
        }

        public struct MoveSyncPositionUpdateArg : EventArg
        {
            public int Id;
            public Transform Transform;
            public bool IsOverall;
        }

        public struct MoveSyncRemoveCollisionArg : EventArg
        {
            public MoveSyncCollisionArg CollisionArg;
        }

        public struct MoveSyncShadowArg : EventArg
        {
            public Vector3[] Paths;
            public Vector3 Position;
            public Vector3 Rotate;
        }

        public struct MoveSyncUpdateCountDownArg : EventArg
        {
            public UILabel Label;
            public ulong Time;
            /// <summary>
            /// System.Action is fully qualified for the same ambiguity with AGE.Action. A delegate
            /// is a reference, so every copy of this struct holds the same callback.
            /// </summary>
            public System.Action CallBack;
            public bool Relatively;
            public bool OnlySecond;
        }

        public struct MoveSyncViewChangeArg : EventArg
        {
            public int Id;
            public int ActorType;
            public GameObject View;
        }

        public struct MoveSyncViewTouchArg : EventArg
        {
            public int ActorId;
            public int ActorType;
        }

        public struct OpenBattleMapSweepArg : EventArg
        {
            public uint Difficulty;
            public uint ChapterID;
            public uint SectionID;
            public uint TargetItemID;
            public uint NeedTargetItemCount;
        }

        public struct OpenChallengeHallNodeArg : EventArg
        {
            public string jumpInfo;
        }

        public struct OpenFateInfoArg : EventArg
        {
            public HeroFateInfoParam Param;
        }

        public struct OpenFateUnlockPanelArg : EventArg
        {
            public bool IsOpen;
            public ListView<HeroFateInfoParam> ParamList;
            /// <summary>
            /// Qualified as System.Action for the same reason; this close hook and ParamList are
            /// references shared by every copy of the payload.
            /// </summary>
            public System.Action OnClose;
        }

        public struct OpenLotteryAwardHeroPanelArg : EventArg
        {
            public uint HeroId;
            public bool IsPieces;
            public uint PieceNum;
            public int Layer;
            /// <summary>
            /// Uses EventDelegate.Callback, while OpenFateUnlockPanelArg uses System.Action for its
            /// close hook, so handlers of the two payloads invoke different delegate types.
            /// </summary>
            public EventDelegate.Callback onClose;
        }

        public struct OpenOfflineBattleMapArg : EventArg
        {
            public int VolumeID;
            public int SceneID;
            public int EditMode;
        }

        public struct PackageDataChangeEventArg : EventArg
        {
            public uint packageType;
        }

        public struct PackageDataRspEventArg : EventArg
        {
            public uint packageType;
        }

        public struct PlatformArg : EventArg
        {
            public PlatformGroupResult groupRet;
        }

        public struct PlatformAutoLoginResultEventArg : EventArg
        {
            public bool isSuc;
            /// <summary>
            /// Fully qualified because the LoginSubService namespace is not among the imports.
            /// </summary>
            public Assets.Plugins.PlatformService.LoginSubService.AccountInfo LoginInfo;
        }

        public struct PlatformLoginFailedEventArg : EventArg
        {
            public PlatformResult result;
        }

        public struct PlatformLoginOutResultEventArg : EventArg
        {
            public PlatformResult result;
        }

        public struct PlatformLoginSuccessEventArg : EventArg
        {
            public Assets.Plugins.PlatformService.LoginSubService.AccountInfo LoginInfo;
        }

        public struct PlatformNotInstalledEventArg : EventArg
        {
            public Platform Platform;
        }

        public struct PlayerSettingChangeSwtichArg : EventArg
        {
            public ushort Type;
            public bool IsOn;
        }

        public struct Player_OpenPlayerInfoWindowEventArg : EventArg
        {
            public string PlayerOpenID;
        }

        public struct ProxySvrConnectArg : EventArg
        {
            public uint Usage;
            public byte RouteType;

            public uint GameSvrId;
            public uint ProxySvrId;

            public System.Action<bool> ConnectResultCallBack;
            public bool ForceRegister;

            public uint ObjectId;
            public uint WorldId;
            public string OpenId;
            public ulong UID;
        }

        /// <summary>
        /// Unlike DailyDungeonCustomData, this custom-data struct does implement EventArg, so it
        /// can be raised directly as a payload.
        /// </summary>
        public struct PveDungeonCustomData : EventArg
        {
            public int Difficulty;
            public int ChapterID;
            public int SectionID;
            public bool FromCutScene;
        }

        public struct PveDungeonFightResult : EventArg
        {
            public bool Win;
        }

        public struct QuestEventArg : EventArg
        {
            public uint Id;
            public uint Type;
        }

        public struct ReqGrabInArg : EventArg
        {
            public bool isHost;
            public int mineralType;
            public int mineralID;
        }

        public struct RequestHeroDetailInfoEventArg : EventArg
        {
            public uint[] heroIds;
        }

        public struct RequestResultEventArg : EventArg
        {
            public UInt16 Ret;
        }

        public struct RequestUniversalChipExchangeEventArg : EventArg
        {
            public uint UniversalChipId;
            public uint HeroChipId;
            public uint ExchangeCount;
        }

        public struct SceneGoAwakeArg : EventArg
        {
            public GameObject GO;
        }

        public struct SceneGoStartArg : EventArg
        {
            public GameObject GO;
        }

        public struct SceneNpcDisableInteractionArg : EventArg
        {
            public int NpcID;
        }

        public struct SceneNpcEnableInteractionArg : EventArg
        {
            public int NpcID;
        }

        public struct SceneRemoteMoveSyncArg : EventArg
        {
            public CMList<MoveSync.MoveToEventCache> MoveToEventCacheList;
        }

        public struct ScrollToHeroEventArg : EventArg
        {
            public uint heroId;
            public uint TabIndex;
        }

        public struct SecretaryForVsArg : EventArg
        {
            public string OtherOpenID;
            public int WorldID;
            public int PlatID;
        }

        public struct ShareResponseArg : EventArg
        {
            public PlatformShareResult shareResult;
        }

        public struct ShopCommonBuyPropEventArg : EventArg
        {
            public uint propID;
        }

        public struct ShopDataChangeEventArg : EventArg
        {
            public uint shopID;
        }

        public struct ShopOneItemDataChangeEventArg : EventArg
        {
            public uint shopID;
            public uint pos;
        }

        public struct ShopStateChangeEventArg : EventArg
        {
            public uint shopID;
            public bool isOpen;
        }

        public struct ShowHeroDetailInfoArg : EventArg
        {
            public uint HeroId;
            public float PosOffsetX;
            public float PosOffsetY;
        }

        public struct ShowPlayerHeroInfoArg : EventArg
        {
            public string OpenId;
            public uint WorldId;
            public byte PlatId;
            public uint HeroId;
        }

        public struct ShowPlayerInfoArg : EventArg
        {
            public string OpenId;
            public uint WorldId;
            public byte PlatId;
        }

        public struct ShowSelfPlayerHeroInfoArg : EventArg
        {
            public uint HeroId;
            public int PosOffsetY;
        }

        public struct StringEventArg : EventArg
        {
            public string ParamString;
            public bool Increase;
        }

        public struct SvrErrorCommonArg : EventArg
        {
            public UInt16 MsgId;
            public UInt16 Ret;
        }

        public struct SvrLoginingNtfEventArg : EventArg
        {
            public UInt16 SvrLoginState;
        }

        public struct SystemTipsClearEventArg : EventArg
        {
            /// <summary>
            /// An array, so one payload can name several tip types at once.
            /// </summary>
            public MGROUP_CS_SYS_TIPS_TYPE[] Type;
        }

        public struct SystemTipsForwardEventArg : EventArg
        {
            public MGROUP_CS_SYS_TIPS_TYPE Type;
            public string TipsContent;
            public bool IsCache;
        }

        public struct SystemTipsNewEventArg : EventArg
        {
            public string Value;
            public int Type;
        }

        /// <summary>
        /// Holds a reference to a live UISlider. TeamBattleRemoveSlideProgressArg carries only the
        /// slider, so that reference is the one field the two payloads share.
        /// </summary>
        public struct TeamBattleAddSlideProgressArg : EventArg
        {
            public UISlider Slide;
            public float Value;
            public float Speed;
        }

        public struct TeamBattleAddUpdateProgressArg : EventArg
        {
            public float Current;
            public float Total;
            public UISprite Progress;
            public UILabel Label;
            public bool AutoRemove;
        }

        public struct TeamBattleAssetCollectionArg : EventArg
        {
            public int SceneId;
            public string SceneName;
            public string StateName;
            public bool UseLod;
        }

        public struct TeamBattleInitMoveSyncArg : EventArg
        {
            public uint ProxySvrId;
            public int PassableMask;
        }

        public struct TeamBattleNoticeArg : EventArg
        {
            public int Type;
            public string Value;
        }

        public struct TeamBattleRemoveSlideProgressArg : EventArg
        {
            public UISlider Slide;
        }

        public struct TeamBattleRemoveUpdateProgressArg : EventArg
        {
            public UISprite Progress;
        }

        public struct TerritoryDungeonCustomData : EventArg
        {
            public byte TerritoryIdx; //领地编号
            public byte DungeonType; //类型 小队副本--0 队长--1
            public string TerritoryName; //副本名称
            public string TerritoryFightHeroName; //战斗英雄名
            public string TerritoryWinDialog; //胜利剧情对话
            public string HeroSpineRes; //英雄表演Spine动画路径
        }

        public struct TestEventArg : EventArg
        {
            public int Test;
        }

        public struct UIArenaChallengeEventArg : EventArg
        {
            public string OpenId;
        }

        public struct UIArenaChangeManiReqEventArg : EventArg
        {
            public string ManiInfo;
        }

        public struct UIArenaClearCDReqEventArg : EventArg
        {
            public bool IsBattle;
            public string OpenId;
        }

        public struct UIArenaWorshipReqEventArg : EventArg
        {
            public string OpenId;
            public bool IsHotkey;
        }

        public struct UiOpenPropWaygetInfoEventArg : EventArg
        {
            public bool IsMoney;
            public uint PropId;
            public uint needCount;
        }

        public struct UiOpenUniversalChipExchangeEventArg : EventArg
        {
            public uint HeroId;
        }

        public struct UiQuestTabChangedEventArg : EventArg
        {
            public int Index;
        }

        public struct UintEventArg : EventArg
        {
            public uint ParamUint;
        }

        public struct UnionHallEnterDungeonEventArg : EventArg
        {
            public int EnterEventId;
            /// <summary>
            /// Storing a struct in this object field boxes it, so a receiver that unboxes gets a
            /// copy, and changes to that copy do not reach the sender's value.
            /// </summary>
            public object EnterEventArg;
        }

        public struct UnionLeague_UIState_ChangeArg : EventArg
        {
            public int StateID;
        }

        public struct UpdateHeroDetailInfoArg : EventArg
        {
            public uint HeroId;
        }

        public struct UpdateHeroFateDetailInfoArg : EventArg
        {
            public uint HeroId;
        }

        public struct UsePropEventArg : EventArg
        {
            public uint PorpId;
            public ushort Number;
        }

        public struct VersionUpdateDelayChangeGameStateArg : EventArg
        {
            public string gameStateId;
        }

        public struct VideoRecord_ByteArg : EventArg
        {
            public Byte result;
        }

        /// <summary>
        /// 视频录制，回调结果
        /// </summary>
        public struct VideoRecord_CheckCanRecordRsp : EventArg
        {
            public Byte result;//结果

            public int sdkfeature;//视频录制库，升级之后新增的功能点。比如是否能生成详细的视频
        }

        [Hotfix]
        public struct VideoRecord_GenerateVideoArg : EventArg
        {
            public bool bGenerate;
            public string shortTimeStamps;
            public string largeTimeStamps;
            public string title;
            public string extraInfo;
        }

        public struct VideoRecord_LongArg : EventArg
        {
            public Int64 result;
        }

        /// <summary>
        /// 应用被挂起，唤起后需要跟新游客票据
        /// </summary>
        public struct VideoRecord_RefreshMSDKTicketArg : EventArg
        {
            /// <summary>
            /// 应用ID
            /// </summary>
            public string appId;

            /// <summary>
            /// 角色openid
            /// </summary>
            public string openId;

            /// <summary>
            /// 平台id
            /// </summary>
            public int platform;

            /// <summary>
            /// 游客票据
            /// </summary>
            public string accessToken;
        }

        public struct WWWResponseArg : EventArg
        {
            public int callbackId;
            public string error;
            public string responsData;
        }

        public struct WWWResponseArgEx : EventArg
        {
            public int callbackId;
            /// <summary>
            /// The 64-bit sub id sits beside callbackId, so a receiver that matches on callbackId
            /// alone cannot tell apart responses that differ only in callbackSubId.
            /// </summary>
            public long callbackSubId;
            public string error;
            public string responsData;
        }

        public struct WebViewNtfArg : EventArg
        {
            public int flag;
            public string desc;
            public PlatformWebviewNotifyUsrInfo usrInfo;
        }

        public struct WorldBossDungeonCustomData : EventArg
        {
            public uint DungeonType;
            public uint WorldBossID;
            public uint BossHP;
            /// <summary>
            /// Neither buff array has a count field, so each array's length is its count.
            /// </summary>
            public uint[] BossBuff;
            public uint[] PlayerBuff;
        }

        public struct WxQrStringArg : EventArg
        {
            public string content;
        }

        public struct QuarenoSDKCallBackArg : EventArg
        {
            string moduleName;
            string funcName;
            string result;
        }

        public struct QuarenoSDKQuitAPPArg : EventArg
        {
            public int ResultCode;
        }
        #endregion
    }
}
