public class CutSceneData : ICheatData
{
	// Nothing in the code reads Boot.OpenRepeatCutScene or another cutscene setting, so this entry only names itself.
	public CutSceneData()
	{
	}

	public string Name()
	{
		return "CutScene";
	}

	public string[] Items()
	{
		return new string[0];
	}

	public void Finish(int index)
	{
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
