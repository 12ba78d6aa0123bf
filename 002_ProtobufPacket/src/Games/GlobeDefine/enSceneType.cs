namespace Games.GlobeDefine
{
    /// <summary>
    /// Scene ids compared with GameManager.RunningScene. The king copy scene has no id in SCENE_DEFINE, so it holds an id below every scene id and never matches.
    /// </summary>
    public enum enSceneType
    {
        ENST_KINGCOPYSCENE = -2,
    }
}
