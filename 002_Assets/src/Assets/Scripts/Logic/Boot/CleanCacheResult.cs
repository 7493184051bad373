/*
 * Cache-cleaning outcomes numbered from 1, so 0 matches no named result.
 */
namespace Assets.Scripts.Logic.Boot
{
    public enum CleanCacheResult
    {
        Suc = 1,
        FailCleanUnityCache = 2,
        FailCleanResCache = 3,
        FailCleanAllCache = 4
    }
}
