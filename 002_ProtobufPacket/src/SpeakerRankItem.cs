/*
 * Fills a ranking row from a RankData.RankDataItem: position, name, profession, value and an
 * optional reward. SetData first clears every label, the reward sprite and the position sprites
 * through CleanUp. It then calls the base UpdateNomalBK, stores the Guid and fills each assigned
 * label. Unassigned labels are skipped, so a prefab may leave any of them out.
 */
using System;
using Games.GlobeDefine;
using UnityEngine;

public class SpeakerRankItem : RankItem
{
    public UILabel m_Speaker_Rank;
    public UILabel m_Speaker_Name;
    public UILabel m_Speaker_Pro;
    public UILabel m_Speaker_Speaker;
    public UILabel m_Speaker_Reward;
    public GameObject m_Speaker_RewardSpr;
    public GameObject[] m_PosSpr;

    void CleanUp()
    {
        // ulong.MaxValue marks the row as holding no entry until SetData stores a real Guid.
        Guid = ulong.MaxValue;
        if (m_Speaker_Rank)
        {
            m_Speaker_Rank.text = string.Empty;
        }
        if (m_Speaker_Name)
        {
            m_Speaker_Name.text = string.Empty;
        }
        if (m_Speaker_Pro)
        {
            m_Speaker_Pro.text = string.Empty;
        }
        if (m_Speaker_Speaker)
        {
            m_Speaker_Speaker.text = string.Empty;
        }
        if (m_Speaker_Reward)
        {
            m_Speaker_Reward.text = string.Empty;
        }
        if (m_Speaker_RewardSpr)
        {
            m_Speaker_RewardSpr.SetActive(false);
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
        // Only positions 1 to 3 light a sprite, at index pos - 1. Other positions, indexes past
        // the array and null entries leave every sprite off.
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
        if (m_Speaker_Rank)
        {
            m_Speaker_Rank.text = data.RankPos.ToString();
        }
        if (m_Speaker_Name)
        {
            m_Speaker_Name.text = data.Name;
        }
        if (m_Speaker_Pro)
        {
            // data.Pro indexes GlobeVar.PROFESSION_DICNUM, and the number found there is wrapped
            // as #{n} to form the dictionary key.
            m_Speaker_Pro.text = StrDictionary.GetClientDictionaryString("#{" + GlobeVar.PROFESSION_DICNUM[(int) data.Pro] + "}");
        }
        if (m_Speaker_Speaker)
        {
            m_Speaker_Speaker.text = data.Val.ToString();
        }
        // With no positive reward, the label and its sprite stay cleared from CleanUp.
        if (m_Speaker_Reward && data.Reward > 0)
        {
            m_Speaker_Reward.text = data.Reward.ToString();
            if (m_Speaker_RewardSpr)
            {
                m_Speaker_RewardSpr.SetActive(true);
            }
        }
    }
}
