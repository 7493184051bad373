/*
 * A radio-button cheat entry listing Default and then every ApolloServerType name in declaration
 * order; Finish shifts the chosen index down by one before passing it on.
 */
using Assets.Plugins.Common;
using System;
using Assets.Scripts.Logic.Update;

public class CheatApolloData : ICheatData
{
	public CheatApolloData()
	{
	}

	public string Name()
	{
		return "Apollo Server";
	}

	public string[] Items()
	{
		string[] names = Enum.GetNames(typeof(ApolloServerType));
		// The extra slot holds Default at index 0. With names A and B the list is Default, A, B,
		// and choosing B (index 2) passes 1.
		string[] items = new string[names.Length + 1];
		items[0] = "Default";
		names.CopyTo(items, 1);
		return items;
	}

	public void Finish(int index)
	{
		// Index 0 ("Default") keeps the configured server; index i picks ApolloServerType i - 1.
		if (index > 0)
		{
			Singleton<UpdateService>.GetInstance().ChangeApolloServer(index - 1);
		}
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
