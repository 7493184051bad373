/*
 * Numeric keys for game data values, from version and scene to thread ids.
 */
namespace BrivaNix.TGPA
{
    public enum GameDataKey
    {
        MainVersion = 1,
        SubVersion = 2,
        Scene = 4,
        FPS = 5,
        FPSTarget = 7,
        PictureQuality = 8,
        EffectQuality = 9,
        Resolution = 10,
        RoleCount = 11,
        NetDelay = 12,
        LightThreadTid = 50,
        HeavyThreadTid = 51
    }
}
