/*
 * Fills the line-selection panel from the current guild-war clash info each time the panel is
 * enabled.
 */
using UnityEngine;

public class GuildWarSelectLineLogic : MonoBehaviour {

    public GuildWarLineInfoLogic[]   m_LineItems;

    void OnEnable()
    {
        // Every slot is hidden first, so slots beyond the scene list, and slots whose entry is
        // rejected below, stay hidden.
        for (int i = 0; i < m_LineItems.Length; i++)
        {
            m_LineItems[i].gameObject.SetActive(false);
        }

        GuildWarClashInfo rTempGuildAssistInfo = GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo;
        if (rTempGuildAssistInfo == null) return;

        // Slot i shows scene entry i, and the loop stops at whichever of the two lengths is
        // shorter. Entries with a negative class or instance id are skipped, and an initialised
        // slot is shown only if its scene is open.
        for (int i = 0; i < rTempGuildAssistInfo.m_SceneList.Count && i < m_LineItems.Length; i++)
        {
            if (rTempGuildAssistInfo.m_SceneList[i] != null
                && rTempGuildAssistInfo.m_SceneList[i].m_SceneID.m_SceneClassID >= 0
                && rTempGuildAssistInfo.m_SceneList[i].m_SceneID.m_SceneInstID >= 0)
            {
                m_LineItems[i].InitGuildWarLineInfoLogic(rTempGuildAssistInfo.m_SceneList[i],i);
                m_LineItems[i].gameObject.SetActive(rTempGuildAssistInfo.m_SceneList[i].sceneOpen);               
            }
        }
    }

    public void OnClose()
    {
        this.gameObject.SetActive(false);
    }
}
