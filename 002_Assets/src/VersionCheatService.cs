/*
 * Shows version information on demand. LoadTrigger creates a cheat trigger of the Version type. A
 * VersionCheatTrigger event builds a UIVersionPanel holding the cached ResourceVersion.txt and the
 * bundled Config/Version text, and a VersionCheatTriggerFinished event disposes of that panel.
 * Initialize must run before either event is handled, and UnloadAll releases both the trigger and
 * any open panel.
 */
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using UnityEngine;

public class VersionCheatService : Singleton<VersionCheatService>
{
    UICheatTrigger _cheatTrigger;
    UIVersionPanel _cheatPanel;

    public override bool Initialize()
    {
        EventService eventSrv = EventService.GetInstance();
        // Handlers are named by string and must match the private methods below.
        eventSrv.AddEventHandler(EventId.VersionCheatTrigger, this, "OnVersionCheatTrigger");
        eventSrv.AddEventHandler(EventId.VersionCheatTriggerFinished, this, "OnVersionCheatTriggerFinished");

        return true;
    }

    public override void Uninitialize()
    {
        EventService eventSrv = EventService.GetInstance();
        eventSrv.RemoveEventHandler(this);
    }

    public void LoadTrigger()
    {
        _cheatTrigger = UIResourceService.CreatePrefabClass<UICheatTrigger>();

        if (_cheatTrigger != null)
        {
            _cheatTrigger.SetTrigerType(UICheatTrigger.TRIGGER_TYPE.Version);
        }
    }

    void LoadCheat()
    {
        // Only one panel exists at a time, so a repeated trigger while it is open does nothing.
        if (_cheatPanel != null)
            return;

        // Each missing source contributes NO FILE EXIST! in place of its text; with neither
        // present, the panel shows the header line followed by two such lines.
        string content = "ResourceVersion.txt:\n";
        string path = string.Format("{0}/Resources/Config/{1}", FileManager.GetCachePath(), "ResourceVersion.txt");
        if (FileManager.IsFileExist(path))
        {
            byte[] buffer = FileManager.ReadFile(path);
            string text = StringOperator.ToUtf8String(buffer);
            content = content + text + "\n";
        }
        else
        {
            content += "NO FILE EXIST!\n";
        }

        TextAsset ta = ExtResources.Load<TextAsset>("Config/Version");
        if (ta != null && !string.IsNullOrEmpty(ta.text))
        {
            content += ta.text;
        }
        else
        {
            content += "NO FILE EXIST!";
        }

        _cheatPanel = UIResourceService.CreatePrefabClass<UIVersionPanel>();

        if (_cheatPanel != null)
        {
            _cheatPanel.Refresh(content);
        }
    }

    public void UnloadAll()
    {
        if (_cheatTrigger != null)
        {
            UIResourceService.DisposePrefabClass<UICheatTrigger>(ref _cheatTrigger);
        }

        if (_cheatPanel != null)
        {
            UIResourceService.DisposePrefabClass<UIVersionPanel>(ref _cheatPanel);
        }
    }

    void OnVersionCheatTrigger(EventArg arg)
    {
        LoadCheat();
    }

    void OnVersionCheatTriggerFinished(EventArg arg)
    {
        if (_cheatPanel != null)
        {
            UIResourceService.DisposePrefabClass<UIVersionPanel>(ref _cheatPanel);
        }
    }
}
