/*
 * Radio-button cheat that switches Loader into synchronous-bundle or asynchronous-resource
 * loading.
 */
using Assets.Scripts.Framework.AssetService.Loader;

public class LoadTestData : ICheatData
{
    public LoadTestData()
    {
    }

    public string Name()
    {
        return "Load Test";
    }

    public string[] Items()
    {
        return new string[] { "Normal", "SyncBundle", "Async Res" };
    }

    public void Finish(int index)
    {
        // Each choice only sets a flag to true. Normal (0) clears neither, so a flag set earlier
        // stays set, and picking both choices in turn leaves both on.
        if(index == 1)
        {
            Loader.SYNC_BUNDLE = true;
        }
        else if(index == 2)
        {
            Loader.ASYNC_RESOURCE = true;
        }
    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}
