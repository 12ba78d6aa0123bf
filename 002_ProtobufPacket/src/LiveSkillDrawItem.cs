using UnityEngine;

/// <summary>
/// One drawing (normal, JiPin or ShenPin quality) of the making window: its item icon and the
/// count the player holds. A click marks it and tells the window (LiveSkillMake.DrawSelect),
/// which clears the other two with CancelSelect.
/// </summary>
public class LiveSkillDrawItem : MonoBehaviour
{
	public enum EDrawType
	{
		EDrawType_Normal,
		EDrawType_JiPin,
		EDrawType_ShenPin,
	}

	public UISprite m_IconSprite;
	public UILabel m_CountLabel;
	public GameObject m_SelectSprite;

	int m_DrawId = -1;
	EDrawType m_DrawType = EDrawType.EDrawType_Normal;
	LiveSkillMake m_Parent = null;

	public int DrawId
	{
		get { return m_DrawId; }
	}

	public void InitInfo(int drawId, int count, LiveSkillMake parent, EDrawType drawType)
	{
		m_DrawId = drawId;
		m_Parent = parent;
		m_DrawType = drawType;
		if (null != m_IconSprite && drawId > 0)
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = drawId;
			item.SetIcon(m_IconSprite);
		}
		if (null != m_CountLabel)
		{
			m_CountLabel.text = count.ToString();
		}
	}

	public void CancelSelect()
	{
		if (null != m_SelectSprite)
		{
			m_SelectSprite.SetActive(false);
		}
	}

	void OnClick()
	{
		if (m_DrawId <= 0)
		{
			return;
		}
		if (null != m_SelectSprite)
		{
			m_SelectSprite.SetActive(true);
		}
		if (null != m_Parent)
		{
			m_Parent.DrawSelect(m_DrawType, m_DrawId);
		}
	}
}
