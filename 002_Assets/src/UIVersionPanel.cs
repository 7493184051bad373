/*
 * A UIPrefabClass panel showing a text label and an OK button. Elements 0 and 1 of the loaded
 * prefab are fetched as the label and button once resources load. Pressing OK sends
 * VersionCheatTriggerFinished so the owning service can close the panel.
 */
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.EventService;
using Assets.Plugins.Common;
using Assets.Scripts.Logic.Declare;

public class UIVersionPanel : UIPrefabClass
{
    private const int ElementIndexTable = 0;
    private const int ElementIndexButton = 1;

    private UILabel _contentText;
    private UIButton _button;

    public override string GetPath()
    {
        return "UIFixed/Cheat/VersionPanel";
    }

    protected override void OnInitialize(object parameter)
    {
        base.OnInitialize(parameter);

        // The click handler is added only if OnResourceLoaded has already set _button by this
        // point.
        if(_button != null)
        {
            EventDelegate.Add(_button.onClick, OnOK);
        }
    }

    protected override void OnUninitialize()
    {
        if(_button != null)
        {
            EventDelegate.Remove(_button.onClick, OnOK);
        }

        base.OnUninitialize();
    }

    protected override void OnResourceLoaded()
    {
        base.OnResourceLoaded();
        _contentText = GetComponent<UILabel>(ElementIndexTable);
        _button = GetComponent<UIButton>(ElementIndexButton);
    }

    protected override void OnResourceUnLoaded()
    {
        _contentText = null;
        _button = null;
        base.OnResourceUnLoaded();
    }

    public void Refresh(string content)
    {
        // Needs resources loaded first, since _contentText stays null until OnResourceLoaded.
        _contentText.text = content;
    }

    private void OnOK()
    {
        EventService eventSrv = EventService.GetInstance();
        eventSrv.SendEvent(EventId.VersionCheatTriggerFinished);
    }
}
