/*
 * Radio-button cheat that sets leak-dump options on BundleCache and Boot from the chosen item.
 */
using Assets.Plugins.Resource;
using Assets.Plugins.Sound;
using Assets.Scripts.Logic.Boot;
using Assets.Scripts.UI.Handle;

public class DumpLeak : ICheatData
{
	public DumpLeak()
	{
	}

	public string Name()
	{
		return "Dump Leak";
	}

	public string[] Items()
	{
		return new string[]{"Brief", "Detail", "Disable"};
	}

	public void Finish(int index)
	{
        // Brief (0) and Detail (1) both turn BundleCache dumping on, and Disable (2) turns it off;
        // Boot receives the raw index.
        BundleCache.DumpLeak = index != 2;
        Boot.DumpLeak = index;
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
