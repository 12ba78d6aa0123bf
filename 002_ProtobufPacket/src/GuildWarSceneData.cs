/*
 * Holds one guild war scene's state for both sides. GuildWarClashInfo.UpdateDate fills it, and a
 * SceneID of (-1, -1) and the zero values remain wherever packet fields are absent.
 */
using Games.GlobeDefine;

public class GuildWarSceneData
{
    public SceneID m_SceneID = new SceneID(-1, -1);
    public int myGuildPlayerCount = 0;
    public long myGuildCombatVal = 0;
    public int myGuildCentre = 0;
    public int myGuildCommonFlag = 0;
    public int myGuildScore = 0;

    public int rivalGuildPlayerCount = 0;
    public long rivalGuildCombatVal = 0;
    public int rivalGuildCentre = 0;
    public int rivalGuildComnmonFlag = 0;
	public int rivalGuildScore = 0;
	public bool sceneOpen = false;	// 地图是否开启
}
