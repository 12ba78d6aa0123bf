/*
 * One category tab in the tokens exchange window: it holds a type id and a name, sends clicks to
 * the TokensExchangeWindow singleton, and switches between normal and highlighted sprites.
 */
using UnityEngine;

public class ExchangeTypeItem : MonoBehaviour {

	public UILabel m_NameLabel;

	public GameObject m_NorSpr;
	public GameObject m_HighSpr;
	/// <summary>
	/// -1 marks a tab that has no type yet; CleanUp puts it back to this value.
	/// </summary>
	int m_nType = -1;

	public int Type
	{
		get {return m_nType;}
	}

	void CleanUp()
	{
		m_nType = -1;
		if (m_NameLabel)
		{
			m_NameLabel.text = string.Empty;
		}
		EnableHight(false);
	}

    public void InitUI(string strName, int type)
	{
		// CleanUp also turns the highlight off, so a reused tab starts out unselected.
		CleanUp();

		m_nType = type;

		if (m_NameLabel)
		{
			m_NameLabel.text = strName;
		}
	}

	public void ClickExchangeType()
	{
		if (TokensExchangeWindow.Instance() != null)
		{
			TokensExchangeWindow.Instance().ClickExchangeType(this);
		}
	}

    public void EnableHight(bool isShow)
	{
		if (m_NorSpr)
		{
			m_NorSpr.SetActive(!isShow);
		}

		if (m_HighSpr)
		{
			m_HighSpr.SetActive(isShow);
		}
	}
}
