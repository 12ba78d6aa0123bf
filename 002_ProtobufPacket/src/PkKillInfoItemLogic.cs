/*
 * Fills one row of the PK kill log with a kill-state text chosen by isBeKilled, the other player's
 * name and a formatted time, and keeps that player's GUID. Clicking the row makes it the selected
 * item of the open PkSetLogic panel.
 */
using UnityEngine;
using System;
using Games.Table;

public class PkKillInfoItemLogic : MonoBehaviour 
{
	public UILabel m_KillStateInfo;
	public UILabel m_NameLabel;
	public UILabel m_TimeLable;
	
	/// <summary>
	/// ulong.MaxValue marks an empty row, and PkSetLogic will not act on a row holding it.
	/// </summary>
	private ulong m_GUID = ulong.MaxValue;
	
	///-----function-----	
	public ulong GUID
	{
		get{ return m_GUID; }
	}
	
	public void CleanInfo()
	{
		m_GUID = ulong.MaxValue;
			
		m_KillStateInfo.text = string.Empty;
		m_NameLabel.text = string.Empty;
		m_TimeLable.text = string.Empty;
	}
	
	public void InitInfo( ulong _guid, bool isBeKilled, string _Name, long _time )
	{
		m_GUID = _guid;
		
		if( isBeKilled )
			m_KillStateInfo.text = StrDictionary.GetClientDictionaryString("#{1517}");
		else
			m_KillStateInfo.text = StrDictionary.GetClientDictionaryString("#{1516}");
		
		m_NameLabel.text = _Name;

		DateTime now = Utils.GetAnsiDateTime(_time);
		m_TimeLable.text = now.ToString("yyyy-MM-dd HH:mm:ss");
	}
	
	public void OnClickItem()
	{
		if( UIControllerBase<PkSetLogic>.Instance() != null )
			UIControllerBase<PkSetLogic>.Instance().CurSelectKillItemLogic = this;
	}
}
