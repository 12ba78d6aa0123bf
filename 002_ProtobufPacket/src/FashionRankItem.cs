/*
 * Shows one ranking row's rank, name and value from a RankData.RankDataItem, touching each label
 * only if its reference is set.
 */
using System;
using UnityEngine;

public class FashionRankItem : RankItem
{
	public UILabel	m_Fashion_Rank;
	public UILabel	m_Fashion_Name;
	public UILabel	m_Fashion_Fashion;
    public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_Fashion_Rank)
		{
			m_Fashion_Rank.text = string.Empty;
		}
		
		if(m_Fashion_Name)
		{
			m_Fashion_Name.text = string.Empty;
		}
		
		if(m_Fashion_Fashion)
		{
			m_Fashion_Fashion.text = string.Empty;
		}
		
        for(int i = 0; i < m_PosSpr.Length; ++i)
        {
            if (m_PosSpr[i] != null)
            {
                m_PosSpr[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// The bounds check keeps ranks 1 to 3 from reading past an m_PosSpr array shorter than three
    /// entries.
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
		// Guid is set after CleanUp, which would otherwise reset it back to UInt64.MaxValue.
		Guid = data.Guid;

		UpdatePos( data.RankPos );
		
		if(m_Fashion_Rank)
		{
			m_Fashion_Rank.text = data.RankPos.ToString();
		}
		
		if(m_Fashion_Name)
		{
			m_Fashion_Name.text = data.Name;
		}
		
		if(m_Fashion_Fashion)
		{
			m_Fashion_Fashion.text = data.Val.ToString();
		}
	}
}
