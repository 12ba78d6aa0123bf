namespace Games.GlobeDefine
{
    /// <summary>
    /// Bits of Tab_SkillBase.TargetType: whom a skill may be used on. A skill may carry several.
    /// </summary>
    public enum USETYPE
    {
        USETYPE_SELF = (int)TARGETTYPE.SELF,
        USETYPE_TEAM = (int)TARGETTYPE.TEAMEM,
        USETYPE_ENEMY = (int)TARGETTYPE.ENEMY,
        USETYPE_FRIENDLY_PLAYER = (int)TARGETTYPE.FRIENDPLAYER,
        USETYPE_FRIENDLY_NPC = (int)TARGETTYPE.FRIENDCOMBATNPC,
    }
}
