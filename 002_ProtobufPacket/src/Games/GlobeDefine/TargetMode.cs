namespace Games.GlobeDefine
{
    /// <summary>
    /// Target bits of a skill (Tab_SkillBase.TargetType), the bits of TARGETTYPE (and USETYPE): friendly
    /// is the team member bit.
    /// </summary>
    public enum TargetMode
    {
        TargetMode_Self = (int)TARGETTYPE.SELF,
        TargetMode_Friendly = (int)TARGETTYPE.TEAMEM,
    }
}
