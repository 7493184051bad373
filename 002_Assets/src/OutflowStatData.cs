/// <summary>
/// Radio-button cheat listing Default, Enable and Disable; Finish does nothing with the chosen
/// index, so picking any item changes no state.
/// </summary>
public class OutflowStatData : ICheatData
{
	public OutflowStatData()
	{
	}

	public string Name()
	{
		return "Outflow Statistic";
	}

    public string[] Items()
    {
        return new string[] { "Default", "Enable", "Disable"};
    }

    public void Finish(int index)
    {
    }

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
