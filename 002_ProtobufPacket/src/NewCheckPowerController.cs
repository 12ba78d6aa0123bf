using UnityEngine;
using ProtobufPacket;
using Games.Table;

/// <summary>
/// The power-recommendation panel, made inside the check-power window and the revive window.
/// UpdateInfo shows the server's recommendation row (BePowerRecommend): for each class that has
/// a title, its title, description and recommended combat value on the row of labels at that
/// index; rows past the classes are hidden. The revive window also shows the auto-revive toggle.
/// </summary>
public class NewCheckPowerController : MonoBehaviour
{
	public UIToggle m_AutoReliveToggle;
	public GameObject[] m_ClassRows;
	public UILabel[] m_TitleLabels;
	public UILabel[] m_DescLabels;
	public UILabel[] m_CombatLabels;
	public UIGrid m_ClassGrid;

	public void ShowAutoReliveToggle(bool bShow)
	{
		if (null != m_AutoReliveToggle)
		{
			m_AutoReliveToggle.gameObject.SetActive(bShow);
		}
	}

	public void UpdateInfo(GC_RET_BEPOWERRECOMMEND pak)
	{
		Tab_BePowerRecommend row = null != pak ? TableManager.GetBePowerRecommendByID(pak.recommendId, 0) : null;
		int rows = null != m_ClassRows ? m_ClassRows.Length : 0;
		for (int i = 0; i < rows; i++)
		{
			bool bShow = null != row && i < row.getClassTitleIdCount() && row.GetClassTitleIdbyIndex(i) > 0;
			if (null != m_ClassRows[i])
			{
				m_ClassRows[i].SetActive(bShow);
			}
			if (!bShow)
			{
				continue;
			}
			SetLabel(m_TitleLabels, i, StrDictionary.GetDicByID(row.GetClassTitleIdbyIndex(i)));
			SetLabel(m_DescLabels, i, row.GetClassDecIdbyIndex(i) > 0 ? StrDictionary.GetDicByID(row.GetClassDecIdbyIndex(i)) : "");
			SetLabel(m_CombatLabels, i, row.GetClassCombatbyIndex(i).ToString());
		}
		if (null != m_ClassGrid)
		{
			m_ClassGrid.repositionNow = true;
		}
	}

	static void SetLabel(UILabel[] labels, int index, string text)
	{
		if (null != labels && index < labels.Length && null != labels[index])
		{
			labels[index].text = text;
		}
	}
}
