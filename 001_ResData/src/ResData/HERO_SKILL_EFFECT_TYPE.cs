/*
 * Skill effect kinds, with damage as 1 and attribute bonus as 2. No member is 0.
 */
namespace ResData
{
    public enum HERO_SKILL_EFFECT_TYPE
    {
        HERO_SKILL_EFFECT_DAMAGE = 1,  // 伤害
        HERO_SKILL_EFFECT_ATTR_ADDITION = 2,                 // 属性加成
    }
}
