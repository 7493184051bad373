public class PandoraEnv : ICheatData
{
	// PandoraService reads no environment (its SDK stand-in connects nowhere), so this entry only names itself.
	public PandoraEnv()
	{
	}

	public string Name()
	{
		return "Pandora Env";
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
