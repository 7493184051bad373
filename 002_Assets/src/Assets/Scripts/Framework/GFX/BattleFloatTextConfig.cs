namespace Assets.Scripts.Framework.GFX
{
    /// <summary>
    /// The kinds of battle float text (damage, heal and shield numbers) that are drawn on the GPU.
    /// </summary>
    public static class BattleFloatTextConfig
    {
        public enum BloodType
        {
            subHpAd,
            subHpAdCritical,
            subHpAp,
            subHpApCritical,
            addHp,
            addShield,
            subShield,
            crit,
        }
    }
}
