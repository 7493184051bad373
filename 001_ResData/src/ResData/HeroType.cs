namespace ResData
{
    /// <summary>
    /// HEROTYPE_INVALID is 0. Real categories start at 1.
    /// </summary>
    public enum HeroType
    {
        HEROTYPE_INVALID = 0,  // 无效
        HEROTYPE_ATTACK = 1,  // 暴走型，攻击
        HEROTYPE_DEFENCE = 2,  // 肉盾型，防御
        HEROTYPE_SKILL = 3,  // 技能辅助型，速度
        HEROTYPE_NUM = 4,  // 神力型
    }
}
