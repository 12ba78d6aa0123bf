namespace Games.GlobeDefine
{
    /// <summary>
    /// Skill subclass bits of Tab_SkillBase.SkillSubClass: NEED_PROGRESS is the lead (引导) bit of SKILLSUBCLASS.
    /// </summary>
    public enum SkillBaseSubClass
    {
        SKILL_SUBCLASS_NEED_PROGRESS = (int)SKILLSUBCLASS.PROGRESSSKILL,
        SKILL_SUBCLASS_INSPIFLAG = 0x100,
    }
}
