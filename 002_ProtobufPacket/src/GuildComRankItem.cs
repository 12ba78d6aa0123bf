/*
 * Renders one row of a ranking list with rank, name and value. SetData clears the row with CleanUp
 * before writing, so old text never mixes with new.
 */
using System;
using UnityEngine;

public class GuildComRankItem : RankItem
{
	public UILabel	m_GuildCom_Rank;
	public UILabel	m_GuildCom_Name;
	public UILabel	m_GuildCom;
    public GameObject[] m_PosSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_GuildCom_Rank)
		{
			m_GuildCom_Rank.text = string.Empty;
		}
		
		if(m_GuildCom_Name)
		{
			m_GuildCom_Name.text = string.Empty;
		}
		
		if(m_GuildCom)
		{
			m_GuildCom.text = string.Empty;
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
    /// At most one position marker is shown: m_PosSpr[pos - 1] for pos 1, 2 or 3, and a null slot
    /// is skipped.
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
		// Guid is left at UInt64.MaxValue from CleanUp because no id is read from the data.
		UpdatePos( data.RankPos );
		
		if(m_GuildCom_Rank)
		{
			m_GuildCom_Rank.text = data.RankPos.ToString();
		}
		
		if(m_GuildCom_Name)
		{
			m_GuildCom_Name.text = data.Name;
		}
		
		if(m_GuildCom)
		{
			m_GuildCom.text = data.Val.ToString();
		}
	}
}
