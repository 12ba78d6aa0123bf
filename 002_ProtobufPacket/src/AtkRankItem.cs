/*
 * Fills one row of an attack ranking list from a RankData.RankDataItem. SetData first calls
 * CleanUp to blank every label and hide the reward and position sprites, then writes the new rank,
 * name and value. The reward and its sprite are written only when Reward is positive, so clearing
 * first keeps a reused row from showing an earlier entry's reward.
 */
using UnityEngine;


/// <summary>
/// 攻击排行榜
/// </summary>
public class AtkRankItem : RankItem
{
    public UILabel m_Atk_Rank;
    public UILabel m_Atk_Name;
    public UILabel m_Atk_Atk;
    public UILabel m_Atk_Reward;
    public GameObject m_Atk_RewardSpr;
    public GameObject[] m_PosSpr;

    /// <summary>
    /// 重置
    /// </summary>
    void CleanUp()
    {
        Guid = ulong.MaxValue;

        if (m_Atk_Rank)
            m_Atk_Rank.text = string.Empty;

        if (m_Atk_Name)
            m_Atk_Name.text = string.Empty;

        if (m_Atk_Atk)
            m_Atk_Atk.text = string.Empty;

         if (m_Atk_Reward)
             m_Atk_Reward.text = string.Empty;

        if(m_Atk_RewardSpr)
            m_Atk_RewardSpr.SetActive(false);

        for (int i = 0; i < m_PosSpr.Length; i++)
        {
            if (m_PosSpr[i] != null)
                m_PosSpr[i].SetActive(false);
        }
    }
    //更新位置精灵
    void UpdatePos(int pos)
    {
        // Only ranks 1 to 3 light a sprite, at index rank - 1, so rank 2 lights m_PosSpr[1]; other
        // ranks, or an index past the array, leave every sprite hidden by CleanUp.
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

        UpdatePos(data.RankPos);


        if (m_Atk_Rank)
            m_Atk_Rank.text = data.RankPos.ToString();

        if (m_Atk_Name)
            m_Atk_Name.text = data.Name;

        if (m_Atk_Atk)
            m_Atk_Atk.text = data.Val.ToString();

        if (m_Atk_Reward && data.Reward > 0)
        {
            m_Atk_Reward.text = data.Reward.ToString();
            if (m_Atk_RewardSpr)
                m_Atk_RewardSpr.SetActive(true);
        }
    }
     
}
