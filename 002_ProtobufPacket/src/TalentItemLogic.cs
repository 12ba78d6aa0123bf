using UnityEngine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// One talent (天书) of a talent layer page: the player's current rung of that talent (or its first
/// rung, level 0, when not lit yet) and whether it can level up now. A click makes it the talent
/// window's selected talent.
/// </summary>
public class TalentItemLogic : MonoBehaviour
{
	public UISprite m_TalentIcon;
	public UILabel m_TalentName;
	public UILabel m_TalentLevel;
	public GameObject m_SelectHight;
	public GameObject m_CanLevGameObj;

	private Tab_TalentEx m_TalentExTab = null;
	public Tab_TalentEx TalentExTab { get { return m_TalentExTab; } }

	private Tab_TalentBase m_TalentBaseTab = null;
	public Tab_TalentBase TalentBaseTab { get { return m_TalentBaseTab; } }

	// nTalentExId is the talent's first rung (level 0).
	public void InitInfo(int nTalentExId)
	{
		m_TalentExTab = TableManager.GetTalentExByID(nTalentExId, 0);
		m_TalentBaseTab = null;
		if (m_TalentExTab == null)
		{
			return;
		}
		m_TalentBaseTab = TableManager.GetTalentBaseByID(m_TalentExTab.TalentBaseId, 0);

		// The player's list holds the rung reached of each lit talent.
		for (int i = 0; i < GameManager.PlayerDataPool.TalentIdList.Count; ++i)
		{
			int nTalentId = GameManager.PlayerDataPool.TalentIdList[i];
			if (nTalentId == -1) continue;
			Tab_TalentEx owned = TableManager.GetTalentExByID(nTalentId, 0);
			if (owned != null && owned.TalentBaseId == m_TalentExTab.TalentBaseId)
			{
				m_TalentExTab = owned;
				break;
			}
		}

		if (m_TalentBaseTab != null)
		{
			Games.Item.Item.SetIcon(m_TalentIcon, m_TalentBaseTab.AtlasName, m_TalentBaseTab.Icon);
			m_TalentName.text = m_TalentBaseTab.Name;
		}
		m_TalentLevel.text = m_TalentExTab.TalentLev.ToString();
		m_CanLevGameObj.SetActive(IsTalentCanLevelUp());
	}

	public void ShowSelectHight(bool bShow)
	{
		m_SelectHight.SetActive(bShow);
	}

	// The checks of the talent window's level-up panel: the next rung exists, the talent's layer is
	// open, the needed talent is lit to its level, enough points are spent in the series, a free
	// point remains and no talent of the same mutex group is lit.
	public bool IsTalentCanLevelUp()
	{
		if (m_TalentExTab == null || m_TalentBaseTab == null || ObjManager.MainPlayer == null)
		{
			return false;
		}
		Tab_TalentLevelUp curLevUp = TableManager.GetTalentLevelUpByID(m_TalentExTab.Id, 0);
		if (curLevUp == null) return false;
		Tab_TalentEx nextTalentEx = TableManager.GetTalentExByID(curLevUp.NextTalentId, 0);
		if (nextTalentEx == null) return false;
		Tab_TalentLevelUp nextLevUp = TableManager.GetTalentLevelUpByID(curLevUp.NextTalentId, 0);
		if (nextLevUp == null) return false;

		if (m_TalentBaseTab.TalentLayer > GameManager.PlayerDataPool.TalentLayer) return false;

		if (nextLevUp.NeedTalentExId > 0)
		{
			Tab_TalentEx needTalentEx = TableManager.GetTalentExByID(nextLevUp.NeedTalentExId, 0);
			if (needTalentEx != null)
			{
				bool bHaveNeed = false;
				for (int i = 0; i < GameManager.PlayerDataPool.TalentIdList.Count; ++i)
				{
					Tab_TalentEx checkTabEx = TableManager.GetTalentExByID(GameManager.PlayerDataPool.TalentIdList[i], 0);
					if (checkTabEx != null && checkTabEx.TalentBaseId == needTalentEx.TalentBaseId
						&& checkTabEx.TalentLev >= needTalentEx.TalentLev)
					{
						bHaveNeed = true;
						break;
					}
				}
				if (!bHaveNeed) return false;
			}
		}

		if (nextLevUp.NeedMinAddPoint > 0
			&& nextLevUp.NeedMinAddPoint > TalentInfoLogic.GetHavePointBySerese(m_TalentBaseTab.TalentSeries))
		{
			return false;
		}

		if (GameManager.PlayerDataPool.TalentRemainPoint <= 0) return false;

		if (nextLevUp.MutexId != -1)
		{
			for (int i = 0; i < GameManager.PlayerDataPool.TalentIdList.Count; ++i)
			{
				int nTalentId = GameManager.PlayerDataPool.TalentIdList[i];
				if (nTalentId == -1) continue;
				Tab_TalentLevelUp checkLevUp = TableManager.GetTalentLevelUpByID(nTalentId, 0);
				Tab_TalentEx checkTalentEx = TableManager.GetTalentExByID(nTalentId, 0);
				if (checkTalentEx != null && checkTalentEx.TalentBaseId != nextTalentEx.TalentBaseId
					&& checkLevUp != null && checkLevUp.MutexId != -1 && checkLevUp.MutexId == nextLevUp.MutexId)
				{
					return false;
				}
			}
		}
		return true;
	}

	void OnClick()
	{
		if (TalentInfoLogic.Instance() != null)
		{
			TalentInfoLogic.Instance().CurSelectItem = this;
		}
	}

	// The item's collider would swallow the page swipe; it hands press and drag to its page.
	void OnPress(bool press)
	{
		DragPageItem pageItem = GetPageItem();
		if (pageItem != null) pageItem.OnItemPress(press);
	}

	void OnDrag(Vector2 delta)
	{
		DragPageItem pageItem = GetPageItem();
		if (pageItem != null) pageItem.OnItemDrag(delta);
	}

	DragPageItem GetPageItem()
	{
		TalentShowLayerLogic layer = NGUITools.FindInParents<TalentShowLayerLogic>(gameObject);
		return layer != null ? layer.m_pageItem : null;
	}
}
