namespace Games.GlobeDefine
{
    /// <summary>
    /// Scene ids compared with GameManager.RunningScene. The sect (门派) scene has no id in SCENE_DEFINE, so it holds an id below every scene id and never matches.
    /// </summary>
    public enum RUNNING_SCENE
    {
        RUNNING_SCENE_MENPAI = -2,
    }
}
