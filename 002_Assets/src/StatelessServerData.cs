/*
 * Radio-button cheat that picks the StatelessService environment.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.StatelessService;

public class StatelessServerData : ICheatData
{
	public StatelessServerData()
	{
	}

	public string Name()
	{
		return "Stateless Service";
	}

    public string[] Items()
    {
        return new string[] { "Default", "Publish", "Dev"};
    }

    public void Finish(int index)
    {
        // Only Publish (index 1) passes true. Default (0) and Dev (2) both pass false, so they
        // select the same environment here.
        Singleton<StatelessService>.GetInstance().ChangeEvnvironment(1 == index);
    }

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
