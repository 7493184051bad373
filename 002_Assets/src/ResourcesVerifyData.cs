/*
 * Radio-button cheat whose items are the names of ResourcesVerifyType, with the chosen type passed
 * to ResourcesVerifyService.
 */
using System;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;

public class ResourcesVerifyData : ICheatData
{
	public ResourcesVerifyData()
	{
	}

	public string Name()
	{
		return "Resources Verify";
	}

	public string[] Items()
	{
		// Enum.GetNames lists names in value order. The cast in Finish maps the index back to the
		// right member only when the values run 0, 1, 2 without gaps.
		return Enum.GetNames(typeof(ResourcesVerifyType));
	}

    public void Finish(int index)
    {
        ResourcesVerifyType type = (ResourcesVerifyType)index;

        // If the service singleton is not valid yet, this method drops the chosen type.
        if (Singleton<ResourcesVerifyService>.IsValidate())
        {
            Singleton<ResourcesVerifyService>.GetInstance().SetVerifyType(type);
        }
    }

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}
