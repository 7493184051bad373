using Assets.Scripts.Framework;

public class MidasPayEnv : ICheatData
{
	public MidasPayEnv()
	{
	}

	public string Name()
	{
		return "Midas Pay Env";
	}

	public string[] Items()
	{
		return new string[]{"release", "test"};
	}

	public void Finish(int index)
	{
		// Only picks the pay environment InitPay hands on; it grants nothing and marks nothing paid.
		ApolloService.EnvOverSea = index == 1 ? "test" : "release";
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
