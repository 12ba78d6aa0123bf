/*
 * Shows one ranking row with rank, name and score, plus a direction sprite and a grade sprite when
 * the two level fields differ. CleanUp hides both sprites, so a row whose Lv equals Val2 shows
 * neither.
 */
using System;
using UnityEngine;

public class HeptaRankItem : RankItem
{
	public UILabel	m_Hepta_Rank;
	public UILabel	m_Hepta_Name;
	public UILabel	m_Hepta_Score;
	public GameObject[]	m_PosSpr;
	public UISprite m_UpOrDown;
	public UISprite m_LevelSpr;
    //========================================
	private void CleanUp()
	{
		Guid = UInt64.MaxValue;
		
		if(m_Hepta_Rank)
		{
			m_Hepta_Rank.text = string.Empty;
		}
		
		if(m_Hepta_Name)
		{
			m_Hepta_Name.text = string.Empty;
		}
		
		if(m_Hepta_Score)
		{
			m_Hepta_Score.text = string.Empty;
		}

		for(int i = 0; i < m_PosSpr.Length; ++i)
		{
			if(m_PosSpr[i] != null)
			{
				m_PosSpr[i].SetActive(false);
			}
		}
		
		if(m_UpOrDown != null && m_UpOrDown.gameObject != null)
		{
			m_UpOrDown.gameObject.SetActive(false);
		}
		if(m_LevelSpr != null && m_LevelSpr.gameObject != null)
		{
			m_LevelSpr.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Ranks 1 to 3 show the matching marker, so rank 1 lights index 0; other ranks show none.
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
		// CleanUp must run before the level comparison, because SetData only turns the sprites on
		// and never off.
		CleanUp();
		UpdateNomalBK(data.RankPos);
		Guid = data.Guid;

		UpdatePos( data.RankPos );
		
		if(m_Hepta_Rank)
		{
			m_Hepta_Rank.text = data.RankPos.ToString();
		}
		
		if(m_Hepta_Name)
		{
			m_Hepta_Name.text = data.Name;
		}
		
		if(m_Hepta_Score)
		{
			m_Hepta_Score.text = data.Val.ToString();
		}
		
		// Lv below Val2 and Lv above Val2 pick different direction sprite names. Both cases set
		// the grade sprite from PKOnlineController.GetGradeName(data.Lv).
		if (data.Lv<data.Val2)
		{
			m_UpOrDown.gameObject.SetActive(true);
			m_UpOrDown.spriteName = "11";
            m_LevelSpr.gameObject.SetActive(true);
			m_LevelSpr.spriteName = PKOnlineController.GetGradeName(data.Lv);
		}
		else if (data.Lv>data.Val2)
		{
			m_UpOrDown.gameObject.SetActive(true);
			m_UpOrDown.spriteName = "12";
			m_LevelSpr.gameObject.SetActive(true);
			m_LevelSpr.spriteName = PKOnlineController.GetGradeName(data.Lv);
		}
	}
}
