namespace Games.GlobeDefine
{
    /// <summary>
    /// Rows of the cool-down table (Tab_CoolDownTimeInfo) that the skill logic reads by name.
    /// </summary>
    public enum COOLDOWNTIMETYPE
    {
        SKILL_PUBLIC_CD = 1,    // the cool-down every non-base skill starts
    }
}
