/*
 * Fills a ranking row from a RankData.RankDataItem: position, name, level name and value. SetData
 * first clears everything through CleanUp, then calls the base UpdateNomalBK, stores the entry's
 * Guid and lights the top-position sprite. Each label goes through Unity's null test, so a prefab
 * may leave any of them unassigned.
 */
using UnityEngine;

public class RefineRankItem : RankItem
{
    public UILabel m_Refine_Rank;
    public UILabel m_Refine_Name;
    public UILabel m_Refine_LV;
    public UILabel m_Refine_Score;
    public GameObject[] m_PosSpr;

    void CleanUp()
    {
        // ulong.MaxValue marks the row as holding no entry until SetData stores a real Guid.
        Guid = ulong.MaxValue;
        if (m_Refine_Rank)
        {
            m_Refine_Rank.text = string.Empty;
        }
        if (m_Refine_Name)
        {
            m_Refine_Name.text = string.Empty;
        }
        if (m_Refine_LV)
        {
            m_Refine_LV.text = string.Empty;
        }
        if (m_Refine_Score)
        {
            m_Refine_Score.text = string.Empty;
        }
        for (int i = 0; i < m_PosSpr.Length; i++)
        {
            if (m_PosSpr[i] != null)
            {
                m_PosSpr[i].SetActive(false);
            }
        }
    }

    void UpdatePos(int pos)
    {
        // Only positions 1 to 3 light a sprite, at index pos - 1; position 2, for example, uses
        // m_PosSpr[1]. Indexes past the array and null entries are skipped.
        if (pos <= 3 && pos >= 1)
        {
            int nIndex = pos - 1;
            if (nIndex >= 0 && nIndex < m_PosSpr.Length)
            {
                if (m_PosSpr[nIndex] == null)
                {
                    return;
                }
                m_PosSpr[nIndex].SetActive(true);
            }
        }
    }

    public void SetData(RankData.RankDataItem data)
    {
        CleanUp();
        UpdateNomalBK(data.RankPos);
        Guid = data.Guid;
        UpdatePos(data.RankPos);
        if (m_Refine_Rank)
        {
            m_Refine_Rank.text = data.RankPos.ToString();
        }
        if (m_Refine_Name)
        {
            m_Refine_Name.text = data.Name;
        }
        if (m_Refine_LV)
        {
            m_Refine_LV.text = Utils.GetLevelName(data.Lv);
        }
        if (m_Refine_Score)
        {
            m_Refine_Score.text = data.Val.ToString();
        }
    }
}
