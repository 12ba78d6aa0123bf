/*
 * Displays one ranking row: rank, name, a level name made from the ranked value, and a reward when
 * one is given. Before writing labels, SetData calls CleanUp, then the base UpdateNomalBK with the
 * rank, then UpdatePos, so each call starts from an empty row.
 */
using System;
using UnityEngine;

public class LvRankItem : RankItem
{
    public UILabel m_Lv_Rank;
    public UILabel m_Lv_Name;
    public UILabel m_Lv_Lv;
    public UILabel m_Lv_Reward;
    public GameObject m_Lv_RewardSpr;
    public GameObject[] m_PosSpr;
    //========================================
    private void CleanUp()
    {
        Guid = UInt64.MaxValue;

        if (m_Lv_Rank)
        {
            m_Lv_Rank.text = string.Empty;
        }

        if (m_Lv_Name)
        {
            m_Lv_Name.text = string.Empty;
        }

        if (m_Lv_Lv)
        {
            m_Lv_Lv.text = string.Empty;
        }

        if (m_Lv_Reward)
        {
            m_Lv_Reward.text = string.Empty;
        }

        if (m_Lv_RewardSpr)
        {
            m_Lv_RewardSpr.SetActive(false);
        }

        for (int i = 0; i < m_PosSpr.Length; ++i)
        {
            if (m_PosSpr[i] != null)
            {
                m_PosSpr[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Guards the marker lookup: pos must be 1 to 3 and pos - 1 must lie inside m_PosSpr, so pos 3
    /// needs at least three entries.
    /// </summary>
    private void UpdatePos(int pos)
    {
        if (pos > 3 || pos < 1)
        {
            return;
        }

        int index = pos - 1;

        if (index < 0 || index >= m_PosSpr.Length)
        {
            return;
        }

        if (m_PosSpr[index] == null)
        {
            return;
        }

        m_PosSpr[index].SetActive(true);
    }
    //========================================
    public void SetData(RankData.RankDataItem data)
    {
        CleanUp();
        UpdateNomalBK(data.RankPos);
        Guid = data.Guid;

        UpdatePos(data.RankPos);

        if (m_Lv_Rank)
        {
            m_Lv_Rank.text = data.RankPos.ToString();
        }

        if (m_Lv_Name)
        {
            m_Lv_Name.text = data.Name;
        }

        if (m_Lv_Lv)
        {
            // The level text comes from Utils.GetLevelName on data.Val cast to int, not from Val's
            // own digits.
            m_Lv_Lv.text = Utils.GetLevelName((int)data.Val);
        }

        // With a Reward of zero, the reward label stays empty and its sprite stays hidden.
        if (m_Lv_Reward && data.Reward > 0)
        {
            m_Lv_Reward.text = data.Reward.ToString();

            if (m_Lv_RewardSpr)
            {
                m_Lv_RewardSpr.SetActive(true);
            }
        }
    }
}
