/*
 * Fills a ranking row with rank, two names, a value and an optional reward. It also keeps two ids
 * from the data: Guid from data.Guid and PetGuid from data.Guid2. CleanUp resets both ids to
 * UInt64.MaxValue and blanks the row before SetData fills it.
 */
using System;
using UnityEngine;

public class PetComRankItem : RankItem
{
	public UILabel	m_PetCom_Rank;
	public UILabel	m_PetCom_Name;
	public UILabel	m_PetCom_PetName;
	public UILabel	m_PetCom_PetCom;
	public UILabel	m_PetCom_Reward;
	public GameObject m_PetCom_RewardSpr;
	public GameObject[] m_PosSpr;

	/// <summary>
	/// UInt64.MaxValue marks no id; only SetData replaces it.
	/// </summary>
	private UInt64 m_PetGuid = UInt64.MaxValue;
    //========================================
    public UInt64 PetGuid
    {
        get { return m_PetGuid; }
    }
    //====================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;

		m_PetGuid = UInt64.MaxValue;

		if(m_PetCom_Rank)
		{
			m_PetCom_Rank.text = string.Empty;
		}
		
		if(m_PetCom_Name)
		{
			m_PetCom_Name.text = string.Empty;
		}
		
		if(m_PetCom_PetName)
		{
			m_PetCom_PetName.text = string.Empty;
		}
		
		if(m_PetCom_PetCom)
		{
			m_PetCom_PetCom.text = string.Empty;
		}
		
		if(m_PetCom_Reward)
		{
			m_PetCom_Reward.text = string.Empty;
		}

		if(m_PetCom_RewardSpr)
		{
			m_PetCom_RewardSpr.SetActive(false);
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
	/// Only ranks 1 to 3 light a marker; rank 1 uses m_PosSpr[0].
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
		m_PetGuid = data.Guid2;

		UpdatePos( data.RankPos );
		
		if(m_PetCom_Rank)
		{
			m_PetCom_Rank.text = data.RankPos.ToString();
		}
		
		if(m_PetCom_Name)
		{
			m_PetCom_Name.text = data.Name;
		}
		
		// data.Name2 fills this label, alongside data.Name in the other name label.
		if(m_PetCom_PetName)
		{
			m_PetCom_PetName.text = data.Name2;
		}
		
		if(m_PetCom_PetCom)
		{
			m_PetCom_PetCom.text = data.Val.ToString();
		}
		
		// A Reward of zero or below leaves the label empty and its sprite hidden, as CleanUp left
		// them.
		if(m_PetCom_Reward && data.Reward > 0)
		{
			m_PetCom_Reward.text = data.Reward.ToString();
			if(m_PetCom_RewardSpr)
			{
				m_PetCom_RewardSpr.SetActive(true);
			}
		}
	}
}
