/*
 * Holds debug state that other code reaches through statics. CommonDebugInfo records which
 * action-event play indices have been played in each group, plus the last pair set. When
 * GlobalDebug wakes, it copies the config objects assigned in the inspector into static fields and
 * keeps its object across scene loads. Readers of those statics see null until a GlobalDebug has
 * run Awake, and any later GlobalDebug's Awake overwrites them.
 */
using UnityEngine;

using UnityEngine;
using System.Collections.Generic;


using Assets.Scripts.Logic.MyDungeon;
using Assets.Scripts.Logic;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;

using Object = UnityEngine.Object;
using Assets.Scripts.Framework.AssetService;
using Assets.Plugins;
using Assets.Scripts.LobbyScene.BasicGameClient.NetDataDefine;
using Assets.Scripts.LobbyScene.BasicGameClient;
using Assets.Plugins.LitJson;
using System;
using Assets.Scripts.Framework.SceneService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.GFX.RenderAdapter;

public class CommonDebugInfo
{
    public int ActionEventGroupID;
    public int ActionEventPlayIndex;

    /// <summary>
    /// The outer key is the group ID and the inner key the play index; the bool stored is always
    /// true, so only key presence matters.
    /// </summary>
    public Dictionary<int, Dictionary<int, bool>> PlayedDic = new Dictionary<int, Dictionary<int, bool>>();

    public void ClearDic()
    {
        PlayedDic.Clear();
    }

    /// <summary>
    /// Always updates the last group and index, even when the pair was already recorded; a repeated
    /// pair leaves the dictionaries unchanged.
    /// </summary>
    public void SetActionPlayed(int groupId, int playIndex)
    {
        ActionEventGroupID = groupId;
        ActionEventPlayIndex = playIndex;

        if(!PlayedDic.ContainsKey(groupId))
        {
            Dictionary<int, bool> dic = new Dictionary<int, bool>();
            PlayedDic.Add(groupId, dic);
        }

        if(!PlayedDic[groupId].ContainsKey(playIndex))
        {
            PlayedDic[groupId].Add(playIndex, true);
        }
    }

    /// <summary>
    /// Returns false for an unknown group and otherwise whether the index was recorded: after
    /// SetActionPlayed(3, 1), the pair (3, 1) gives true and (3, 2) gives false.
    /// </summary>
    public bool GetActionPlayedStatus(int groupId, int playIndex)
    {
        if(!PlayedDic.ContainsKey(groupId))
        {
            return false;
        }

        return PlayedDic[groupId].ContainsKey(playIndex);
    }
}

/// <summary>
/// ExecuteInEditMode makes Awake run in the editor too, so the statics are filled without entering
/// play mode.
/// </summary>
[ExecuteInEditMode]
public class GlobalDebug : MonoBehaviour
{
    public Assets.Scripts.Logic.MyDungeon.DungeonDebug DebugWindowInstance;
    public static Assets.Scripts.Logic.MyDungeon.DungeonDebug DungeonDebug;
    public Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig BattleGlobalWindowInstance;
    public static Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig BattleGlobalConfig;
    public Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig MoveSyncDebugWindowInstance;
    public static Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig MoveSyncDebugConfig;

    public CoreBattleDebug CoreBattleDebugWindowInstance;
    public static CoreBattleDebug CoreBattleDebug;

    public CoreBattleAutoChooseDebug CoreBattleAutoChooseWindowInstance;
    public static CoreBattleAutoChooseDebug CoreBattleAutoChooseDebug;

    public GlobalConfigPlatEditor PlatEditorInstance = GlobalConfigPlatEditor.Android;

    public static GlobalConfigPlatEditor PlatEditor = GlobalConfigPlatEditor.Android;

    public static string PlatEditorName
    {
        get
        {
            // Any value other than Android yields the Ios name.
            if (PlatEditor == GlobalConfigPlatEditor.Android)
            {
                return "GlobalConfigPlatEditor.Android";
            }
            return "GlobalConfigPlatEditor.Ios";
        }
    }

    public static CommonDebugInfo CommonDebugInfoInst = new CommonDebugInfo();

    void Awake()
    {
        Init();
        DontDestroyOnLoad(gameObject);
    }

    private void Init()
    {
        DungeonDebug = DebugWindowInstance;
        BattleGlobalConfig = BattleGlobalWindowInstance;
        MoveSyncDebugConfig = MoveSyncDebugWindowInstance;
        CoreBattleDebug = CoreBattleDebugWindowInstance;
        CoreBattleAutoChooseDebug = CoreBattleAutoChooseWindowInstance;
        PlatEditor = PlatEditorInstance;
    }
}
