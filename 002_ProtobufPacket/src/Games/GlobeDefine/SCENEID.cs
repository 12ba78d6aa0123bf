namespace Games.GlobeDefine
{
    /// <summary>
    /// Scene ids by name: TIANCHI_WORLD (天池) is the big world main city.
    /// </summary>
    public enum SCENEID
    {
        TIANCHI_WORLD = (int)SCENE_DEFINE.SCENE_BIGWORLD_MAINCITY,
    }
}
