namespace Games.GlobeDefine
{
    /// <summary>
    /// Bits of Tab_SkillBase.TargetType: whom a skill may be used on. A skill may carry several.
    /// </summary>
    public enum USETYPE
    {
        USETYPE_SELF = 0x01,
        USETYPE_TEAM = 0x02,
        USETYPE_ENEMY = 0x04,
        USETYPE_FRIENDLY_PLAYER = 0x08,
        USETYPE_FRIENDLY_NPC = 0x10,
    }
}
