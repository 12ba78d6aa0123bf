/*
 * Drives the PK settings panel: five protection toggles, the player's PK values and punishment
 * text, a paged kill log and a wild-scene duel list. On enable it reads the toggle bits from
 * PlayerDataPool and the values from the main player, then shows page one of
 * KillInfoData.KillInfoList through a fixed set of reusable row objects. A toggle is flipped
 * locally, and then all five flags are sent together in one packet. Clicking a kill row opens a
 * menu whose buttons send view or track requests for that row's GUID. The duel list is filled from
 * a reply packet through ListWrapController.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using System;

public class PkSetLogic : UIControllerBase<PkSetLogic>
{
	/// <summary>
	/// Rows shown per page; m_ItemLogic is sized to match, and all paging math divides by it.
	/// </summary>
	private const int NUMEACHPAGE = 5;
	
	/// <summary>
	/// Five row objects are reused for every page, and null slots are skipped when filling or
	/// clearing.
	/// </summary>
	public PkKillInfoItemLogic[] m_ItemLogic = new PkKillInfoItemLogic[NUMEACHPAGE];
	public GameObject m_GuildProtectCheck;
	public GameObject m_FamilyProtectCheck;
	public GameObject m_WhiteProtectCheck;
	public GameObject m_RedAndOrangProtectCheck;
	public GameObject m_SameServerProtectCheck;
	public GameObject m_SameServerInfoRoot;
	public UILabel m_TipsLable;
	public UILabel m_PkVaule_Org;    //野外PK值
	public UILabel m_PkVaule_BW;     //大世界PK值
	public UILabel m_pageLable;
	public UILabel m_PunishInfoLabel;
	public GameObject m_KillInfoRoot;
	public GameObject m_NoKillInfoRoot;
	public GameObject m_HelpForGuildProtect;
	public GameObject m_HelpForFamliyProtect;
	public GameObject m_HelpForWhiteProtect;
	public GameObject m_HelpForRedAndOraProtect;
	public GameObject m_HelpForSameServerProtect;
	public GameObject m_HelpForPkValue_Org;
	public GameObject m_HelpForPkValue_Bw;
	public GameObject m_DuelInfoRoot;
	public GameObject m_DuelInfoNoInfoGameObj;
	
	public ListWrapController m_listWrapController;
	public UIScrollView m_ScrollView;
	public GameObject m_MenuWindows;

	/// <summary>
	/// Current page is 1-based; both page fields reset to 1 each time the panel is enabled.
	/// </summary>
	private int m_nCurPage = 1;
	private int m_nMaxPage = 1;
	
	/// <summary>
	/// Cache of duel entries, rebuilt by UpdateWildSceneInfo and read by index in
	/// OnUpdatePerfusionItem.
	/// </summary>
	private List<WildSceneDuelInfo> m_WildSceneDuelInfoList = new List<WildSceneDuelInfo>();
	
	private PkKillInfoItemLogic m_curSelectKillItemLogic = null;
	public PkKillInfoItemLogic CurSelectKillItemLogic
	{
		get{ return m_curSelectKillItemLogic; }
		// Setting a row moves the menu to that row's world position, then 80 units lower in local
		// space, and shows it; setting null leaves the menu as it was.
		set
		{
			m_curSelectKillItemLogic = value;
			if( m_curSelectKillItemLogic != null )
			{
				m_MenuWindows.transform.position = m_curSelectKillItemLogic.gameObject.transform.position;
				m_MenuWindows.transform.localPosition += new Vector3(0,-80,0);
				m_MenuWindows.SetActive(true);
			}
		}
	}
	
	///-----function-----	
	//--behirviour call---------------
	void Awake()
	{
		// Registers the instance that kill rows reach through
		// UIControllerBase<PkSetLogic>.Instance() when they are clicked.
		SetInstance(this);
	}
	
	void OnEnable()
	{
		// Closes the row menu and help popups left open from the last showing; the same-server
		// section appears only in the big world.
		m_MenuWindows.SetActive(false);
		m_HelpForGuildProtect.SetActive(false);
		m_HelpForFamliyProtect.SetActive(false);
		m_HelpForWhiteProtect.SetActive(false);
		m_HelpForRedAndOraProtect.SetActive(false);
		m_HelpForPkValue_Org.SetActive(false);
		m_HelpForSameServerProtect.SetActive(false);
		m_DuelInfoRoot.SetActive(false);
		m_SameServerInfoRoot.SetActive(GameManager.IsInBigWorld);
		UpdatePkProtectMode();
		
		if (ObjManager.MainPlayer != null)
		{
			// The labels show the Bak copies of the two PK values; with no main player, these
			// labels and the punishment text are left untouched.
			m_PkVaule_Org.text = ObjManager.MainPlayer.PkValue_OrgBak.ToString();;
			m_PkVaule_BW.text = ObjManager.MainPlayer.PkValue_BwBak.ToString();;
			
			if (ObjManager.MainPlayer.PkValue > 0)
			{
				// The punishment row is looked up by the current PkValue. The big-world string
				// shows the BW exp factor as a percentage (0.1 becomes 10) plus the gold coin
				// loss; the other string shows only the exp factor.
				Tab_PkPunish pkPunishInfo = TableManager.GetPkPunishByID(ObjManager.MainPlayer.PkValue, 0);
				if (pkPunishInfo != null)
				{
					if (GameManager.IsInBigWorld)
						m_PunishInfoLabel.text = StrDictionary.GetClientDictionaryString("#{5009}", ObjManager.MainPlayer.PkValue_BwBak, pkPunishInfo.DecExpFactorBW * 100.0f, pkPunishInfo.DecGoldCoinBW);
					else
						m_PunishInfoLabel.text = StrDictionary.GetClientDictionaryString("#{4706}", ObjManager.MainPlayer.PkValue_OrgBak, pkPunishInfo.DecExpFactor * 100.0f);
				}
			}
			else
			{
				if (GameManager.IsInBigWorld)
					m_PunishInfoLabel.text = StrDictionary.GetClientDictionaryString("#{5008}");
				else
					m_PunishInfoLabel.text = StrDictionary.GetClientDictionaryString("#{4705}");
			}
		}
		
		// Opening always starts at page one, and UpdateKillInfoList then recomputes the real page
		// count.
		m_nCurPage = 1;
		m_nMaxPage = 1;
		UpdateKillInfoList();
	}

	///-----private---------
	void UpdatePageLable()
	{
		m_pageLable.text = m_nCurPage + "/" + m_nMaxPage;
	}
	
	void HideAllKillItemInfo()
	{
		for (int i = 0; i < NUMEACHPAGE; i++)
		{
			if( m_ItemLogic[i] != null )
				m_ItemLogic[i].CleanInfo();
		}
	}
	
	void UpdateKillInfoView()
	{
		// All rows are cleared first, so slots past the last entry on a short page stay empty.
		HideAllKillItemInfo();
		
		// Page 2 gives start 5 and end 10; with 7 entries, only indices 5 and 6 are shown, in rows
		// 0 and 1.
		int start = (m_nCurPage - 1) * NUMEACHPAGE;
		int end = m_nCurPage * NUMEACHPAGE;
		
		int itemNum = 0;
		
		for (int i = start; i < end && i < KillInfoData.KillInfoList.Count; i++)
		{
			if( itemNum >= 0 && itemNum < NUMEACHPAGE && m_ItemLogic[itemNum] != null )
			{
				m_ItemLogic[itemNum].InitInfo( System.Convert.ToUInt64(KillInfoData.KillInfoList[i].TargetGuid), KillInfoData.KillInfoList[i].IsBeKilled, KillInfoData.KillInfoList[i].TargetName, KillInfoData.KillInfoList[i].KillTime );
				++itemNum;
			}
		}
	}

	///-----public---------
	public void UpdateKillInfoList()
	{
		// The page count rounds up: 12 entries give ceil(2.4) = 3 pages, and 0 entries give 0.
		m_nMaxPage = (int)Math.Ceiling((float)KillInfoData.KillInfoList.Count * 1.0 / NUMEACHPAGE);
		
		// Swaps the list area for the empty-state object when there are no entries.
		if (KillInfoData.KillInfoList.Count <= 0)
		{
			m_KillInfoRoot.SetActive(false);
			m_NoKillInfoRoot.SetActive(true);
		}
		else
		{
			m_NoKillInfoRoot.SetActive(false);
			m_KillInfoRoot.SetActive(true);
		}
		
		UpdatePageLable();
		UpdateKillInfoView();
	}
	
	public void ClickNextPage()
	{
		// Stops at the last page; the menu is hidden because the selected row now shows a
		// different entry.
		if (m_nCurPage < m_nMaxPage)
		{
			m_nCurPage++;
			UpdatePageLable();
			UpdateKillInfoView();
			
			m_MenuWindows.SetActive(false);
		}
	}
	
	public void ClickUpPage()
	{
		// Stops at page one, and hides the menu for the same reason as ClickNextPage.
		if (m_nCurPage > 1)
		{
			m_nCurPage--;
			UpdatePageLable();
			UpdateKillInfoView();
			
			m_MenuWindows.SetActive(false);
		}
	}
	
	void UpdatePkProtectMode()
	{
		if (GameManager.PlayerDataPool == null)
			return;
		
		// Each check object is shown when its PK_PROTECT bit is set in PkProtectMode.
		m_GuildProtectCheck.SetActive(!((GameManager.PlayerDataPool.PkProtectMode &(int)PK_PROTECT.IS_PROTECT_GUILD) == 0));
		m_FamilyProtectCheck.SetActive(!((GameManager.PlayerDataPool.PkProtectMode & (int)PK_PROTECT.IS_PROTECT_FAMILY) == 0));
		m_WhiteProtectCheck.SetActive(!((GameManager.PlayerDataPool.PkProtectMode & (int)PK_PROTECT.IS_PROTECT_WHITE) == 0));
		m_RedAndOrangProtectCheck.SetActive(!((GameManager.PlayerDataPool.PkProtectMode & (int)PK_PROTECT.IS_PROTECT_REDANDORANGE) == 0));
		m_SameServerProtectCheck.SetActive(!((GameManager.PlayerDataPool.PkProtectMode & (int)PK_PROTECT.IS_PROTECT_SAMESERVER) == 0));
		
		// The tip depends on the current scene's rule. PKValueDecTime is split with /60 and %60:
		// 150 gives 2 and 30 and picks the two-value string, 120 gives 2 and 0 and picks the
		// one-value string, and 0 or less picks a string with no numbers. Each case has a
		// big-world variant and another variant.
		Tab_SceneClass sceneInfo = TableManager.GetSceneClassByID((int)GameManager.RunningScene, 0);
		if (sceneInfo != null)
		{
			Tab_SceneRule sceneRuleInfo = TableManager.GetSceneRuleByID(sceneInfo.SceneRuleID, 0);
			if (sceneRuleInfo != null)
			{
				if (sceneRuleInfo.PKValueDecTime > 0)
				{
					int nMinite = sceneRuleInfo.PKValueDecTime / 60;
					int nSecond = sceneRuleInfo.PKValueDecTime % 60;
					if (nSecond > 0)
					{
						if (GameManager.IsInBigWorld)
							m_TipsLable.text = StrDictionary.GetClientDictionaryString("#{7686}", nMinite, nSecond);
						else
							m_TipsLable.text = StrDictionary.GetClientDictionaryString("#{246}", nMinite, nSecond);
					}
					else
					{
						if (GameManager.IsInBigWorld)
							m_TipsLable.text = StrDictionary.GetClientDictionaryString("#{5006}", nMinite);
						else
							m_TipsLable.text = StrDictionary.GetClientDictionaryString("#{242}", nMinite);
					}
				}
				else
				{
					if (GameManager.IsInBigWorld)
						m_TipsLable.text = StrDictionary.GetClientDictionaryString("#{5007}");
					else
						m_TipsLable.text = StrDictionary.GetClientDictionaryString("#{1448}");
				}
			}
		}
	}
	
	public void OnChangeGuildProtect()
	{
		// Turning protection on is refused during combat. Turning it off first opens an OK/Cancel
		// box with CancelGuildProtect as the callback. Otherwise the flag toggles at once. The
		// family, white and same-server handlers follow the same pattern.
		if (!m_GuildProtectCheck.activeSelf &&
			ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInCombat)
		{
			Utils.CentreNotice( "#{1939}" );
			return;
		}
		else if (m_GuildProtectCheck.activeSelf)
		{
			MessageBoxController.OpenOKCancelBox(3273, -1, CancelGuildProtect);
		}
		else
		{
			OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_GUILD);
		}
	}
	
	/// <summary>
	/// Callback passed to a confirmation box; like the other Cancel methods, it only calls
	/// OnPkProtectChange, which flips the flag.
	/// </summary>
	void CancelGuildProtect()
	{
		OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_GUILD);
	}
	
	void CancelFamliyProtect()
	{
		OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_FAMILY);
	}
	
	void CancelWhiteProtect()
	{
		OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_WHITE);
	}
	
	void CancelSameServerProtect()
	{
		OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_SAMESERVER);
	}
	
	public void OnChangeFamilyProtect()
	{
		if (!m_FamilyProtectCheck.activeSelf &&
			ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInCombat)
		{
			Utils.CentreNotice( "#{1939}" );
			return;
		}
		else if (m_FamilyProtectCheck.activeSelf)
		{
			MessageBoxController.OpenOKCancelBox(3274, -1, CancelFamliyProtect);
		}
		else
		{
			OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_FAMILY);
		}
	}
	
	public void OnChangeWhiteProtect()
	{
		if (!m_WhiteProtectCheck.activeSelf &&
			ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInCombat)
		{
			Utils.CentreNotice( "#{1939}" );
			return;
		}
		else if (m_WhiteProtectCheck.activeSelf)
		{
			MessageBoxController.OpenOKCancelBox(3275, -1, CancelWhiteProtect);
		}
		else
		{
			OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_WHITE);
		}
	}
	
	public void OnChangeRedAndOrangeProtect()
	{
		// Unlike the other toggles, red-and-orange protection has no confirmation box: after the
		// combat check, it flips at once in either direction.
		if (!m_RedAndOrangProtectCheck.activeSelf &&
			ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInCombat)
		{
			Utils.CentreNotice( "#{1939}" );
			return;
		}
		OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_REDANDORANGE);
	}

	public void OnChangeSameServerProtect()
	{
		if (!m_SameServerProtectCheck.activeSelf &&
			ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInCombat)
		{
			Utils.CentreNotice( "#{1939}" );
			return;
		}
		else if (m_SameServerProtectCheck.activeSelf)
		{
			MessageBoxController.OpenOKCancelBox(7687, -1, CancelSameServerProtect);
		}
		else
		{
			OnPkProtectChange((int)PK_PROTECT.IS_PROTECT_SAMESERVER);
		}
	}
	
	void OnPkProtectChange(int nChangeType)
	{
		// With no data pool, no check object flips and no packet is sent.
		if (GameManager.PlayerDataPool == null)
			return;
		
		// The check objects' active states are the state being sent, so they must already match
		// the protection bits; UpdatePkProtectMode sets them on enable.
		bool bCheckGuild = m_GuildProtectCheck.activeSelf;
		bool bCheckFamily = m_FamilyProtectCheck.activeSelf;
		bool bCheckWhite = m_WhiteProtectCheck.activeSelf;
		bool bCheckRedAndOrange = m_RedAndOrangProtectCheck.activeSelf;
		bool bCheckSameServer = m_SameServerProtectCheck.activeSelf;
		// Only the flag matching nChangeType flips, and its check object updates right away; an
		// unmatched value sends the current state unchanged.
		if (nChangeType == (int)PK_PROTECT.IS_PROTECT_GUILD)
		{
			bCheckGuild = !bCheckGuild;
			m_GuildProtectCheck.SetActive(bCheckGuild);
		}
		else if (nChangeType == (int)PK_PROTECT.IS_PROTECT_FAMILY)
		{
			bCheckFamily = !bCheckFamily;
			m_FamilyProtectCheck.SetActive(bCheckFamily);
		}
		else if (nChangeType == (int)PK_PROTECT.IS_PROTECT_WHITE)
		{
			bCheckWhite = !bCheckWhite;
			m_WhiteProtectCheck.SetActive(bCheckWhite);
		}
		else if (nChangeType == (int)PK_PROTECT.IS_PROTECT_REDANDORANGE)
		{
			bCheckRedAndOrange = !bCheckRedAndOrange;
			m_RedAndOrangProtectCheck.SetActive(bCheckRedAndOrange);
		}
		else if (nChangeType == (int)PK_PROTECT.IS_PROTECT_SAMESERVER)
		{
			bCheckSameServer = !bCheckSameServer;
			m_SameServerProtectCheck.SetActive(bCheckSameServer);
		}
		
		// All five flags go out together, so the packet carries the whole protection set rather
		// than just the change.
		CG_ASK_CHANGEPKMODE_PAK pakage = new CG_ASK_CHANGEPKMODE_PAK();
		pakage.data.isProtectGuild = bCheckGuild;
		pakage.data.isProtectFamily = bCheckFamily;
		pakage.data.isProtectWhite = bCheckWhite;
		pakage.data.isProtectRedAndOrang = bCheckRedAndOrange;
		pakage.data.isProtectSameServer = bCheckSameServer;
		pakage.SendPacket();
	}

	public void OnPressHelpForGuildProtect()
	{
		m_HelpForGuildProtect.SetActive(true);
	}
	
	public void OnReleseHelpForGuildProtect()
	{
		m_HelpForGuildProtect.SetActive(false);
	}
	
	public void OnPressHelpForFamliyProtect()
	{
		m_HelpForFamliyProtect.SetActive(true);
	}
	
	public void OnReleseHelpForFamliyProtect()
	{
		m_HelpForFamliyProtect.SetActive(false);
	}
	
	public void OnPressHelpForWhiteProtect()
	{
		m_HelpForWhiteProtect.SetActive(true);
	}
	
	public void OnReleseHelpForWhiteProtect()
	{
		m_HelpForWhiteProtect.SetActive(false);
	}
	
	public void OnPressHelpForRedAndOraProtect()
	{
		m_HelpForRedAndOraProtect.SetActive(true);
	}
	
	public void OnReleseHelpForRedAndOraProtect()
	{
		m_HelpForRedAndOraProtect.SetActive(false);
	}
	
	public void OnPressHelpSameServerProtect()
	{
		m_HelpForSameServerProtect.SetActive(true);
	}
	
	public void OnReleseHelpSameServerProtect()
	{
		m_HelpForSameServerProtect.SetActive(false);
	}
	
	/// <summary>
	/// 野外PK值帮助
	/// </summary>
	public void OnPressHelpForPkValue()
	{
		// Shows the field PK value text through HelpTipsController rather than through a panel
		// object.
		HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{2412}"));
	}
	
	public void OnReleseHelpForPkValue()
	{
		m_HelpForPkValue_Org.SetActive(false);
	}
	
	/// <summary>
	/// 大世界PK值帮助
	/// </summary>
	public void OnPressHelpForPkValue_BW()
	{
		HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{5005}"));
	}
	
	public void OnReleseHelpForPkValue_BW()
	{
		m_HelpForPkValue_Bw.SetActive(false);
	}

	public void Close()
	{
		UIManager.CloseUI(UIInfo.PkSetRoot);
	}

	public void ClickWildSceneDuelInfo()
	{
		// Sends the request and opens the panel at once with the cached list; UpdateWildSceneInfo
		// rebuilds the list from the reply packet.
		CG_ASK_WILDSCENEDUELINFO_PAK askWildSceneDuelInfo = new CG_ASK_WILDSCENEDUELINFO_PAK();
		askWildSceneDuelInfo.SendPacket();
		
		m_DuelInfoNoInfoGameObj.SetActive(false);
		
		m_DuelInfoRoot.SetActive(true);
		
		m_listWrapController.InitList(m_WildSceneDuelInfoList.Count, OnUpdatePerfusionItem, true);
		// Dragging is allowed only with more than 5 entries, the same threshold
		// UpdateWildSceneInfo uses.
		if( m_WildSceneDuelInfoList.Count > 5 )
			m_ScrollView.disableDragIfFits = false;
		else
			m_ScrollView.disableDragIfFits = true;
	}

	public void ClickCloseWildSceneDuelInfo()
	{
		m_DuelInfoRoot.SetActive(false);
	}
	
	public void UpdateWildSceneInfo(ProtobufPacket.GC_RET_WILDSCENEDUELINFO retPak)
	{
		m_WildSceneDuelInfoList.Clear();
		
		// The loop stops at the shortest of the five parallel lists, so trailing entries that lack
		// any field are dropped.
		for (int count = 0; count < retPak.DuelGuid.Count 
			&& count < retPak.DuelLev.Count 
			&& count < retPak.DuelName.Count 
			&& count < retPak.DuelTime.Count 
			&& count < retPak.DuelProId.Count; ++count)
		{
			WildSceneDuelInfo wildSceneDuelInfo = new WildSceneDuelInfo();
			wildSceneDuelInfo.DuelGuid = retPak.DuelGuid[count];
			wildSceneDuelInfo.DuelLev = retPak.DuelLev[count];
			wildSceneDuelInfo.DuelName = retPak.DuelName[count];
			wildSceneDuelInfo.DuelTime = retPak.DuelTime[count];
			wildSceneDuelInfo.DuelProId = retPak.DuelProId[count];
			
			m_WildSceneDuelInfoList.Add(wildSceneDuelInfo);
		}
		
		// Sorts with WildSceneDuelInfo's default comparison, so the display order is whatever that
		// type defines.
		m_WildSceneDuelInfoList.Sort();
		
		// OnUpdatePerfusionItem is handed over as the callback that fills an item object from its
		// data index.
		m_listWrapController.InitList(m_WildSceneDuelInfoList.Count, OnUpdatePerfusionItem, true);
		
		if (m_WildSceneDuelInfoList.Count > 0)
			m_DuelInfoNoInfoGameObj.SetActive(false);
		else
			m_DuelInfoNoInfoGameObj.SetActive(true);
		
		if( m_WildSceneDuelInfoList.Count > 5 )
			m_ScrollView.disableDragIfFits = false;
		else
			m_ScrollView.disableDragIfFits = true;
	}
	
	void OnUpdatePerfusionItem(GameObject item, int index)
	{
		// Ignores indexes outside the cache and objects without PkWildSceneDuelItemLogic; DuelTime
		// is stored in the cache but not passed to the row.
		if (index < 0 || index >= m_WildSceneDuelInfoList.Count)
			return;
			
        PkWildSceneDuelItemLogic nextItemLogic = item.GetComponent<PkWildSceneDuelItemLogic>();
		
		if (nextItemLogic == null)
			return;

		nextItemLogic.InitDuelItemInfo(m_WildSceneDuelInfoList[index].DuelGuid, 
										m_WildSceneDuelInfoList[index].DuelProId,
										m_WildSceneDuelInfoList[index].DuelLev, 
										m_WildSceneDuelInfoList[index].DuelName);
	}
	
	public void ClickShowKillPlayerInfo()
	{
		// Requires a selected row holding a real GUID rather than the ulong.MaxValue left by
		// CleanInfo; the GUID is read from the row at click time.
		if( m_curSelectKillItemLogic != null && m_curSelectKillItemLogic.GUID != ulong.MaxValue )
		{
			CG_ASKOTHEROLE_VIEWINFO_PAK askInfo = new CG_ASKOTHEROLE_VIEWINFO_PAK();
			askInfo.data.roleguid = m_curSelectKillItemLogic.GUID;
			askInfo.SendPacket();
			
			m_MenuWindows.SetActive(false);
		}
	}
	
	public void ClickTrackKillPlayer()
	{
		// Same guard as ClickShowKillPlayerInfo; the menu closes only when a packet is sent.
		if( m_curSelectKillItemLogic != null && m_curSelectKillItemLogic.GUID != ulong.MaxValue )
		{
			CG_ASKTRACKPLAYER_PAK askInfo = new CG_ASKTRACKPLAYER_PAK();
			askInfo.data.targetguid = m_curSelectKillItemLogic.GUID;
			askInfo.SendPacket();
			
			m_MenuWindows.SetActive(false);
		}
	}
	
	public void ClickCancelTrackMenu()
	{
		m_MenuWindows.SetActive(false);
	}
}
