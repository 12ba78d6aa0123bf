/*
 * A sub-category button in the rank window. InitUI clears it, then stores its rank type, parent
 * class item and label text. A click passes the item itself to RankWindow, and EnableHight shows
 * or hides its highlight.
 */
using UnityEngine;

public class RankSubClassItem : MonoBehaviour {
	public UILabel m_NameLabel = null;
	public GameObject m_ClickSpr = null;

	private RankClassItem m_parent = null;
	/// <summary>
	/// -1 means no rank type has been assigned.
	/// </summary>
	private int m_nRanType = -1;

	public RankClassItem Parent{ get{ return m_parent; } }
	public int RanType{ get{ return m_nRanType; } }

	private void CleanUp()
	{
		m_nRanType = -1;
		m_parent = null;
		SetName (string.Empty);
		EnableHight (false);
	}

	public void InitUI(string strName, int rankType, RankClassItem parent)
	{
		// Also turns the highlight off, so a reused item always starts unhighlighted.
		CleanUp ();
		m_nRanType = rankType;
		m_parent = parent;
		SetName (strName);
	}


	public void ClickSubClassBt()
	{
		if (RankWindow.Instance () != null)
			RankWindow.Instance ().ClickSubClassItem (this);
	}

	private void SetName(string name)
	{
		if(m_NameLabel)
			m_NameLabel.text = name;
	}

	public void EnableHight(bool isShow)
	{
		if (m_ClickSpr)
			m_ClickSpr.SetActive (isShow);
	}
}
