using UnityEngine;

/// <summary>
/// The small gem marks beside one equipment slot of the gem window: one mark per gem socket,
/// shown where a gem is set in that socket.
/// </summary>
public class LittleGemItem : MonoBehaviour
{
    public UISprite[] m_GemSprite;

    public void InitInfo(int equipSlot)
    {
        GemData gemData = GameManager.PlayerDataPool.GemData;
        for (int i = 0; i < m_GemSprite.Length; ++i)
        {
            if (m_GemSprite[i] != null)
            {
                m_GemSprite[i].gameObject.SetActive(gemData != null && gemData.GetGemId(equipSlot, i) != -1);
            }
        }
    }
}
