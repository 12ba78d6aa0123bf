using UnityEngine;

/// <summary>
/// One recipe in the making window's list. A click selects it through the window
/// (LiveSkillMake.FormularBeSelect), which clears the old selection and marks this one with
/// SetSelectState.
/// </summary>
public class LiveSkillFormulaItem : MonoBehaviour
{
	public UILabel m_NameLabel;
	public GameObject m_SelectSprite;

	int m_MakeId = -1;
	LiveSkillMake m_Parent = null;

	public int MakeId
	{
		get { return m_MakeId; }
	}

	public void InitFormularInfo(string name, int makeId, LiveSkillMake parent)
	{
		m_MakeId = makeId;
		m_Parent = parent;
		if (null != m_NameLabel)
		{
			m_NameLabel.text = name;
		}
		SetSelectState(false);
	}

	public void SelectFormualr()
	{
		if (null != m_Parent)
		{
			m_Parent.FormularBeSelect(m_MakeId);
		}
	}

	public void SetSelectState(bool bSelect)
	{
		if (null != m_SelectSprite)
		{
			m_SelectSprite.SetActive(bSelect);
		}
	}

	void OnClick()
	{
		SelectFormualr();
	}
}
