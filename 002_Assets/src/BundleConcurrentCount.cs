/*
 * Input-field cheat that sets BundleManager's static concurrency limit from the typed number, with
 * 10 offered as the item.
 */
using Assets.Plugins.Resource;

public class BundleConcurrentCount : InputCheatData
{
    public BundleConcurrentCount()
    {
    }

	public override string Name()
	{
		return "Bundle并发数";
	}

	public override string[] Items()
	{
		return new string[]{"10"};
	}

    public override void Finish(int index)
    {
        if (!string.IsNullOrEmpty(TextData))
        {
            int tmp = 0;
            // Text that is not numeric, and zero or negative values, are ignored and the previous
            // limit stays; "4" sets the limit to 4.
            if (int.TryParse(TextData, out tmp) && tmp > 0)
            {
                BundleManager.CONCURRENT_COUNT = tmp;
            }
        }
    }
}
