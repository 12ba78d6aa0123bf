/*
 * Runs a three-page skill panel. The left side lists the player's profession skills, one page per
 * skill layer. The right side shows the selected skill's details and what the next level needs,
 * and the buttons send level-up, wash and recommend packets. Awake hands the pages to m_DragPage
 * in order, and OnPageMoveOver turns the finished page into m_nCurSeleSkillLayer (1 to 3), which
 * most methods read as index layer - 1 into the per-page arrays. Setting CurSelItem opens the
 * details panel and slides the current page with its tween; CancelSeleItem, HideSkillInfoRoot and
 * page drags close it again.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Item;
using Games;
using Games.LogicObj;

public class SkillInfoLogic : UIControllerBase<SkillInfoLogic>
{

	/// <summary>
	/// Number of layers and pages; it sizes the per-page arrays and bounds every layer index check.
	/// </summary>
	private const int MAXPAGENUM = 3;
	/// <summary>
	/// Backpack data id counted by ClickWaskSkillBt to allow an item wash, and used by
	/// OnClickSureToBuyDaoju to name the item in the shop search.
	/// </summary>
	private const int WASHITEMDATAID = 1500;

	/// <summary>
	/// Page roots in layer order; Awake adds them to m_DragPage in this order, so page index i is
	/// layer i + 1.
	/// </summary>
	public GameObject[] m_SkillView = new GameObject[MAXPAGENUM];
	public UISprite m_SkillOwnNameSprite;
	public UILabel  m_SkillLayerLabel;
	public UILabel  m_AddPointLabel;
	public UILabel  m_RemainPointLabel;
	public UILabel	m_WashBtLable;
	
	public UILabel	m_SkillClassLable;
	public UILabel	m_curSkillDecLable;
	public UILabel	m_NextSkillDecLable;
	public UILabel  m_NextSkillLevLable;
	public UILabel	m_NeedLevLable;
	public UILabel	m_NeedSkillLable;
	public UILabel	m_NeedPointLable;
	public UILabel  m_SkillOtherNeedLable;

	public UIButton m_LeftLayerBt;
	public UIButton m_RightLayerBt;
	public GameObject m_SkillNeedGameObj;
	public GameObject m_nextSkillDecBt;

	/// <summary>
	/// Skill slots filled by UpdateLeftViewInfo in table order; slots past the number of matching
	/// skills get no InitInfo call from it.
	/// </summary>
	public SkillInfoItemLogic[] m_SkillInfoItemLogic;
	public UIButton m_SkillLevelUpBt;
	public UILabel  m_SkillDecBtLable;

	/// <summary>
	/// Per-layer markers; ShowCurSkillLayerView keeps only the current layer's marker active.
	/// </summary>
	public GameObject[] m_LayerFlagSprite = new GameObject[MAXPAGENUM];

	public UILabel m_curSkillLevLable;

	public GameObject m_SkillInfoRoot;
	public GameObject m_LayerLockGameObj;
	/// <summary>
	/// One tween per page, driven by PlayTweenPosition when the details panel opens or closes.
	/// </summary>
	public TweenPosition[] m_LayerTweenPosition = new TweenPosition[MAXPAGENUM];
	public DragPageController m_DragPage;
	/// <summary>
	/// Indexed by layer - 1 and returned by GetCurDragPageItem.
	/// </summary>
	public DragPageItem[] m_PageItem = new DragPageItem[MAXPAGENUM];

	public UIGrid m_Grid;

	public GameObject m_NoticeGameObj;
	

	/// <summary>
	/// 1-based current layer, starting at 1; only OnPageMoveOver changes it.
	/// </summary>
	private int m_nCurSeleSkillLayer = 1;
	public int CurSeleSkillLayer { get { return m_nCurSeleSkillLayer; } }

	/// <summary>
	/// Backing field of CurSelItem; CancelSeleItem clears it directly, so clearing it does not
	/// refresh the right view or play a tween.
	/// </summary>
	private SkillInfoItemLogic m_curSelItem = null;

	public UILabel m_FreeTimeLabel;
	public GameObject m_InfoGameObjForFreeInfo;
	
	/// <summary>
	/// Assigning moves the highlight from the old item to the new one, refreshes the right view,
	/// slides the page if the details panel was hidden, then shows the panel. Assigning null still
	/// refreshes the view, which disables the level-up button, and still shows the panel.
	/// </summary>
	public SkillInfoItemLogic CurSelItem
	{
		get
		{
			return m_curSelItem;
		}
		set 
		{
			if ( m_curSelItem != null )
			{
				m_curSelItem.ShowSelectHight(false);
			}
			m_curSelItem = value;
			if ( m_curSelItem != null )
			{
				m_curSelItem.ShowSelectHight(true);
			}
			UpdateRightViewInfo();
			
			// 设置动画
			int nIndex = m_nCurSeleSkillLayer - 1;
			// The slide runs only when the panel is opening, so picking another skill while it is
			// open does not restart the tween. The panel is activated after this check so the
			// check sees its earlier state.
			if ( !m_SkillInfoRoot.activeSelf )
			{
				Vector3 vecFrom = new Vector3(0, 0,0);
				Vector3 vecTo = new Vector3(GetCurLayerTweewPositionX(), 0 , 0);
				PlayTweenPosition(nIndex, vecFrom, vecTo);
			}
			m_SkillInfoRoot.SetActive(true);
		}
	}

	/// <summary>
	/// Each of layers 1, 2 and 3 gets an offset of 50; any other layer value gives 0.
	/// </summary>
	private float GetCurLayerTweewPositionX()
	{
		if (m_nCurSeleSkillLayer == 1)
			return 50;
		if (m_nCurSeleSkillLayer == 2)
			return 50;
		if (m_nCurSeleSkillLayer == 3)
			return 50;
		return 0;
	}

	public GameObject m_XPSkillGameObj;
	public UISprite m_XPSkillSpri;
	public UILabel m_XPName;

	/// <summary>
	/// Registers the singleton instance, the pages and the drag callbacks, and starts with the
	/// details panel hidden. The grid is enabled only long enough to lay out its children once.
	/// </summary>
	void Awake()
	{
		SkillInfoLogic.SetInstance(this);
		for (int i = 0; i < MAXPAGENUM; ++i)
		{
			// Order matters: the page index later passed to MoveToPage is layer - 1.
			m_DragPage.AddPageItem(m_SkillView[i].transform);
		}
		m_DragPage.delOnMoveOver = OnPageMoveOver;
		m_DragPage.delOnMoveStart = OnPageMoveStart;
		m_SkillInfoRoot.SetActive(false);
		m_Grid.enabled = true;
		m_Grid.Reposition();
		m_Grid.enabled = false;
	}

	/// <summary>
	/// Refreshes the panel each time it is shown: closes open details, reloads the skill list and
	/// picks the page to show.
	/// </summary>
	void OnEnable()
	{
		m_SkillOwnNameSprite.spriteName = GetCurSkillOwnName();
		// If details were open when the panel was last hidden, they are closed and the page is
		// snapped back to the origin without a tween.
		if ( m_SkillInfoRoot.activeSelf )
		{
			CancelSeleItem();
			int nIndex = m_nCurSeleSkillLayer - 1;
			if (nIndex >= 0 && nIndex < MAXPAGENUM)
				m_SkillView[nIndex].transform.localPosition = Vector3.zero;
		}
		
		UpdateLeftViewInfo();
		
		// 引导 
		if ((NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADDPOINT || NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADPOINT_2 || NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADPOINT_4) && NewGuide.gStep == 3)
		{
			// During these guide steps the panel must be on layer 1. When it is already there,
			// only the header is refreshed here; otherwise the page is moved instead.
			if (m_nCurSeleSkillLayer != 1)
		 		m_DragPage.MoveToPage(0);
			else if (m_nCurSeleSkillLayer == 1)
				ShowCurSkillLayerView();
		}
		else if (NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADPOINT_3 && NewGuide.gStep == 3)
		{
			// The same rule for the guide type that needs layer 2, page index 1.
			if (m_nCurSeleSkillLayer != 2)
		 		m_DragPage.MoveToPage(1);
			else if (m_nCurSeleSkillLayer == 2)
				ShowCurSkillLayerView();
		}
		else if ( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.NeedShowSkillRedDot )
		{
			// Red-dot case: looks at the first skill slot that can level up. If that slot's layer
			// differs from the current one, the panel moves there. Example: current layer 1, first
			// upgradable skill on layer 2, so MoveToPage(1) is called.
			int nNeedMoveLayer = 0;
			for (int i = 0; i < m_SkillInfoItemLogic.Length; ++i)
			{
				if ( m_SkillInfoItemLogic[i] != null && m_SkillInfoItemLogic[i].IsSkillCanLevelUp())
				{
					if ( m_SkillInfoItemLogic[i].SkillBaseTab != null && m_nCurSeleSkillLayer != m_SkillInfoItemLogic[i].SkillBaseTab.SkillLayer )
					{
						nNeedMoveLayer = m_SkillInfoItemLogic[i].SkillBaseTab.SkillLayer;
					}
					// The loop stops at the first upgradable slot even when it is on the current
					// layer; nNeedMoveLayer then stays 0 and the current layer is shown.
					break;
				}
			}
			
			if ( nNeedMoveLayer > 0 )
			{
				m_DragPage.MoveToPage(nNeedMoveLayer - 1);
			}
			else
			{
				ShowCurSkillLayerView();
			}
		}
		else
		{
			ShowCurSkillLayerView();
		}

		// The free-wash info block is shown only for players below level 100.
		UpdateFreeTimeInfo();
		if (ObjManager.MainPlayer != null)
		{
			m_InfoGameObjForFreeInfo.SetActive(ObjManager.MainPlayer.Level < 100);
		}

		// The red-dot flag is cleared after it has been used to choose the page, so the next
		// opening takes the normal path.
		if ( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.NeedShowSkillRedDot )
		{
			GameManager.PlayerDataPool.NeedShowSkillRedDot = false;
		}
	}
	/// <summary>
	/// Before a drag starts, open details are closed and the page being left is snapped to its
	/// local origin.
	/// </summary>
	private void OnPageMoveStart(GameObject curPage)
	{
		if ( m_SkillInfoRoot.activeSelf )
		{
			CancelSeleItem();
			int nIndex = m_nCurSeleSkillLayer - 1;
			if (nIndex >= 0 && nIndex < MAXPAGENUM)
				m_SkillView[nIndex].transform.localPosition = Vector3.zero;
		}
	}
	/// <summary>
	/// Maps the page name to a layer; an unknown name keeps the old layer but still refreshes the
	/// header.
	/// </summary>
	private void OnPageMoveOver(GameObject curPage)
	{
		if (curPage == null)
			return;
		if (curPage.name == "FirstLayer")
			m_nCurSeleSkillLayer = 1;
		else if (curPage.name == "SecondLayer")
			m_nCurSeleSkillLayer = 2;
		else if (curPage.name == "ThirdLayer")
			m_nCurSeleSkillLayer = 3;
		ShowCurSkillLayerView();
	}

	/// <summary>
	/// Free washes show as remaining/max; for example, a maximum of 3 with 1 used gives "2/3". The
	/// label is hidden when the maximum is 0. The wash button uses the free-wash text while used
	/// &lt; max, and the other text otherwise.
	/// </summary>
	public void UpdateFreeTimeInfo()
	{
		if (ObjManager.MainPlayer != null) 
		{
			int nFreeWashTime = PlayerCommonData.GetCommonData(COMMONDATA.CD_MAXSKILLFREEWASHTIME);
			if ( nFreeWashTime > 0)
			{
				m_FreeTimeLabel.text = (nFreeWashTime - GameManager.PlayerDataPool.SkillWashFreeTimes).ToString() + "/" + nFreeWashTime.ToString();
				m_FreeTimeLabel.gameObject.SetActive(true);
			}
			else
			{
				m_FreeTimeLabel.gameObject.SetActive(false);
			}
			if ( nFreeWashTime > 0 && nFreeWashTime > GameManager.PlayerDataPool.SkillWashFreeTimes  )
			{
				m_WashBtLable.text = StrDictionary.GetClientDictionaryString("#{936}");
			}
			else
			{
				m_WashBtLable.text = StrDictionary.GetClientDictionaryString("#{934}");
			}
		}
	}

	/// <summary>
	/// Refreshes the layer header: layer name, arrow buttons (no left arrow on layer 1, no right
	/// arrow on layer 3), notice, lock overlay, layer markers, points spent in the layer and the XP
	/// skill button.
	/// </summary>
	private void ShowCurSkillLayerView()
	{
		int nIndex = m_nCurSeleSkillLayer - 1;
		if (nIndex >= 0 && nIndex < m_SkillView.Length)
		{
			m_SkillLayerLabel.text = GetCurSkillLayerName();
			 
			if (m_nCurSeleSkillLayer <= 1)
			{
				m_LeftLayerBt.gameObject.SetActive(false);
				m_RightLayerBt.gameObject.SetActive(true);
				m_NoticeGameObj.SetActive(true);
			}
			else if (m_nCurSeleSkillLayer >= 3)
			{
				m_RightLayerBt.gameObject.SetActive(false);
				m_LeftLayerBt.gameObject.SetActive(true);
				m_NoticeGameObj.SetActive(false);
			}
			else
			{
				m_LeftLayerBt.gameObject.SetActive(true);
				m_RightLayerBt.gameObject.SetActive(true);
				// The notice is always shown on layer 1 and never on layer 3; on layer 2 it is
				// shown only if the player's unlocked SkillLayer is at least 2.
				m_NoticeGameObj.SetActive(m_nCurSeleSkillLayer <= GameManager.PlayerDataPool.SkillLayer);
			}

			// The lock overlay shows when the viewed layer is above the unlocked one; for example,
			// SkillLayer 1 while viewing layer 2.
			if ( m_nCurSeleSkillLayer > GameManager.PlayerDataPool.SkillLayer )
			{
				m_LayerLockGameObj.SetActive(true);
			}
			else
			{
				m_LayerLockGameObj.SetActive(false);
			}
			
			for (int i = 0; i < m_LayerFlagSprite.Length; ++i)
			{
				if (i == nIndex)
					m_LayerFlagSprite[i].SetActive(true);
				else
					m_LayerFlagSprite[i].SetActive(false);
			}
			
			UpdateCurLayerAddPoint();
			
			ShowXpSkillBt();
		}
	}

	/// <summary>
	/// Fills the skill slots for the player's profession, then refreshes the wash, remaining-point
	/// and layer-point texts. Skills that match after all slots are used are skipped.
	/// </summary>
	public void UpdateLeftViewInfo()
	{
		if ( ObjManager.MainPlayer != null  && GameManager.PlayerDataPool != null)
		{
			Dictionary<int, List<Tab_SkillLevelUp>>  aryLevelUpData = TableManager.GetSkillLevelUp();
			int nCount = 0;
			foreach (KeyValuePair<int, List<Tab_SkillLevelUp>> each in aryLevelUpData)
			{
				if (each.Value != null)
				{
					// The first entry of each level-up list is looked up as a skill record, and
					// only a level-0 record counts as the skill's entry in the list.
					Tab_SkillEx skillEx = TableManager.GetSkillExByID(each.Value[0].Id, 0);
					if (skillEx != null && skillEx.SkillLev == 0)
					{
						Tab_SkillBase baseData = TableManager.GetSkillBaseByID(skillEx.SkillBaseId, 0);
						if (baseData != null && baseData.ProfessionId == ObjManager.MainPlayer.Profession &&
						    nCount >= 0 && nCount < m_SkillInfoItemLogic.Length )
						{
								m_SkillInfoItemLogic[nCount++].InitInfo(skillEx.Id);
						}
					}
				}
			}
			
			UpdateFreeTimeInfo();
			UpdateRemainPointInfo();
			UpdateCurLayerAddPoint();

		}
	}

	/// <summary>
	/// The remaining unspent skill points go into the formatted text.
	/// </summary>
	public void UpdateRemainPointInfo()
	{
		m_RemainPointLabel.text = StrDictionary.GetClientDictionaryString("#{931}", GameManager.PlayerDataPool.SkillRemaimPoint);
	}
	
	/// <summary>
	/// Shows the points spent in the current layer, so it must run again whenever the layer
	/// changes.
	/// </summary>
	public void UpdateCurLayerAddPoint()
	{
		m_AddPointLabel.text = StrDictionary.GetClientDictionaryString("#{930}",GameManager.PlayerDataPool.GetLayerAddPoint(m_nCurSeleSkillLayer));
	}
	
	/// <summary>
	/// Returns the profession's sprite name from a four-entry array; it is empty when there is no
	/// player or the profession is outside 0 to 3.
	/// </summary>
	public static string GetCurSkillOwnName()
	{
		string name = string.Empty;
		string[] nameAry = new string[] {"17", "18", "20", "19"};
		if ( ObjManager.MainPlayer != null )
		{
			int playerProfession = ObjManager.MainPlayer.Profession;
			if (playerProfession >= 0 && playerProfession < nameAry.Length)
			{
				name = nameAry[playerProfession];
			}
		}
		return name;
	}
	
	/// <summary>
	/// Looks up a profession × layer table of dictionary keys (4 × 3). It returns an empty name if
	/// either index is out of range or there is no player.
	/// </summary>
	private string GetCurSkillLayerName()
	{
		string name = string.Empty;
		string[,] nameAry = new string[,] 
		{ 
			{ "#{915}","#{916}", "#{917}" },
			{ "#{919}","#{920}", "#{921}" },
			{ "#{923}","#{924}", "#{925}" },
			{ "#{927}","#{928}", "#{929}" }
		};
		if ( ObjManager.MainPlayer != null )
		{
			int playerProfession = ObjManager.MainPlayer.Profession;
			if (playerProfession >= 0 && playerProfession < nameAry.GetLength(0))
			{
				int nIndex = m_nCurSeleSkillLayer - 1;
				if ( nIndex >= 0 && nIndex < nameAry.GetLength(1) )
				{
					name = StrDictionary.GetClientDictionaryString(nameAry[playerProfession,nIndex]);
				}
			}
		}
		return name;
	}

	//返回当前所在页的pageitem
	public DragPageItem GetCurDragPageItem()
	{
		// Returns null when the current layer is outside 1 to 3.
		int nIndex = m_nCurSeleSkillLayer - 1;
		if (nIndex >= 0 && nIndex < MAXPAGENUM)
		{
			return m_PageItem[nIndex];
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// The left layer button, which is hidden on layer 1, calls MoveRight; the right button, hidden
	/// on layer 3, calls MoveLeft.
	/// </summary>
	public void ClickLeftSkillLayer()
	{
		m_DragPage.MoveRight();
	}
	
	public void ClickRigthSkillLayer()
	{
		m_DragPage.MoveLeft();
	}

	/// <summary>
	/// Rebuilds the details panel for CurSelItem: class, current level and description, next-level
	/// description, and the requirement block. It always finishes by setting the level-up button
	/// state.
	/// </summary>
	public void UpdateRightViewInfo()
	{
		if (ObjManager.MainPlayer == null)
			return;
		if (GameManager.PlayerDataPool == null)
			return;
		// With no selection, or with missing skill records, all the detail texts are left as they
		// were.
		if ( CurSelItem != null && CurSelItem.SkillBaseTab != null && CurSelItem.SkillExTab != null)
		{
			if (CurSelItem.SkillBaseTab.SkillClass == (int)SkillDefine.SKILL_CLASS.NORMAL_SKILL)
				m_SkillClassLable.text = StrDictionary.GetClientDictionaryString("#{937}");
			else
				m_SkillClassLable.text = StrDictionary.GetClientDictionaryString("#{938}");

			if (CurSelItem.SkillExTab.SkillLev > 0)
				m_curSkillLevLable.text = StrDictionary.GetClientDictionaryString("#{2232}", CurSelItem.SkillExTab.SkillLev);
			else
				m_curSkillLevLable.text = string.Empty;
			
			int nCurSkillId = CurSelItem.SkillExTab.Id;
			// Points added to the skill; for passive skills it is raised by one before the cost
			// text and the SkillLev comparisons below. Example: a passive skill with SkillAddPoint
			// 2 uses 3.
			int nCurAddPoint = CurSelItem.SkillAddPoint;
			if ( CurSelItem.SkillBaseTab != null && (CurSelItem.SkillBaseTab.SkillSubClass & (int)(SkillDefine.SKILL_SUBCLASS.PASSIVE)) != 0 )
			{
				++nCurAddPoint;
			}
			// "#r" markers in the description become line breaks, then the HP and MP cost texts,
			// computed with nCurAddPoint, are appended.
			m_curSkillDecLable.text = CurSelItem.SkillExTab.SkillDesc.Replace("#r", "\n") + Obj_MainPlayer.GetSkillCostDec((int)Coeff.emCoeffType_HPCost, CurSelItem.SkillExTab, CurSelItem.SkillBaseTab, nCurAddPoint) +
				Obj_MainPlayer.GetSkillCostDec((int)Coeff.emCoeffType_MPCost, CurSelItem.SkillExTab, CurSelItem.SkillBaseTab, nCurAddPoint);
			//下一等级的内容
			m_NextSkillLevLable.gameObject.SetActive(false);			
			// Each refresh starts on the current-level view with the next-level labels hidden;
			// ClickNextSkillDec toggles between the two.
			m_NextSkillDecLable.gameObject.SetActive(false);
			//当前技能显示
			m_curSkillLevLable.gameObject.SetActive(true);	
			m_curSkillDecLable.gameObject.SetActive(true);

			// A result of -1 means there is no next-level record, so the next-description toggle
			// button is hidden.
			int nNextLevSkillId = Obj_MainPlayer.FindSkillExIdByLev(CurSelItem.SkillExTab.SkillBaseId, CurSelItem.SkillExTab.SkillLev + 1, CurSelItem.SkillExTab.Id);
			if (nNextLevSkillId != -1)
			{
				Tab_SkillEx nextTabSkillEx = TableManager.GetSkillExByID(nNextLevSkillId, 0);
				if (nextTabSkillEx != null)
				{
					m_NextSkillLevLable.text = StrDictionary.GetClientDictionaryString("#{2232}", nextTabSkillEx.SkillLev);
					// When the points equal the level, both the text and the costs come from the
					// next-level record. Otherwise the text still comes from the next level, but
					// the costs come from the record at level nCurAddPoint + 1. Example: SkillLev
					// 2 with 4 points gives level 3 text and level 5 costs.
					if (nCurAddPoint == CurSelItem.SkillExTab.SkillLev)
					{
						m_NextSkillDecLable.text = nextTabSkillEx.SkillDesc.Replace("#r", "\n") + Obj_MainPlayer.GetSkillCostDec((int)Coeff.emCoeffType_HPCost, nextTabSkillEx, CurSelItem.SkillBaseTab, nextTabSkillEx.SkillLev) +
							Obj_MainPlayer.GetSkillCostDec((int)Coeff.emCoeffType_MPCost, nextTabSkillEx, CurSelItem.SkillBaseTab, nextTabSkillEx.SkillLev);
					}
					else
					{
						int nCurLevSkillId = Obj_MainPlayer.FindSkillExIdByLev(CurSelItem.SkillExTab.SkillBaseId, nCurAddPoint + 1, CurSelItem.SkillExTab.Id);
						if (nCurLevSkillId != -1)
						{
							Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(nCurLevSkillId, 0);
							if (tabSkillEx != null)
							{
								m_NextSkillDecLable.text = nextTabSkillEx.SkillDesc.Replace("#r", "\n") + Obj_MainPlayer.GetSkillCostDec((int)Coeff.emCoeffType_HPCost, tabSkillEx, CurSelItem.SkillBaseTab, tabSkillEx.SkillLev) +
									Obj_MainPlayer.GetSkillCostDec((int)Coeff.emCoeffType_MPCost, tabSkillEx, CurSelItem.SkillBaseTab, tabSkillEx.SkillLev);
							}
						}
					}
				}
				
				m_SkillDecBtLable.text = StrDictionary.GetClientDictionaryString("#{933}");
				// The toggle is offered only when the skill is already above level 0.
				m_nextSkillDecBt.SetActive(CurSelItem.SkillExTab.SkillLev > 0);
			}
			else
			{
				m_nextSkillDecBt.SetActive(false);
			}

			//取得下一等级的升级数据
			int nSkillId = -1;
			// Chooses the level-up row: the current record if the points equal its level,
			// otherwise the record at level nCurAddPoint. Its NextSkillId then names both the next
			// skill record and the level-up row that holds the requirements.
			if (nCurAddPoint == CurSelItem.SkillExTab.SkillLev)
				nSkillId = CurSelItem.SkillExTab.Id;
			else
				nSkillId = Obj_MainPlayer.FindSkillExIdByLev(CurSelItem.SkillExTab.SkillBaseId, nCurAddPoint, CurSelItem.SkillExTab.Id);
			Tab_SkillLevelUp tabSkillLevelUp = TableManager.GetSkillLevelUpByID(nSkillId, 0);
			if (tabSkillLevelUp != null)
			{
				Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(tabSkillLevelUp.NextSkillId, 0);
				if (tabSkillEx != null)
				{
					Tab_SkillLevelUp nextTabSkillLevelUp = TableManager.GetSkillLevelUpByID(tabSkillLevelUp.NextSkillId, 0);
					if (nextTabSkillLevelUp != null)
					{
						//检查消耗和其他条件的数据
						int nNeedLevel = 0;
						int nNeedSamsara = 0;
						int nAddLevel = 0;
						// If the player's level maps to any samsara count, the level cap is
						// MaxLevSamsara; otherwise it is MaxLevBeforeSamsara.
						Utils.CalcSamsara(ObjManager.MainPlayer.Level, ref nNeedSamsara, ref nAddLevel);
						if ( nNeedSamsara > 0 )
						{
							nNeedLevel = tabSkillLevelUp.MaxLevSamsara;
						}
						else
						{
							nNeedLevel = tabSkillLevelUp.MaxLevBeforeSamsara;
						}
						
						int nSkillNeedSamsara = 0;
						int nSkillNeedLevel = 0;
						string shownNeedLevel = string.Empty;
						// The needed level is shown in samsara form, with the remaining level,
						// when the required level maps to a samsara count, and as a plain level
						// otherwise.
						Utils.CalcSamsara(nextTabSkillLevelUp.NeedMinLevel, ref nSkillNeedSamsara, ref nSkillNeedLevel);
						if ( nSkillNeedSamsara > 0 )
						{
							shownNeedLevel = StrDictionary.GetClientDictionaryString("#{1947}", nSkillNeedLevel);
						}
						else
						{
							shownNeedLevel = StrDictionary.GetClientDictionaryString("#{940}", nextTabSkillLevelUp.NeedMinLevel);
						}
						// Checks run in this order: layer not open, mutually exclusive skill, cap
						// reached, player level too low, no points left. The first one that
						// applies is shown alone in m_SkillOtherNeedLable with the requirement
						// block hidden; only when none apply is the block shown.
						if ( nextTabSkillLevelUp.NeedMinLayer > GameManager.PlayerDataPool.SkillLayer )
						{
							//入口开放
							if (nextTabSkillLevelUp.NeedMinLayer == 2)
								m_SkillOtherNeedLable.text = "[e30707]" + StrDictionary.GetClientDictionaryString("#{959}");
							else if (nextTabSkillLevelUp.NeedMinLayer == 3)
								m_SkillOtherNeedLable.text = "[e30707]" + StrDictionary.GetClientDictionaryString("#{2869}");
							// Only NeedMinLayer values 2 and 3 set a text here; any other value
							// leaves the label's previous text.
							m_SkillOtherNeedLable.gameObject.SetActive(true);
							m_SkillNeedGameObj.SetActive(false);
						}
						else if (CurSelItem.IsHaveMutexSkill(nextTabSkillLevelUp.MutexId, tabSkillEx.SkillBaseId))
						{
							//互斥技能
							m_SkillOtherNeedLable.text = "[e30707]" + StrDictionary.GetClientDictionaryString("#{2653}");
							m_SkillOtherNeedLable.gameObject.SetActive(true);
							m_SkillNeedGameObj.SetActive(false);
						}
						else if (nCurAddPoint >= nNeedLevel)
						{
							//等级上限开放
							if ( !GlobeVar._GameConfig.m_bOpenSamsara )
							{
								// The cap-reached text depends on whether samsara is enabled in
								// the game config.
								m_SkillOtherNeedLable.text = "[6d3d27]" + StrDictionary.GetClientDictionaryString("#{1016}");
							}
							else
							{
								m_SkillOtherNeedLable.text = "[6d3d27]" + StrDictionary.GetClientDictionaryString("#{5157}");
							}
							m_SkillOtherNeedLable.gameObject.SetActive(true);
							m_SkillNeedGameObj.SetActive(false);
						}
						else if (nextTabSkillLevelUp.NeedMinLevel > ObjManager.MainPlayer.Level)
						{
							//主角等级消耗
							m_SkillOtherNeedLable.text = "[e30707]" + shownNeedLevel;
							m_SkillOtherNeedLable.gameObject.SetActive(true);
							m_SkillNeedGameObj.SetActive(false);
						}
						else if (GameManager.PlayerDataPool.SkillRemaimPoint <= 0)
						{
							//需要技能点数
							m_SkillOtherNeedLable.text = "[e30707]" + StrDictionary.GetClientDictionaryString("#{4151}");
							m_SkillOtherNeedLable.gameObject.SetActive(true);
							m_SkillNeedGameObj.SetActive(false);
						}
						else
						{
							// All blocking checks passed, so the detailed level,
							// prerequisite-skill and point lines are shown.
							m_SkillOtherNeedLable.gameObject.SetActive(false);
							m_SkillNeedGameObj.SetActive(true);
							
							if (nextTabSkillLevelUp.NeedMinLevel > ObjManager.MainPlayer.Level)
							{
								m_NeedLevLable.text = "[e30707]" + shownNeedLevel;
							}
							else
							{
								m_NeedLevLable.text = "[6d3d27]" + shownNeedLevel;
							}

							// The prerequisite counts as met if the player has learned its base
							// skill, and the learned record is either the exact required record or
							// one with an equal or higher level. With no prerequisite record, the
							// line is left empty.
							Tab_SkillEx neekSkillEx = TableManager.GetSkillExByID(nextTabSkillLevelUp.NeedSkillId, 0);
							if (neekSkillEx != null)
							{
								Tab_SkillBase neekBaseSkill = TableManager.GetSkillBaseByID(neekSkillEx.SkillBaseId, 0);
								if (neekBaseSkill != null)
								{
									bool bHaveNeed = false;
									int nIndexInPlayerSkillList = -1; 
									// The index from IsStudySkill is range-checked before it is
									// used to read MainPlayerSkillList.
									if (ObjManager.MainPlayer.IsStudySkill(neekBaseSkill.Id, out nIndexInPlayerSkillList))
									{
										if ( nIndexInPlayerSkillList >= 0 && nIndexInPlayerSkillList < ObjManager.MainPlayer.MainPlayerSkillList.Length )
										{
											int nPlayerStudySkillExId = ObjManager.MainPlayer.MainPlayerSkillList[nIndexInPlayerSkillList].SkillExId;
											if ( nPlayerStudySkillExId == neekSkillEx.Id)
											{
												bHaveNeed = true;
											}
											else
											{
												Tab_SkillEx playerStudyExSkillEx = TableManager.GetSkillExByID(nPlayerStudySkillExId, 0);
												if ( playerStudyExSkillEx != null && playerStudyExSkillEx.SkillLev >= neekSkillEx.SkillLev )
												{
													bHaveNeed = true;
												}
											}
										}
									}
									
									//判断是否有学会技能
									if ( !bHaveNeed )
									{
										m_NeedSkillLable.text = "[e30707]" + StrDictionary.GetClientDictionaryString("#{957}",neekBaseSkill.Name, neekSkillEx.SkillLev);
									}
									else
									{
										m_NeedSkillLable.text = "[6d3d27]" + StrDictionary.GetClientDictionaryString("#{957}",neekBaseSkill.Name, neekSkillEx.SkillLev);
									}
								}
							}
							else
							{
								m_NeedSkillLable.text = string.Empty;
							}
							
							// The colour tells whether the point needs are met; the text is the
							// notice that IsSkillPointEnough picked.
							string shownNotice = string.Empty;
							if ( !IsSkillPointEnough(nextTabSkillLevelUp, out shownNotice) )
							{
								m_NeedPointLable.text = "[e30707]" + shownNotice;
							}
							else
							{
								m_NeedPointLable.text = "[6d3d27]" + shownNotice;
							}
						}
					}
				}
				else
				{
					// The level-up row exists, but its next skill record does not, so the cap text
					// is shown instead of requirements.
					m_SkillOtherNeedLable.text = StrDictionary.GetClientDictionaryString("#{1016}");
					m_SkillNeedGameObj.SetActive(false);
					m_SkillOtherNeedLable.gameObject.SetActive(true);
				}
			}
		}   
		// This line runs even when nothing is selected; with no selection the level-up button is
		// disabled.
		m_SkillLevelUpBt.isEnabled = CurSelItem != null && CurSelItem.IsSkillCanLevelUp();
	}
	
	private bool IsSkillPointEnough(Tab_SkillLevelUp _skillLevelUp, out string notice)
	{
		// Rows are professions. Column 0 is the text for the total-points need, and columns 1 to 3
		// are the texts for layers 1 to 3.
		string[,] nameAry = new string[,]
		{ 
			{ "#{941}", "#{945}","#{946}", "#{947}" },
			{ "#{942}", "#{948}","#{949}", "#{950}" },
			{ "#{943}", "#{951}","#{952}", "#{953}" },
			{ "#{944}", "#{954}","#{955}", "#{956}" }
		};
		// Returns false with an empty notice when the row is null, the player or data pool is
		// missing, or the profession has no row.
		notice = string.Empty;
		if (_skillLevelUp == null)
			return false;
		if (GameManager.PlayerDataPool == null)
			return false;
		if (ObjManager.MainPlayer == null)
			return false;
		if (ObjManager.MainPlayer.Profession < 0 || ObjManager.MainPlayer.Profession >= nameAry.GetLength(0))
			return false;
		
		// Checks layer 1, then 2, then 3, then the total, and returns false at the first unmet
		// need, so the notice names that need. If all are met, the notice holds the last non-zero
		// need checked, and it is empty when there are none. Example: needs of 5 in layer 1 and 10
		// total, with 6 and 8 spent, give the total text and false.
		if (_skillLevelUp.MinNeedFirstLayerAddPoint > 0)
		{
			string firstLayerAddPoint = nameAry[ObjManager.MainPlayer.Profession, 1];
			notice = StrDictionary.GetClientDictionaryString(firstLayerAddPoint ,_skillLevelUp.MinNeedFirstLayerAddPoint);
			
			if(_skillLevelUp.MinNeedFirstLayerAddPoint > GameManager.PlayerDataPool.GetLayerAddPoint(1))
			{
				return false;
			}
		}
		
		if (_skillLevelUp.MinNeedSecondLayerAddPoint > 0)
		{
			string layerAddPoint = nameAry[ObjManager.MainPlayer.Profession, 2];
			notice = StrDictionary.GetClientDictionaryString(layerAddPoint, _skillLevelUp.MinNeedSecondLayerAddPoint);
			
			if(_skillLevelUp.MinNeedSecondLayerAddPoint > GameManager.PlayerDataPool.GetLayerAddPoint(2))
			{
				return false;
			}
		}
		
		if (_skillLevelUp.MinNeedThirdLayerAddPoint > 0)
		{
			string thirdLayerAddPoint = nameAry[ObjManager.MainPlayer.Profession, 3];
			notice = StrDictionary.GetClientDictionaryString(thirdLayerAddPoint, _skillLevelUp.MinNeedThirdLayerAddPoint);
			
			if(_skillLevelUp.MinNeedThirdLayerAddPoint > GameManager.PlayerDataPool.GetLayerAddPoint(3))
			{
				return false;
			}
		}
		
		if (_skillLevelUp.MinNeedTotaddAddPoint > 0)
		{
			string totalAddPoint = nameAry[ObjManager.MainPlayer.Profession, 0];
			notice = StrDictionary.GetClientDictionaryString(totalAddPoint, _skillLevelUp.MinNeedTotaddAddPoint);
			
			if(_skillLevelUp.MinNeedTotaddAddPoint > GameManager.PlayerDataPool.GetTotalAddPoint())
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Sends the selected skill record's id only when the item itself reports that it can level up.
	/// </summary>
	public void ClickLevelUpSkillBt()
	{
		if (CurSelItem != null && CurSelItem.SkillExTab != null && CurSelItem.IsSkillCanLevelUp())
		{
			CG_SKILL_LEVEL_UP_PAK levelUpPak =  new  CG_SKILL_LEVEL_UP_PAK();
			levelUpPak.data.skillId = CurSelItem.SkillExTab.Id;
			levelUpPak.SendPacket();
		}
	}
	
	/// <summary>
	/// Wash flow: with no points spent, show a notice and stop. If free washes remain, confirm a
	/// free wash. Otherwise, with no wash item, offer to open the shop, and with an item, confirm
	/// an item wash.
	/// </summary>
	public void ClickWaskSkillBt()
	{
		if ( GameManager.PlayerDataPool != null && ObjManager.MainPlayer != null)
		{
			if ( GameManager.PlayerDataPool.GetTotalAddPoint() <= 0 )
			{
				Utils.CentreNotice("#{887}", false);
				return;
			}
			
			int nFreeWashTime = PlayerCommonData.GetCommonData(COMMONDATA.CD_MAXSKILLFREEWASHTIME);
			if ( nFreeWashTime > 0 && nFreeWashTime > GameManager.PlayerDataPool.SkillWashFreeTimes )
			{
					string notice = StrDictionary.GetClientDictionaryString("#{1017}");
					MessageBoxController.OpenOKCancelBox(notice, string.Empty,  WashFreeOk, null);			
			}
			else
			{
				int nItemCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(WASHITEMDATAID);
				if ( nItemCount <= 0)
				{
					string buyNotice = StrDictionary.GetClientDictionaryString("#{1362}");
					MessageBoxController.OpenOKCancelBox(buyNotice, string.Empty,  OnClickSureToBuyDaoju, null);
					return;
				}
				string notice = StrDictionary.GetClientDictionaryString("#{1018}");
				MessageBoxController.OpenOKCancelBox(notice, string.Empty,  WashItemOk, null);
			}
		}
	}

	/// <summary>
	/// Creates a temporary item only to get the wash item's name as the shop search word, then
	/// opens the mall from the skill entry.
	/// </summary>
	public void OnClickSureToBuyDaoju()
	{
		Games.Item.Item washItem = new Games.Item.Item();
		washItem.DataID = WASHITEMDATAID;
		YuanBaoShopWindow.SetDefaultSearchWords(washItem.GetName());
		ShoppingMallController.OpenShoppingMall(0, ShoppingMallController.FromType.Skill);
	}

	/// <summary>
	/// The free and item wash confirmations differ only in the wash type they send.
	/// </summary>
	private void WashFreeOk()
	{
		CG_SKILL_WASH_PAK washPak = new CG_SKILL_WASH_PAK();
		washPak.data.washType = (int)SkillDefine.SKILL_WASH_TYPE.WASH_FREE;
		washPak.SendPacket();
	}

	private void WashItemOk()
	{
		CG_SKILL_WASH_PAK washPak = new CG_SKILL_WASH_PAK();
		washPak.data.washType = (int)SkillDefine.SKILL_WASH_TYPE.WASH_ITEM;
		washPak.SendPacket();
	}
	
	/// <summary>
	/// Swaps between the current and next-level views and updates the toggle text; if neither
	/// description is active, nothing changes.
	/// </summary>
	public void ClickNextSkillDec()
	{
		if (m_curSkillDecLable.gameObject.activeSelf)
		{
			m_curSkillDecLable.gameObject.SetActive(false);		
			m_curSkillLevLable.gameObject.SetActive(false);	
			m_NextSkillDecLable.gameObject.SetActive(true);	
			m_NextSkillLevLable.gameObject.SetActive(true);	
			
			m_SkillDecBtLable.text = StrDictionary.GetClientDictionaryString("#{932}");
		}
		else if (m_NextSkillDecLable.gameObject.activeSelf)
		{
			m_NextSkillDecLable.gameObject.SetActive(false);	
			m_NextSkillLevLable.gameObject.SetActive(false);	
			m_curSkillDecLable.gameObject.SetActive(true);		
			m_curSkillLevLable.gameObject.SetActive(true);	
			
			m_SkillDecBtLable.text = StrDictionary.GetClientDictionaryString("#{933}");
		}
	}

	/// <summary>
	/// Closes the details and tweens the page from where it is now back to the origin; unlike page
	/// drags, it does not snap.
	/// </summary>
	public void HideSkillInfoRoot()
	{
		if ( !m_SkillInfoRoot.activeSelf )
			return;
		CancelSeleItem();
		int nIndex = m_nCurSeleSkillLayer - 1;
		if (nIndex >= 0 && nIndex < m_LayerTweenPosition.Length)
		{
			Vector3 vecFrom = m_LayerTweenPosition[nIndex].transform.localPosition;
			Vector3 vecTo = new Vector3(0, 0, 0);
			PlayTweenPosition(nIndex, vecFrom, vecTo);
		}
	}

	/// <summary>
	/// Does nothing when the panel is already hidden, so a stored selection is cleared only while
	/// the panel is shown.
	/// </summary>
	void CancelSeleItem()
	{
		if ( !m_SkillInfoRoot.activeSelf )
			return;
		m_SkillInfoRoot.SetActive(false);
		if ( m_curSelItem != null )
		{
			m_curSelItem.ShowSelectHight(false);
		}
		m_curSelItem = null;
	}

	/// <summary>
	/// Sets the end points and calls ResetToBeginning before enabling the tween, so each play
	/// restarts from vecFrom.
	/// </summary>
	private void PlayTweenPosition(int nIndex, Vector3 vecFrom, Vector3 vecTo)
	{
		if ( nIndex >= 0 && nIndex < MAXPAGENUM )
		{
			m_LayerTweenPosition[nIndex].to = vecTo;
			m_LayerTweenPosition[nIndex].from = vecFrom;
			m_LayerTweenPosition[nIndex].ResetToBeginning();
			m_LayerTweenPosition[nIndex].enabled = true;
		}
	}

	/// <summary>
	/// The XP button appears only on layer 1. It uses the skill from skill bar slot 1, and only
	/// when the player has that skill and its base record has the XINGFA subclass bit.
	/// </summary>
	private void ShowXpSkillBt()
	{
		m_XPSkillGameObj.SetActive(false);
		if (m_nCurSeleSkillLayer == 1)
		{
			int xpSkillId = PlayerData.GetSkillIdFromBarInfo(GameManager.PlayerDataPool.SkillBarList[1]);
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsHaveSkill(xpSkillId))
			{
				Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(xpSkillId, 0);
				if (tabSkillEx != null)
				{
					Tab_SkillBase tabSkillBase = TableManager.GetSkillBaseByID(tabSkillEx.SkillBaseId, 0);
					if (tabSkillBase != null && (tabSkillBase.SkillSubClass & (int)(SkillDefine.SKILL_SUBCLASS.XINGFA)) != 0)
					{
						m_XPName.text = tabSkillBase.Name;
						m_XPSkillSpri.spriteName = tabSkillBase.Icon;
						m_XPSkillGameObj.SetActive(true);
					}
				}
			}
		}
	}

	/// <summary>
	/// Uses the same lookup as ShowXpSkillBt but without the subclass check, then opens the skill
	/// tip with -1 as its second argument.
	/// </summary>
	public void OnClickXpSkillBt()
	{
		if (m_nCurSeleSkillLayer == 1)
		{
			int xpSkillId = PlayerData.GetSkillIdFromBarInfo(GameManager.PlayerDataPool.SkillBarList[1]);
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsHaveSkill(xpSkillId))
			{
				Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(xpSkillId, 0);
				if (tabSkillEx != null)
				{
					SkillTipsInfo.ShowSkillTip(xpSkillId, -1);
				}
			}
		}
	}

	/// <summary>
	/// The recommended level-up needs a player above level 1 and at least one unspent point. After
	/// the player confirms, it sends a packet with no data.
	/// </summary>
	public void ClickLevelUp_Recommend()
	{
		if ( ObjManager.MainPlayer == null )
			return;
		
		if(ObjManager.MainPlayer.Level <= 1)
		{
			Utils.CentreNotice("#{5130}", false);
			return;
		}
		
		if (GameManager.PlayerDataPool.SkillRemaimPoint <= 0)
		{
			Utils.CentreNotice("#{4151}", false);
			return;
		}
		string notice = StrDictionary.GetClientDictionaryString("#{5125}");
		MessageBoxController.OpenOKCancelBox(notice, string.Empty,  LevelUp_RecommendOK, null);
	}

	void LevelUp_RecommendOK()
	{
		CG_SKILLLEVUP_RECOMMEND_PAK pak = new CG_SKILLLEVUP_RECOMMEND_PAK();
		pak.SendPacket();
	}
}
