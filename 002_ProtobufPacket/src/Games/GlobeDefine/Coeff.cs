namespace Games.GlobeDefine
{
    /// <summary>
    /// Cost index of a skill (Tab_SkillEx del type index): HP first, MP second.
    /// </summary>
    public enum Coeff
    {
        emCoeffType_HPCost = 0,
        emCoeffType_MPCost = 1,
    }
}
