namespace Games.GlobeDefine
{
    /// <summary>
    /// Scene ids compared with GameManager.RunningScene. XINSHOUFUBEN is SCENE_DEFINE's; the others have no id in SCENE_DEFINE, so they hold ids below every scene id and never match.
    /// </summary>
    public enum RunningSceneType
    {
        XINSHOUFUBEN_SCENE = (int)SCENE_DEFINE.SCENE_XINSHOUFUBEN,
        IMPERIALTOMB_SCENE = -2,
        IMPERIALTOMB_SCENE_2 = -3,
        SHISHUAIWENDAO_SCENE = -4,
    }
}
