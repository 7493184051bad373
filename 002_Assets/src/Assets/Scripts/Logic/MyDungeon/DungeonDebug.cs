/*
 * Debug settings for dungeons and battles, kept as a ScriptableObject asset. Public fields persist
 * in the asset. Fields marked NonSerialized are skipped by Unity's serializer and fall back to
 * their initializers every time the asset loads. Two nested serializable types describe a camp and
 * its actors, which are held as Source and Target. TestScene and TestBattle build cut-scene state
 * arguments, QuitBattle raises the leave-dungeon event, and DecodeCRC walks the bits of a value.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using UnityEngine;

namespace Assets.Scripts.Logic.MyDungeon
{
    /// <summary> 副本扩展数据模块 </summary>
    [System.Serializable]
    public class DungeonDebug : ScriptableObject
    {
        #region 剧情

        /// <summary> 包含剧情 </summary>
        public bool IncludeCutScene = false;

        // 剧情数据
        public string CutScenePath;
        public string CutSceneName;
        public int CutSceneID;
        // 副本数据
        public int DungeonId;
        public int BattleId;

        #endregion

        #region 编辑器数据

        /// <summary> 是否开启战斗调试 </summary>
        [NonSerialized]
        public bool BattleDebug = false;

        /// <summary> 是否启用高清动画 </summary>
        [NonSerialized]
        public bool IsEnableHighEndMovie = false;

        /// <summary> 战斗是否启用高清特效 </summary>
        [NonSerialized]
        public bool IsEnableHighEndBattle = false;

        /// <summary> 是否在线模式，游戏调试时左上角的 Online 按钮 </summary>
        [NonSerialized]
        public bool IsOnline = true;

        /// <summary> 是否重复序章 </summary>
        [NonSerialized]
        public bool IsRepeatPrologue = false;

        /// <summary> 是否Server重置数据[调试] </summary>
        [NonSerialized]
        public bool IsServerResetBattle = true;

        // 战斗数据

        /// <summary> 左侧战斗面板 SourceID 输入框保存的值 </summary>
        public int SourceId;
        /// <summary> 左侧战斗面板 TargetId 输入框保存的值 </summary>
        public int TargetId;
        /// <summary> 左侧战斗面板 SkillType 输入框保存的值 </summary>
        public int SkillType;

        /// <summary> 加载场景 </summary>
        [NonSerialized]
        public bool IsLoadScene = true;

        /// <summary> 外网PVP调试 </summary>
        [NonSerialized]
        public bool IsDebugPVP = false;

        public int[] PlayerTestMatrixInfo = null;
        public int[] ReplayData;
        public bool[] SimulationLogFlag = null;

        //模拟
        public bool ShowSimulation = false;
        public int SimulationCount = 0;
        public int SimulationSeed = 0;
        public bool IsSimulationSimplifyStateLog = false;

        //复盘
        public int RandomOffset;
        public int CRCValue;
        // 编辑器调试数据
        //--------------文件反序列化-----------
        public string LogName;
        public bool RepBattle;
        public bool RepBattleOnlyLogic;
        public bool SimulationRandomSeed = true;
        public bool UseDebugConfig = true;

        [Serializable]
        public class SerializableLogicCampData
        {
            public DungeonDebug.SerializableActorData[] ActorData;
            public int FightPower;
            public int UpperHandValue;
            public bool InitNetWorkState;
            public bool CurrentNetWorkState;
            /// <summary>
            /// Starts as an empty array rather than null, so reading its Length on a newly
            /// constructed instance gives zero.
            /// </summary>
            public int[] OwnActorData = new int[0];
        }

        /// <summary>
        /// A struct, so copying an element of ActorData copies the ints but still shares the
        /// arrays, which are references.
        /// </summary>
        [Serializable]
        public struct SerializableActorData
        {
            public int Id;
            public int ResId;
            public byte[] ModelPath;
            public int[] BaseProperty;
            public int[] SkillId;
            public int[] SkillLevel;
            public int UpperHandValue;
            public int[] FateId;
            public int PosId;
            public int[] MonsterAIId;
            public int Star;
            public int Rank;
        }

        public DungeonDebug.SerializableLogicCampData Source;
        public bool[] SourceFlag;
        public int[] SourceOwnResId;
        /// <summary>
        /// Stored apart from SourceOwnResId, so nothing here keeps it equal to that array's length.
        /// </summary>
        public int SourceOwnResIdCount;

        public DungeonDebug.SerializableLogicCampData Target;
        public bool[] TargetFlag;
        public bool DrawConfigData = false;
        public bool DrawTestMatrix = false;
        public bool DrawDungeonData = false;
        public bool DrawDebugData;
        #endregion

        public void TestScene()
        {
            // The section comes from DungeonId, unlike TestBattle, which uses a fixed section and
            // plays the cut scene instead of skipping it.
            CutSceneDungeonStateArg parameter = new CutSceneDungeonStateArg();
            parameter.SectionId = this.DungeonId;
            parameter.ChapterId = 111;
            parameter.Difficulty = 1;
            parameter.SkipCutScene = true;
        }

        public void TestBattle()
        {
            // Cleared before the play-mode check, so online mode stays off even when the method
            // returns early. Because the field is NonSerialized, it goes back to true on the next
            // asset load.
            IsOnline = false;

            if (!Application.isPlaying)
            {
                Log.LogD("加载场景需要运行游戏");
                return;
            }

            // 如果包含剧情
            if (IncludeCutScene)
            {
                CutSceneDungeonStateArg parameter = new CutSceneDungeonStateArg();
                parameter.SectionId = 100031;
                parameter.ChapterId = 111;
                parameter.Difficulty = 1;
                parameter.SkipCutScene = false;
            }
        }


        public void QuitBattle()
        {
            // 退出战斗

            Singleton<EventService>.GetInstance().SendEvent(EventId.LeaveDungeon);
        }

        public void DecodeCRC(int crc)
        {
            Debug.Log("DecodeCRC Start");
            // Tests each of the 32 bits of crc in turn. i & 31 keeps the shift between 0 and 31.
            // For i = 31, the long 2147483648 casts to int.MinValue, so the sign bit is tested
            // too. For crc = 5, only num = 1 and num = 4 match.
            for (int i = 0; i < 32; i++)
            {
                int num = (int)(1L << (i & 31));
                if ((crc & num) != 0)
                {
                }
            }
            Debug.Log("DecodeCRC End");
        }
    }
}
