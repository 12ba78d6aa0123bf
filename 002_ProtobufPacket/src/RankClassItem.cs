/*
 * Acts as an expandable category header in the rank window: InitUI names it and remembers its
 * first sub item while resetting it to closed. A click is forwarded to
 * RankWindow.Instance().ClickClassItem. EnableSelect switches between the normal and selected
 * sprites, shows or hides the child grid, and records the state in Open.
 */
using UnityEngine;

public class RankClassItem : MonoBehaviour 
{
	public UILabel		m_NameLabel;
	public GameObject	m_NorSpr;
	public GameObject	m_SelSpr;
	public UIGrid		m_ChildGrid;

	private bool m_bOpen = false;
	/// <summary>
	/// Set by InitUI and exposed through FirstItem; CleanUp clears it to null.
	/// </summary>
	private RankSubClassItem m_FirstItem = null;
    //====================================
    public UIGrid ChildGrid
    {
        get { return m_ChildGrid; }
    }
    //====================================
    public bool Open
    {
        get { return m_bOpen; }
    }
    //====================================
    public RankSubClassItem FirstItem
    {
        get { return m_FirstItem; }
    }
    //====================================
    private void CleanUp()
    {
        if(m_NameLabel)
        {
            m_NameLabel.text = string.Empty;
        }

        m_FirstItem = null;

        m_bOpen = false;

        EnableSelect(false);
    }
    //====================================
    public void InitUI(string strName, RankSubClassItem subItem)
    {
        CleanUp();

        m_FirstItem = subItem;

        if(m_NameLabel)
        {
            m_NameLabel.text = strName;
        }
    }
    //====================================
    public void ClickClass()
    {
        // Clicks are ignored when no RankWindow instance exists.
        if (RankWindow.Instance() != null)
        {
            RankWindow.Instance().ClickClassItem(this);
        }
    }
    //====================================
    public void EnableSelect(bool isShow)
    {
        // Open always mirrors the last value passed here.
        m_bOpen = isShow;

        if (m_NorSpr)
        {
            m_NorSpr.SetActive(!isShow);
        }

        if (m_SelSpr)
        {
            m_SelSpr.SetActive(isShow);
        }

        if (ChildGrid != null && ChildGrid.gameObject != null)
        {
            ChildGrid.gameObject.SetActive(isShow);
        }
    }
    //====================================
}
