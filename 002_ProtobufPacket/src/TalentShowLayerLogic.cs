using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One layer page of the talent window: the talents of that layer (first rungs, filled by
/// TalentInfoLogic.ChangeSeries) shown on its items, and the slide of the page aside while the
/// level-up panel is open.
/// </summary>
public class TalentShowLayerLogic : MonoBehaviour
{
	public DragPageItem m_pageItem;
	public TalentItemLogic[] m_TalentItemLogic;
	public TweenPosition m_TweenPosition;
	// How far the page slides when the level-up panel opens.
	public Vector3 m_DifferPos = Vector3.zero;

	private int m_nLayer = -1;
	public int Layer
	{
		get { return m_nLayer; }
		set { m_nLayer = value; }
	}

	private List<int> m_TalentExIdList = new List<int>();
	public List<int> TalentExIdList
	{
		get { return m_TalentExIdList; }
	}

	// Item i shows talent i of the list; items past the list are hidden.
	public void UpdateLayerShow()
	{
		for (int i = 0; i < m_TalentItemLogic.Length; ++i)
		{
			if (m_TalentItemLogic[i] == null) continue;
			if (i < m_TalentExIdList.Count)
			{
				m_TalentItemLogic[i].gameObject.SetActive(true);
				m_TalentItemLogic[i].InitInfo(m_TalentExIdList[i]);
			}
			else
			{
				m_TalentItemLogic[i].gameObject.SetActive(false);
			}
		}
		if (m_pageItem != null && m_pageItem.m_ElemGrid != null)
		{
			m_pageItem.m_ElemGrid.repositionNow = true;
		}
	}

	// Slides the page from where it rests by m_DifferPos.
	public void PlayTweenPosition()
	{
		if (m_TweenPosition == null) return;
		m_TweenPosition.from = transform.localPosition;
		m_TweenPosition.to = transform.localPosition + m_DifferPos;
		m_TweenPosition.ResetToBeginning();
		m_TweenPosition.PlayForward();
	}

	// Slides the page back to where it rested.
	public void RestTweenPosition()
	{
		if (m_TweenPosition == null)
		{
			transform.localPosition = Vector3.zero;
			return;
		}
		m_TweenPosition.PlayReverse();
	}
}
