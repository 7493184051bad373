/*
 * Serializable ScriptableObject that holds auto-choose configuration data. It stores definitions
 * of types and their sub-types, each sub-type with a list of named parameters. It also stores enum
 * groups that a parameter can refer to through its EnumType, plus a draft entry and a list of
 * entries. Each list has a boolean flag stored beside it. The only logic is the constructor that
 * copies a binary record into an entry. Every array field starts empty rather than null on a new
 * instance, so it can be iterated before anything is added.
 */
using UnityEngine;
using System.Collections.Generic;
using ResData;

[System.Serializable]
public class CoreBattleAutoChooseDebug : ScriptableObject
{
    public enum DefineEnumType : int
    {
        TARGET_CAMP_TYPE = 0,       // 目标阵营
        COMPARE_TYPE = 1,           // 比较类型
    }

    public enum DefineParamType    // 参数类型
    {
        Enum = 0,
        Int = 1,               // 整型
    }

    [System.Serializable]
    public class BaseData
    {
        /// <summary>
        /// Shared by every data class below; nothing in this class assigns it.
        /// </summary>
        public int Index;
    }

    [System.Serializable]
    public class DefineData : BaseData            // 自动选择定义
    {
        public int Type;                            // 类型
        public bool HasChild;                       // 是否有子类型
        public bool IsExpanded;                     // 是否展开
        public DefineSubTypeData[] DefineSubTypeDataList = new DefineSubTypeData[0];	// 自动选择子类型定义列表
    }

    [System.Serializable]
    public class DefineSubTypeData : BaseData		// 自动选择定义
    {
        public string Name;                         // 名称
        public int Type;                            // 类型
        public bool IsExpanded;                     // 是否展开
        public DefineParamData[] ParamNameList = new DefineParamData[0];	// 参数列表
    }

    [System.Serializable]
    public class DefineParamData : BaseData		// 自动选择参数定义
    {
        public int Type;                                    // 参数类型
        public int EnumType;                                // 枚举类型
        public string Name;                                 // 名称
    }

    [System.Serializable]
    public class DefineEnumGroupData : BaseData             // 自动选择参数枚举
    {
        public int Type;                                    // 枚举类型
        public string Name;                                 // 名称
        public bool IsExpanded;                             // 是否展开
        public DefineEnumData[] List = new DefineEnumData[0];// 枚举列表
    }

    [System.Serializable]
    public class DefineEnumData : BaseData                  // 自动选择参数枚举
    {
        public string EnumStr;                              // 枚举值
        public int Value;                                   // 值
        public string Name;                                 // 显示名
    }

    [System.Serializable]
    public class AutoChooseCfg : BaseData
    {
        public int Id;
        public int SubId;
        public int Type;
        public string TypeName;
        public int SubType;
        /// <summary>
        /// Fixed at five slots because the binary constructor copies exactly indices 0 to 4, so the
        /// source ParamList must hold at least five values.
        /// </summary>
        public int[] ParamList = new int[5];
        public int SuccessId;
        public int FailedId;
        public bool IsLock;
        public string Name;
        public AutoChooseCfg() { }
        /// <summary>
        /// Id, TypeName and Name keep their defaults here. IsLock is set true for entries built
        /// from a binary record, while the parameterless constructor leaves it false.
        /// </summary>
        public AutoChooseCfg(BinBattleAutoChooseCfg bin)
        {
            SubId = (int)bin.dwSubId;
            Type = bin.iType;
            SubType = bin.iSubType;
            for (var i = 0; i < 5; ++i)
            { ParamList[i] = bin.ParamList[i]; }			// 参数列表
            SuccessId = (int)bin.dwSuccessId;
            FailedId = (int)bin.dwFailedId;
            IsLock = true;
        }
    }

    /// <summary>
    /// Field
    /// </summary>
    public bool DefineDataListExpanded;
    /// <summary>
    /// Each DefineData owns its sub-types, and each sub-type owns its parameter definitions, giving
    /// three levels of nesting.
    /// </summary>
    public DefineData[] DefineDataList = new DefineData[0];             // 自动选择定义列表

    public bool DefineEnumGroupDataListExpanded;
    public DefineEnumGroupData[] DefineEnumGroupDataList = new DefineEnumGroupData[0];  // 自动选择参数枚举列表

    public bool NewCfgExpanded;
    public AutoChooseCfg NewCfg = new AutoChooseCfg();                  // 新增的配置
    public bool CfgListExpanded;
    public AutoChooseCfg[] CfgList = new AutoChooseCfg[0];              // 自动选择列表
    public bool CfgListViewExpanded;
    public int CfgId;                                                   // 自动选择id
}
