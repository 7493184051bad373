/*
 * Serializable ScriptableObject of battle debug settings: seed and scene options, the config
 * source, dungeon and battle ids, test actor selections, a log collector, and guard-force skill
 * lists for two sides. It holds data only.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[System.Serializable]
public class CoreBattleDebug : ScriptableObject
{
    public int Seed;
    public bool RandomSeed;
    public bool LoadScene;
    public bool SkillTest;
    public string LogName;

    ///////////////////////test/////////////////////////
    
    public enum ConfigTypeEnum
    {
        UseDungeonConfig = 0,
        UseBattleConfig,
        UseTestConfig,
        UseTxtLog,
        UseActivityConfig
    }
    /// <summary>
    /// Stored as int; values follow ConfigTypeEnum's order, from 0 for UseDungeonConfig to 4 for
    /// UseActivityConfig.
    /// </summary>
    public int ConfigType;
    public int DungeonId;
    public int BattleId;

    public bool DisableBehaviac;

    /// <summary>
    /// NonSerialized, so this value is not saved with the asset and only lives for the session.
    /// </summary>
    [NonSerialized]
    public int DebugPlatType;

    [NonSerialized]
    public int DebugPlayType;

    public CoreBattleBtInfo BtInfo;

    public bool UseDebugActorInfo;
    public List<CoreBattleDebugActorInfoData> SelTestActorList;
    public List<CoreBattleDebugActorInfoData> AllTestActorList;

    /// <summary>
    /// 主动技能
    /// </summary>
    public bool GuardForceSmallAge;         //个人阵营战是否缩小时间
    [Serializable]
    public class GuardForceSkill
    {
        public int Id;
        public int Level;
    }
    /// <summary>
    /// One array per side, each with an Id and Level per skill, starting empty.
    /// </summary>
    public GuardForceSkill[] GuardForceSkillListP1 = new GuardForceSkill[0];
    public GuardForceSkill[] GuardForceSkillListP2 = new GuardForceSkill[0];
}
