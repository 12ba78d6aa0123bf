/*
 * Fills a ranking row with rank, name, value and an optional reward from a RankData.RankDataItem.
 * Every label and sprite is reset by CleanUp first and then set from the data; a label whose
 * reference is unset is skipped.
 */
using System;
using UnityEngine;

public class LifeRankItem : RankItem
{
	public UILabel	m_Life_Rank;
	public UILabel	m_Life_Name;
	public UILabel	m_Life_Life;
	public UILabel	m_Life_Reward;
	public GameObject m_Life_RewardSpr;
	public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_Life_Rank)
		{
			m_Life_Rank.text = string.Empty;
		}
		
		if(m_Life_Name)
		{
			m_Life_Name.text = string.Empty;
		}
		
		if(m_Life_Life)
		{
			m_Life_Life.text = string.Empty;
		}
		
		if(m_Life_Reward)
		{
			m_Life_Reward.text = string.Empty;
		}

		if(m_Life_RewardSpr)
		{
			m_Life_RewardSpr.SetActive(false);
		}

		for(int i = 0; i < m_PosSpr.Length; ++i)
		{
			if(m_PosSpr[i] != null)
			{
				m_PosSpr[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Only positions 1 to 3 have markers: pos 2 maps to m_PosSpr[1], and anything else leaves the
	/// markers hidden.
	/// </summary>
	private void UpdatePos(int pos)
	{
		if(pos > 3 || pos < 1)
		{
			return;
		}
		
		int index = pos-1;

		if(index < 0 || index >= m_PosSpr.Length)
		{
			return;
		}
		
		if(m_PosSpr[index] == null)
		{
			return;
		}

		m_PosSpr[index].SetActive( true );
	}
	//========================================
	public void SetData( RankData.RankDataItem data )
	{
		CleanUp();
		UpdateNomalBK(data.RankPos);
		Guid = data.Guid;

		UpdatePos( data.RankPos );
		
		if(m_Life_Rank)
		{
			m_Life_Rank.text = data.RankPos.ToString();
		}
		
		if(m_Life_Name)
		{
			m_Life_Name.text = data.Name;
		}
		
		if(m_Life_Life)
		{
			m_Life_Life.text = data.Val.ToString();
        }

        // The reward sprite is shown only together with a reward label and a Reward above zero.
        if (m_Life_Reward && data.Reward > 0)
        {
            m_Life_Reward.text = data.Reward.ToString();

            if (m_Life_RewardSpr)
            {
                m_Life_RewardSpr.SetActive(true);
            }
        }
    }
}
