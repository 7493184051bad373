using Assets.Scripts.Logic.Boot;

public class GcStrategyData : ICheatData
{
	public GcStrategyData()
	{
	}

	public string Name()
	{
		return "GC Strategy";
	}

	public string[] Items()
	{
		return new string[]{"Default", "DisableGCCollect", "BlockUnloadUnused"};
	}

	public void Finish(int index)
	{
		// Index 1 skips the GC collects after unloading; index 2 skips unloading unused assets.
		Boot.DisableGCCollect = index == 1;
		Boot.BlockUnloadUnused = index == 2;
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
