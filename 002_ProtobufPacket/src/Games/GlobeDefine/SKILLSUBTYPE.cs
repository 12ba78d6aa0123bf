namespace Games.GlobeDefine
{
    /// <summary>
    /// Bits of Tab_SkillBase.SkillSubClass as the skill logic names them; the same bits as
    /// SKILLSUBCLASS (BASICATTACK 1, XPSKILL 2, NEEDTARGETSKILL 4, FABAOSKILL 32, NOCHECKOWN 64,
    /// RELIVESKILL 128).
    /// </summary>
    public enum SKILLSUBTYPE
    {
        SKILL_BASE = (int)SKILLSUBCLASS.BASICATTACK,                        // the base attack
        SKILL_ATTACH = (int)SKILLSUBCLASS.XPSKILL,                          // the XP skill
        SKILL_NEED_SELECT_TARGET = (int)SKILLSUBCLASS.NEEDTARGETSKILL,      // needs a selected target
        SKILL_FABAO_SKILLTYPE = (int)SKILLSUBCLASS.FABAOSKILL,              // a talisman skill
        SKILL_NO_NORMAL_SKILL_ATTACK_BIT = (int)SKILLSUBCLASS.NOCHECKOWN,   // not a learnt skill: ownership not checked
        SKILL_CAN_USE_WHEN_TARGET_DEAD = (int)SKILLSUBCLASS.RELIVESKILL,    // a relive skill, used on the dead
    }
}
