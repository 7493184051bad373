/*
 * Runs a debug menu. It waits for the trigger event, builds a list of cheat entries and shows them
 * in a panel. When the panel reports completion, it hands each entry the option that its row
 * selected. LoadTrigger puts the hidden tap area on screen, and that area's event reaches
 * OnTrigger, which refills _items and opens UICheatPanel with them. The panel's OK button raises
 * the finish event, and OnCheatFinish then reads each row back and tears down both the panel and
 * the trigger.
 */
using Assets.Scripts.GameSystem;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using UnityEngine;
using Assets.Scripts.Framework.UI;

public class CheatService : Singleton<CheatService>
{
    /// <summary>
    /// The panel and OnCheatFinish share this list. OnCheatFinish reads panel row i back against
    /// entry i, so the two must keep the same order.
    /// </summary>
    ListView<ICheatData> _items;
    UICheatTrigger _cheatTrigger;
    UICheatPanel _cheatPanel;

    public int CheatTDirServerIndex = 0;

    public CheatService()
    {
    }

    public override bool Initialize()
    {
        // Handlers are registered by method name as a string, so renaming OnTrigger or
        // OnCheatFinish means changing these strings too.
        Singleton<EventService>.GetInstance().AddEventHandler(EventId.CheatTrigger, this, "OnTrigger");
        Singleton<EventService>.GetInstance().AddEventHandler(EventId.CheatFinished, this, "OnCheatFinish");

        // Clears the two stored account values on every initialization, so values saved in an
        // earlier run are not picked up.
        PlayerPrefs.DeleteKey(AcountCheatData.openIdKey);
        PlayerPrefs.DeleteKey(AcountCheatData.isWeixinKey);
        return true;
    }
    
    public override void Uninitialize()
    {
        Singleton<EventService>.GetInstance().RemoveEventHandler(this);
        if (_items != null)
            _items.Clear();
        UIResourceService.DisposePrefabClass(_cheatTrigger);
        UIResourceService.DisposePrefabClass(_cheatPanel);
    }

    /// <summary>
    /// Rebuilds the entry list from scratch on every trigger. The order in which entries are added
    /// here is the order of the rows in the panel.
    /// </summary>
    void LoadData()
    {
        if (_items == null)
        {
            _items = new ListView<ICheatData>();
        }
        _items.Clear();
        _items.Add(new CheatApolloData());
        _items.Add(new NewbieGuideData());
        _items.Add(new CheatHighEndBattleData());
		_items.Add(new GMData());
        _items.Add(new LoadTestData());
        _items.Add(new TdrData());
        _items.Add(new CNSInformation());
        _items.Add(new CNSPerformance());
        _items.Add(new DumpLeak());
        _items.Add(new CheatLogData());

        _items.Add(new PufferData());
        _items.Add(new BattleProfileTestData());

        _items.Add(new ResourcesVerifyData());
        _items.Add(new ResourcesVerifyLogData());
        _items.Add(new ForceLodData());
        _items.Add(new BundleConcurrentCount());

        _items.Add(new SceneAnalyzeData());
        _items.Add(new SkillAnalyzeData());
        _items.Add(new UWAOption());
        _items.Add(new StatelessServerData());          // 无状态服务器相关数据

        // 投放相关
        _items.Add(new OutflowStatData());

        // 留存数据
        _items.Add(new RetentionAnalyzeData());

        _items.Add(new ReflectionData());

        _items.Add(new StaticBatch());
        _items.Add(new BattleHurtEffectData());
        _items.Add(new UIEffectData());
        _items.Add(new BattleTestData());
        _items.Add(new BattleEffectData());
        _items.Add(new BattleToolData());
        _items.Add(new CheatAutoTestStoryData());
        _items.Add(new GcStrategyData());
        _items.Add(new ApolloReportData());
        _items.Add(new CheatBattleDebugData());

        _items.Add(new BattleLoadToolData());
        _items.Add(new CutSceneData());

        _items.Add(new ForceDeviceLevelData());

        _items.Add(new ForceResize());
        _items.Add(new GemData());
        _items.Add(new AntialiasData());
        _items.Add(new BattleCameraMovData());
        _items.Add(new PandoraEnv());
        _items.Add(new MidasPayEnv());

        _items.Add(new ShaderData());
        _items.Add(new IOSVerifyData());
        _items.Add(new LuanchData());
    }

    public void LoadTrigger()
    {
        _cheatTrigger = UIResourceService.CreatePrefabClass<UICheatTrigger>();
        if(_cheatTrigger != null)
        {
            // With the Appollo type, the trigger waits for taps in both corners before it raises
            // the cheat event.
            _cheatTrigger.SetTrigerType(UICheatTrigger.TRIGGER_TYPE.Appollo);
        }
    }

    void LoadCheat()
    {
        // An open panel is kept as it is, so a repeated trigger refreshes _items but does not
        // rebuild the rows.
        if (_cheatPanel != null)
            return;
        _cheatPanel = UIResourceService.CreatePrefabClass<UICheatPanel>();
        if (_cheatPanel != null)
        {
            _cheatPanel.Refresh(_items);
        }
    }

    /// <summary>
    /// Both references are set to null after disposal, so a later LoadCheat creates a new panel
    /// instead of returning early.
    /// </summary>
    public void UnloadAll()
    {
        if (_cheatTrigger != null)
        {
            UIResourceService.DisposePrefabClass(ref _cheatTrigger);
            _cheatTrigger = null;
        }
        if(_cheatPanel != null)
        {
            UIResourceService.DisposePrefabClass(ref _cheatPanel);
            _cheatPanel = null;
        }
    }

    void OnTrigger(EventArg arg)
    {
        LoadData();
        LoadCheat();
    }

    void OnCheatFinish(EventArg arg)
    {
        // There is nothing to read when no entries were built or the panel is already gone.
        if (_items == null || _items.Count == 0 || _cheatPanel == null)
            return;
        for (int i = 0; i < _items.Count; i++)
        {
            var data = _items[i];
            // A radio row returns the position of its selected option, which is 0 when the first
            // (default) option or no option is on. An input row stores its text into the entry and
            // returns 1.
            int index = _cheatPanel.CheckIndex(i, ref data);
            // Index 0 means keep the default, so Finish runs only for radio rows moved off their
            // first option and for every input row. Example: a row whose third option is on gives
            // 2, so Finish(2) is called.
            if (index != 0)
            {
                data.Finish(index);
            }
        }
        // Also disposes the trigger, so the hidden tap area stays gone until LoadTrigger is called
        // again.
        UnloadAll();
    }
}
