/*
 * Fills one row of a charm ranking list from a RankData.RankDataItem: rank, name, profession text,
 * charm value and an optional reward. SetData clears the row through CleanUp first. The reward
 * label and sprite are written only when Reward is positive, so without the clear they would keep
 * an earlier entry's values.
 */
using UnityEngine;
using Games.GlobeDefine;
/// <summary>
/// 魅力排行榜
/// </summary>
public class CharmRankItem : RankItem
{
    public UILabel m_Charm_Rank;
    public UILabel m_Charm_Name;
    public UILabel m_Charm_Pro;
    public UILabel m_Charm_Charm;
    public UILabel m_Charm_Reward;
    public GameObject m_Charm_RewardSpr;
    public GameObject[] m_PosSpr;

    /// <summary>
    /// 重置
    /// </summary>
    void CleanUp()
    {
        Guid = ulong.MaxValue;

        if (m_Charm_Rank)
            m_Charm_Rank.text = string.Empty;

        if (m_Charm_Name)
            m_Charm_Name.text = string.Empty;

        if (m_Charm_Pro)
            m_Charm_Pro.text = string.Empty;

        if (m_Charm_Charm)
            m_Charm_Charm.text = string.Empty;

        if (m_Charm_Reward)
            m_Charm_Reward.text = string.Empty;

        if (m_Charm_RewardSpr)
            m_Charm_RewardSpr.SetActive(false);

        for (int i = 0; i < m_PosSpr.Length; i++)
        {
            if (m_PosSpr[i] != null)
                m_PosSpr[i].SetActive(false);
        }
    }
    //更新位置精灵
    void UpdatePos(int pos)
    {
        // Only ranks 1 to 3 get a position sprite, at index rank - 1; for example, rank 1 lights
        // m_PosSpr[0].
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


        if (m_Charm_Rank)
            m_Charm_Rank.text = data.RankPos.ToString();

        if (m_Charm_Name)
            m_Charm_Name.text = data.Name;

        // The profession id indexes GlobeVar.PROFESSION_DICNUM. The number found there is wrapped
        // as "#{n}" to form the dictionary key for the profession name.
        if (m_Charm_Pro)
            m_Charm_Pro.text = StrDictionary.GetClientDictionaryString("#{" + GlobeVar.PROFESSION_DICNUM[(int)data.Pro].ToString() + "}");

        if (m_Charm_Charm)
            m_Charm_Charm.text = data.Val.ToString();

        // Needs both a label and a positive Reward; with Reward 0 the label stays empty and the
        // sprite stays hidden, as CleanUp left them.
        if (m_Charm_Reward && data.Reward > 0)
        {
            m_Charm_Reward.text = data.Reward.ToString();
            if (m_Charm_RewardSpr)
                m_Charm_RewardSpr.SetActive(true);
        }
    }
}
