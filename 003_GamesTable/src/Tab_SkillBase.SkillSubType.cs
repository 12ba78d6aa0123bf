namespace Games.Table
{
    /// <summary>
    /// The rest of Tab_SkillBase: bits of SkillSubClass that the main player's auto-skill choice
    /// reads by name (an aura skill is never chosen automatically unless it targets self or
    /// friends). The bit follows the sub-class bits the skill defines already use (up to 0x200).
    /// Constants, not an enum: callers AND them with the int SkillSubClass.
    /// </summary>
    public partial class Tab_SkillBase
    {
        public static class SkillSubType
        {
            public const int SkillSubType_Aura = 0x400;
        }
    }
}
