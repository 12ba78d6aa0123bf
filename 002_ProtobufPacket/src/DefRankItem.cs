/*
 * Fills one ranking row with rank, name, profession, value and an optional reward from a
 * RankData.RankDataItem. SetData first runs CleanUp, which blanks every label and hides every
 * sprite. It then writes the new values, so nothing from an earlier call survives.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;

public class DefRankItem : RankItem
{
	public UILabel	m_Def_Rank;
	public UILabel	m_Def_Name;
	public UILabel	m_Def_Pro;
	public UILabel	m_Def_Def;
	public UILabel	m_Def_Reward;
	public GameObject m_Def_RewardSpr;
	public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_Def_Rank)
		{
			m_Def_Rank.text = string.Empty;
		}
		
		if(m_Def_Name)
		{
			m_Def_Name.text = string.Empty;
		}
		
		if(m_Def_Pro)
		{
			m_Def_Pro.text = string.Empty;
		}
		
		if(m_Def_Def)
		{
			m_Def_Def.text = string.Empty;
		}
		
		if(m_Def_Reward)
		{
			m_Def_Reward.text = string.Empty;
		}

		if(m_Def_RewardSpr)
		{
			m_Def_RewardSpr.SetActive(false);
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
	/// Only ranks 1 to 3 light a marker: rank 2 shows m_PosSpr[1], and any other rank leaves all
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
		
		if(m_Def_Rank)
		{
			m_Def_Rank.text = data.RankPos.ToString();
		}
		
		if(m_Def_Name)
		{
			m_Def_Name.text = data.Name;
		}
		
		if(m_Def_Pro)
		{
			// The profession id indexes GlobeVar.PROFESSION_DICNUM, and that entry, wrapped in
			// "#{...}", is looked up through StrDictionary.
			m_Def_Pro.text = StrDictionary.GetClientDictionaryString("#{"+GlobeVar.PROFESSION_DICNUM[data.Pro]+"}");
		}
		
		if(m_Def_Def)
		{
			m_Def_Def.text = data.Val.ToString();
		}
		
		// A reward of zero or less leaves the label empty and its sprite hidden, as CleanUp left
		// them.
		if(m_Def_Reward && data.Reward > 0)
		{
			m_Def_Reward.text = data.Reward.ToString();

			if(m_Def_RewardSpr)
			{
				m_Def_RewardSpr.SetActive(true);
			}
		}
	}
}
