using UnityEngine;

/// <summary>
/// One line (scene) of the guild war line list: its number and both guilds' players and scores;
/// a click asks the server to enter that scene.
/// </summary>
public class GuildWarLineInfoLogic : MonoBehaviour
{
    public UILabel m_LineName;
    public UILabel m_MyGuildInfo;
    public UILabel m_RivalGuildInfo;

    private GuildWarSceneData m_SceneData;

    public void InitGuildWarLineInfoLogic(GuildWarSceneData sceneData, int index)
    {
        m_SceneData = sceneData;
        if (m_LineName != null) m_LineName.text = (index + 1).ToString();
        if (m_MyGuildInfo != null) m_MyGuildInfo.text = sceneData.myGuildPlayerCount + "/" + sceneData.myGuildScore;
        if (m_RivalGuildInfo != null) m_RivalGuildInfo.text = sceneData.rivalGuildPlayerCount + "/" + sceneData.rivalGuildScore;
    }

    void OnClickEnter()
    {
        if (m_SceneData == null) return;
        CG_GUILDWAR_REQ_ENTER_PAK pak = new CG_GUILDWAR_REQ_ENTER_PAK();
        pak.data.sceneClassID = m_SceneData.m_SceneID.m_SceneClassID;
        pak.data.sceneInstID = m_SceneData.m_SceneID.m_SceneInstID;
        pak.SendPacket();
    }
}
