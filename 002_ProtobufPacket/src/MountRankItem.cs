/*
 * Displays one ranking row with rank, name and value from a RankData.RankDataItem. CleanUp runs
 * first and clears text and markers; SetData then records Guid and fills only the labels whose
 * references are set.
 */
using System;
using UnityEngine;

public class MountRankItem : RankItem
{
	public UILabel	m_Mount_Rank;
	public UILabel	m_Mount_Name;
	public UILabel	m_Mount_Mount;
	public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_Mount_Rank)
		{
			m_Mount_Rank.text = string.Empty;
		}
		
		if(m_Mount_Name)
		{
			m_Mount_Name.text = string.Empty;
		}
		
		if(m_Mount_Mount)
		{
			m_Mount_Mount.text = string.Empty;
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
	/// Shows the marker at index pos - 1 for pos 1 to 3, skipping a missing or null slot.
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
		// Set after CleanUp, which resets Guid to UInt64.MaxValue.
		Guid = data.Guid;

		UpdatePos( data.RankPos );
		
		if(m_Mount_Rank)
		{
			m_Mount_Rank.text = data.RankPos.ToString();
		}
		
		if(m_Mount_Name)
		{
			m_Mount_Name.text = data.Name;
		}
		
		if(m_Mount_Mount)
		{
			m_Mount_Mount.text = data.Val.ToString();
		}
	}
}
