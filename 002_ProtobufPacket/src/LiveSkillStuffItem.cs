using UnityEngine;

/// <summary>
/// One material slot of the making window: the item (icon), how many the player holds and how
/// many a make needs, shown as "held/needed" (red when short). A StufId of -1 is an empty slot.
/// </summary>
public class LiveSkillStuffItem : MonoBehaviour
{
	public UISprite m_IconSprite;
	public UILabel m_CountLabel;

	int m_StufId = -1;
	int m_CurCount = 0;
	int m_NeedCount = 0;

	public int StufId
	{
		get { return m_StufId; }
	}

	public int CurCount
	{
		get { return m_CurCount; }
	}

	public int NeedCount
	{
		get { return m_NeedCount; }
	}

	public void InitStufItem(int stufId, int curCount, int needCount)
	{
		m_StufId = stufId;
		m_NeedCount = needCount;
		if (null != m_IconSprite)
		{
			m_IconSprite.gameObject.SetActive(stufId > 0);
			if (stufId > 0)
			{
				Games.Item.Item item = new Games.Item.Item();
				item.DataID = stufId;
				item.SetIcon(m_IconSprite);
			}
		}
		UpCurCount(curCount);
	}

	public void UpCurCount(int curCount)
	{
		m_CurCount = curCount;
		if (null == m_CountLabel)
		{
			return;
		}
		if (m_StufId <= 0)
		{
			m_CountLabel.text = "";
			return;
		}
		string held = m_CurCount < m_NeedCount ? "[ff0000]" + m_CurCount + "[-]" : m_CurCount.ToString();
		m_CountLabel.text = held + "/" + m_NeedCount;
	}
}
