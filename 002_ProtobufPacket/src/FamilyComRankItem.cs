/*
 * Fills one ranking row with rank, name and a value from a RankData.RankDataItem, after CleanUp
 * has blanked the labels and hidden every top-three marker.
 */
using System;
using UnityEngine;

public class FamilyComRankItem : RankItem
{
	public UILabel	m_FamilyCom_Rank;
	public UILabel	m_FamilyCom_Name;
	public UILabel	m_FamilyCom;
    public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_FamilyCom_Rank)
		{
			m_FamilyCom_Rank.text = string.Empty;
		}
		
		if(m_FamilyCom_Name)
		{
			m_FamilyCom_Name.text = string.Empty;
		}
		
		if(m_FamilyCom)
		{
			m_FamilyCom.text = string.Empty;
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
    /// Shows m_PosSpr[pos - 1] for pos 1 to 3, so pos 3 lights index 2; other positions or a
    /// missing slot change nothing.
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
	public void SetData( RankData.RankDataItem data )
	{
		CleanUp();
		UpdateNomalBK(data.RankPos);
		// Guid is not copied from the data here, so it keeps the UInt64.MaxValue set by CleanUp.
		UpdatePos( data.RankPos );
		
		if(m_FamilyCom_Rank)
		{
			m_FamilyCom_Rank.text = data.RankPos.ToString();
		}
		
		if(m_FamilyCom_Name)
		{
			m_FamilyCom_Name.text = data.Name;
		}
		
		if(m_FamilyCom)
		{
			m_FamilyCom.text = data.Val.ToString();
		}
	}
}
