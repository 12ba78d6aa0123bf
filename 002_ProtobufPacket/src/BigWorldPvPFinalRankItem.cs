/*
 * Fills one row of a final ranking list with a rank text, Name and Name2. SetData clears the row,
 * lights a position sprite for ranks 1 to 4, and writes GetRankDec's text in place of the rank
 * number. That text is empty for ranks 1 to 4, so those rows show only the sprite.
 */
using UnityEngine;

public class BigWorldPvPFinalRankItem : RankItem
{
    public UILabel m_Rank;
    public UILabel m_teamName;
    public UILabel m_worldName;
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

        for (int i = 0; i < m_PosSpr.Length; i++)
        {
            if (m_PosSpr[i] != null)
                m_PosSpr[i].SetActive(false);
        }
    }
    //更新位置精灵
    void UpdatePos(int pos)
    {
        // Ranks 1 to 4 are accepted here, so rank 4 maps to m_PosSpr[3] when the array has at
        // least four entries.
        if (pos > 4 || pos < 1)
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

        UpdatePos(data.RankPos);

        if (m_Rank)
            m_Rank.text = GetRankDec(data.RankPos);

        if (m_teamName)
            m_teamName.text = data.Name;

        if (m_worldName)
            m_worldName.text = data.Name2;
    }

    /// <summary>
    /// Maps a rank to the dictionary string for its bracket: 5–8, 9–16, 17–32 or 33–64, with each
    /// upper bound inclusive. For example, rank 12 falls in 9–16 and gets key #{7206}. Ranks 1–4,
    /// ranks above 64 and ranks below 1 return an empty string.
    /// </summary>
    private string GetRankDec(int nRank)
    {
        if (nRank > 4 && nRank <= 8)
            return StrDictionary.GetClientDictionaryString("#{7205}");
        else if (nRank > 8 && nRank <= 16)
            return StrDictionary.GetClientDictionaryString("#{7206}");
        else if (nRank > 16 && nRank <= 32)
            return StrDictionary.GetClientDictionaryString("#{7207}");
        else if (nRank > 32 && nRank <= 64)
            return StrDictionary.GetClientDictionaryString("#{7208}");
        else
            return string.Empty;
    }
}
