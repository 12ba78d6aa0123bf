namespace Games.GlobeDefine
{
    /// <summary>
    /// Skill classes of Tab_SkillBase.SkillClass.
    /// </summary>
    public enum SkillBaseClass
    {
        SKILL_CLASS_ACTIVE = 0,
        SKILL_CLASS_PASSIVE,
        SKILL_CLASS_ASSIST,
    }
}
