/*
 * Fills one row of a combined ranking list with rank, name, Val and a reward. SetData calls
 * CleanUp, calls UpdateNomalBK with the rank, stores the Guid and lights the position sprite for
 * ranks 1 to 3. It then writes the labels; a reward and its sprite appear only when Reward is
 * above zero.
 */
using UnityEngine;
using Games.GlobeDefine;
/// <summary>
/// 综合排行榜
/// </summary>
public class ComRankItem : RankItem
{

    public UILabel m_Com_Rank;
    public UILabel m_Com_Name;
    public UILabel m_Com_Com;
    public UILabel m_Com_Reward;
    public GameObject m_Com_RewardSpr;
    public GameObject[] m_PosSpr;

    /// <summary>
    /// 重置
    /// </summary>
    void CleanUp()
    {
        // ulong.MaxValue stays as Guid only until SetData assigns the entry's own Guid.
        Guid = ulong.MaxValue;

        if (m_Com_Rank)
            m_Com_Rank.text = string.Empty;

        if (m_Com_Name)
            m_Com_Name.text = string.Empty;

        if (m_Com_Com)
            m_Com_Com.text = string.Empty;

        if (m_Com_Reward)
            m_Com_Reward.text = string.Empty;

        if (m_Com_RewardSpr)
            m_Com_RewardSpr.SetActive(false);

        for (int i = 0; i < m_PosSpr.Length; i++)
        {
            if (m_PosSpr[i] != null)
                m_PosSpr[i].SetActive(false);
        }

    }
    //更新位置精灵
    void UpdatePos(int pos)
    {
        // For example, rank 1 lights m_PosSpr[0], while rank 4 or rank 0 returns without lighting
        // any sprite.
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

        if (m_Com_Rank)
            m_Com_Rank.text = data.RankPos.ToString();

        if (m_Com_Name)
            m_Com_Name.text = data.Name;

        if (m_Com_Com)
            m_Com_Com.text = data.Val.ToString();


        // With a Reward of 0 or less, CleanUp has already left the reward text empty and its
        // sprite hidden.
        if (m_Com_Reward && data.Reward > 0)
        {
            m_Com_Reward.text = data.Reward.ToString();
            if (m_Com_RewardSpr)
                m_Com_RewardSpr.SetActive(true);
        }
    }
}
