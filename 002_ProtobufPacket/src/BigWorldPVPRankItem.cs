/*
 * Fills one row of a ranking list with the rank, Name as team name, Name2 as world name and Val as
 * score. SetData clears every label and hides all position sprites through CleanUp before writing,
 * and UpdatePos then shows at most one sprite.
 */
using UnityEngine;

public class BigWorldPVPRankItem : RankItem
{
    public UILabel m_Rank;
    public UILabel m_teamName;
    public UILabel m_worldName;
    public UILabel m_Score;
    public GameObject[] m_PosSpr;

    /// <summary>
    /// 重置
    /// </summary>
    void CleanUp()
    {
        Guid = ulong.MaxValue;

        if (m_Rank)
            m_Rank.text = string.Empty;

        if (m_teamName)
            m_teamName.text = string.Empty;

        if (m_worldName)
            m_worldName.text = string.Empty;

        if (m_Score)
            m_Score.text = string.Empty;

        for (int i = 0; i < m_PosSpr.Length; i++)
        {
            if (m_PosSpr[i] != null)
                m_PosSpr[i].SetActive(false);
        }
    }
    //更新位置精灵
    void UpdatePos(int pos)
    {
        // Ranks 1 to 3 light m_PosSpr[rank - 1], so rank 3 lights index 2; any other rank shows
        // none.
        if (pos > 3 || pos < 1)
            return;

        int posindex = pos - 1;
        if (posindex < 0 ||
            posindex >= m_PosSpr.Length)
            return;

        if (m_PosSpr[posindex] == null)
            return;

        m_PosSpr[posindex].SetActive(true);
    }
    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetData(RankData.RankDataItem data)
    {
        CleanUp();

        UpdateNomalBK(data.RankPos);

        Guid = data.Guid;

        // Has to follow CleanUp, which hides every position sprite; otherwise a row reused for a
        // lower rank would keep its old sprite.
        UpdatePos(data.RankPos);

        if (m_Rank)
            m_Rank.text = data.RankPos.ToString();

        if (m_teamName)
            m_teamName.text = data.Name;

        if (m_worldName)
            m_worldName.text = data.Name2;

        if (m_Score)
            m_Score.text = data.Val.ToString();
    }
}
