public class ApolloReportData : ICheatData
{
	public ApolloReportData()
	{
	}

	public string Name()
	{
		return "Apollo Report";
	}

	public string[] Items()
	{
		return new string[]{"Interval", "Realtime"};
	}

	public void Finish(int index)
	{
		// Index 1 ("Realtime") sends every custom event at once instead of every 120 s.
		Assets.Plugins.Common.ApolloReportor.ForceRealtime = index == 1;
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
