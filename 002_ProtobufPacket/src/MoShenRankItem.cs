/*
 * Fills a ranking row with rank, name, level name and a time text of the form whole:remainder
 * built from data.Val. SetData resets the row with CleanUp, passes the rank to the base
 * UpdateNomalBK and records Guid, then shows the rank marker and labels.
 */
using System;
using UnityEngine;

public class MoShenRankItem : RankItem
{
	public UILabel	m_MoShen_Rank;
	public UILabel	m_MoShen_Name;
	public UILabel	m_MoShen_LV;
	public UILabel	m_MoShen_Time;
	public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		// UInt64.MaxValue serves as the empty-row id until SetData copies data.Guid.
		Guid = UInt64.MaxValue;
		
		if(m_MoShen_Rank)
		{
			m_MoShen_Rank.text = string.Empty;
		}
		
		if(m_MoShen_Name)
		{
			m_MoShen_Name.text = string.Empty;
		}
		
		if(m_MoShen_LV)
		{
			m_MoShen_LV.text = string.Empty;
		}
		
		if(m_MoShen_Time)
		{
			m_MoShen_Time.text = string.Empty;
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
	/// Ranks outside 1 to 3 show no marker; rank 3 shows m_PosSpr[2].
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
		
		if(m_MoShen_Rank)
		{
			m_MoShen_Rank.text = data.RankPos.ToString();
		}
		
		if(m_MoShen_Name)
		{
			m_MoShen_Name.text = data.Name;
		}
		
		if(m_MoShen_LV)
		{
			m_MoShen_LV.text = Utils.GetLevelName(data.Lv);
		}
		
		if(m_MoShen_Time)
		{
			// A remainder of Val divided by 60 below 10 gets a leading zero, so Val 61 reads
			// "1:01".
			string strMin = (data.Val % 60).ToString();
			if (data.Val % 60 < 10)
			{
				strMin = "0"+(data.Val % 60).ToString();
			}
			string month = (data.Val / 60).ToString()+ ":" + strMin;
			m_MoShen_Time.text = month;
		}
	}
}
