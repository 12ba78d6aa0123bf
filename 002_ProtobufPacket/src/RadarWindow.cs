using UnityEngine;

/// <summary>
/// The small map. During a guild war it shows which war line the player is on (m_GuildWarLine,
/// -1 for none): UpdateLine puts it on m_GuildWarLineLabel.
/// </summary>
public class RadarWindow : MonoBehaviour
{
	private static RadarWindow m_Instance = null;
	public static RadarWindow Instance()
	{
		return m_Instance;
	}

	public int m_GuildWarLine = -1;
	public UILabel m_GuildWarLineLabel;

	void Awake()
	{
		m_Instance = this;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public void UpdateLine()
	{
		if (null == m_GuildWarLineLabel)
		{
			return;
		}
		m_GuildWarLineLabel.gameObject.SetActive(m_GuildWarLine >= 0);
		m_GuildWarLineLabel.text = m_GuildWarLine >= 0 ? (m_GuildWarLine + 1).ToString() : "";
	}
}
