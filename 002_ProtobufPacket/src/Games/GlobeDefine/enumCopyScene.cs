namespace Games.GlobeDefine
{
    /// <summary>
    /// Copy scenes the function buttons open directly: the two LianXueTang (练血堂) copy scenes of COPYSCENE_ID.
    /// </summary>
    public enum enumCopyScene
    {
        COPYSCENE_JINIANMEIZ = (int)COPYSCENE_ID.ID_LIANXUETANG_RUQIN,
        COPYSCENE_WEEKENDMEIZ = (int)COPYSCENE_ID.ID_LIANXUETANG_NIXI,
    }
}
