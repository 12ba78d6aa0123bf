/*
 * Shows one ranking row with rank, name, a level name and a time built from data.Val. CleanUp
 * empties all labels and hides the markers before SetData writes the new row.
 */
using System;
using UnityEngine;

public class MagicHoleRankItem : RankItem
{
	public UILabel	m_MagicHole_Rank;
	public UILabel	m_MagicHole_Name;
	public UILabel	m_MagicHole_LV;
	public UILabel	m_MagicHole_Time;
	public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_MagicHole_Rank)
		{
			m_MagicHole_Rank.text = string.Empty;
		}
		
		if(m_MagicHole_Name)
		{
			m_MagicHole_Name.text = string.Empty;
		}
		
		if(m_MagicHole_LV)
		{
			m_MagicHole_LV.text = string.Empty;
		}
		
		if(m_MagicHole_Time)
		{
			m_MagicHole_Time.text = string.Empty;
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
	/// Position markers exist only for ranks 1 to 3 and are stored at index rank - 1.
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
		// CleanUp runs first so the labels show nothing left over from a previous SetData.
		CleanUp();
		UpdateNomalBK(data.RankPos);
		Guid = data.Guid;

		UpdatePos( data.RankPos );
		
		if(m_MagicHole_Rank)
		{
			m_MagicHole_Rank.text = data.RankPos.ToString();
		}
		
		if(m_MagicHole_Name)
		{
			m_MagicHole_Name.text = data.Name;
		}
		
		if(m_MagicHole_LV)
		{
			m_MagicHole_LV.text = Utils.GetLevelName(data.Lv);
		}
		
		if(m_MagicHole_Time)
		{
			// Val is split into whole sixties and a remainder padded to two digits: Val 125 gives
			// "2:05" and Val 600 gives "10:00".
			string strMin = (data.Val % 60).ToString();
			if (data.Val % 60 < 10)
			{
				strMin = "0"+(data.Val % 60).ToString();
			}
			string month = (data.Val / 60).ToString()+ ":" + strMin;
			m_MagicHole_Time.text = month;
		}
	}
}
