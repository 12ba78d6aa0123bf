using Games.GlobeDefine;

/// <summary>
/// The rest of ObjManager: the kind of a team member target (TeamMember.MemType), in the numbers
/// of TEAMMEMBERTYPE.
/// </summary>
public partial class ObjManager
{
    public enum TargetType
    {
        TARGET_PLAYER = (int)TEAMMEMBERTYPE.TEAMMEMBER_TYPE_NORMAL,
        TARGET_MERCREAN = (int)TEAMMEMBERTYPE.TEAMMEMBER_TYPE_MERCENARY,
    }
}
