/*
 * Opening the tip takes two steps. ShowSpirits stores the spirit id in a static field, then either
 * refreshes the live window or asks UIManager to create it. Awake registers the instance and
 * OnEnable draws from that stored id, so the id is always set before the window first shows.
 */
using UnityEngine;
using Games.Table;

/// <summary>
/// The spirit tip (UIInfo.ZhenLingTip). ShowSpirits opens it on a spirit: its head icon, name,
/// quality and introduction from the Spirits table.
/// </summary>
public class SpiritsTipWindow : MonoBehaviour
{
	private static SpiritsTipWindow m_Instance = null;
	public static SpiritsTipWindow Instance()
	{
		return m_Instance;
	}

	/// <summary>
	/// Static so the id set by ShowSpirits is still there when a newly created window runs
	/// OnEnable.
	/// </summary>
	static int s_SpiritsID = -1;

	public UISprite m_HeadIcon;
	public UILabel m_NameLabel;
	public UILabel m_QualityLabel;
	public UILabel m_IntroLabel;

	public static void ShowSpirits(int nSpiritsID)
	{
		s_SpiritsID = nSpiritsID;
		if (null != m_Instance)
		{
			m_Instance.UpdateShow();
			return;
		}
		// No live instance yet: the window's OnEnable reads s_SpiritsID.
		UIManager.ShowUI(UIInfo.ZhenLingTip);
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateShow();
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	void UpdateShow()
	{
		// An id missing from the table, including -1 before any ShowSpirits, leaves every label as
		// it was.
		Tab_Spirits spData = TableManager.GetSpiritsByID(s_SpiritsID, 0);
		if (null == spData)
		{
			return;
		}
		if (null != m_HeadIcon)
		{
			Games.Item.Item.SetIcon(m_HeadIcon, spData.HeadIconAtlas, spData.HeadIconName);
		}
		if (null != m_NameLabel)
		{
			m_NameLabel.text = spData.Name;
		}
		if (null != m_QualityLabel)
		{
			m_QualityLabel.text = spData.Quality.ToString();
		}
		if (null != m_IntroLabel)
		{
			m_IntroLabel.text = spData.Introduction;
		}
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.ZhenLingTip);
	}
}
