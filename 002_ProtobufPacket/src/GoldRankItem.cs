/*
 * Displays a ranking row from a RankData.RankDataItem: rank, name, value and, when positive, a
 * reward with its sprite. The `if(label)` tests use UnityEngine.Object's bool conversion, which is
 * false for unassigned or destroyed objects, so missing references are skipped.
 */
using System;
using UnityEngine;

public class GoldRankItem : RankItem
{
	public UILabel	m_Gold_Rank;
	public UILabel	m_Gold_Name;
	public UILabel	m_Gold_Gold;
	public UILabel	m_Gold_Reward;
	public GameObject m_Gold_RewardSpr;
	public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_Gold_Rank)
		{
			m_Gold_Rank.text = string.Empty;
		}
		
		if(m_Gold_Name)
		{
			m_Gold_Name.text = string.Empty;
		}
		
		if(m_Gold_Gold)
		{
			m_Gold_Gold.text = string.Empty;
		}
		
		if(m_Gold_Reward)
		{
			m_Gold_Reward.text = string.Empty;
		}

		if(m_Gold_RewardSpr)
		{
			m_Gold_RewardSpr.SetActive(false);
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
	/// Ranks outside 1 to 3 return early; for rank 1 the marker at index 0 is shown.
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
		
		if(m_Gold_Rank)
		{
			m_Gold_Rank.text = data.RankPos.ToString();
		}
		
		if(m_Gold_Name)
		{
			m_Gold_Name.text = data.Name;
		}
		
		if(m_Gold_Gold)
		{
			m_Gold_Gold.text = data.Val.ToString();
		}
		
		// The reward label and sprite stay as CleanUp left them, empty and hidden, when Reward is
		// zero.
		if(m_Gold_Reward && data.Reward > 0)
		{
			m_Gold_Reward.text = data.Reward.ToString();

			if(m_Gold_RewardSpr)
			{
				m_Gold_RewardSpr.SetActive(true);
			}
		}
	}
}
