/*
 * Drives the SNS fashion event panel. On enable it clears the first-login flag, then fills the
 * award slots, purchase buttons, mission buttons, code inputs and event date range, and subscribes
 * to backpack changes so the item counts stay current. A buy click checks the table rows and
 * stores the award id in m_BuyFashionAwardId, which BuyFashionOK sends once the player confirms.
 * Mission accept and commit clicks send packets for mission ids 2046, 2047 and 2048, and
 * UpdateMissionBtn redraws those buttons from mission state. The four code inputs share
 * m_InputIndex and m_bInputing so that Update can move focus forward, and OnCodeSubmit joins them
 * into one code for the server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Mission;
using Games.SNS;

/// @brief SNS时装活动的窗口

public class SNSFashionWindow : MonoBehaviour
{
	/// <summary>
	/// Set in OnEnable and cleared in OnDisable, so Instance() returns this window only while it is
	/// enabled and null otherwise.
	/// </summary>
	private static SNSFashionWindow m_Instance = null;
	public static SNSFashionWindow Instance()
	{
		return m_Instance;
	}
	
	private void OnEnable()
	{
		m_Instance = this;
		
		// The flag is cleared before FuLiRootController refreshes the SNS fashion red marker, so
		// that refresh reads the cleared value.
		GameManager.PlayerDataPool.FirstLogin_SNSFashion = false;
		if (FuLiRootController.Instance() != null)
		{
			FuLiRootController.Instance().UpdateSNSFashionRed();
		}
		
		m_CodeUserWindow.SetActive(false);
		
		UpdateFashionBuyPic();
        UpdateFashionBuyBtn();
		
		// These subscriptions are paired with the removals in OnDisable. Without the removals,
		// each re-enable would add another copy of each handler, and a disabled window would keep
		// updating its labels.
		PlayerData.delegateBackPackItemChanged += UpdateMissionAward;
		PlayerData.delegateBackPackItemChanged += UpdateFashionBuyLabel;
		
		// Called directly once so the labels are correct before any backpack change arrives.
		UpdateMissionAward();
		UpdateFashionBuyLabel();
		
		// Each open starts with empty code fields that show the placeholder.
		for (int i = 0; i < m_CodeInput.Length; i++)
		{
			m_CodeInput[i].value = String.Empty;
			m_CodeInput[i].defaultText = "xxxxx";
		}
		
		// Each field's select callback records that field's own index, which the auto-advance in
		// Update relies on. These assignments assume at least four inputs.
		m_CodeInput[0].delOnSelect = OnCodeInput1Select;
		m_CodeInput[1].delOnSelect = OnCodeInput2Select;
		m_CodeInput[2].delOnSelect = OnCodeInput3Select;
		m_CodeInput[3].delOnSelect = OnCodeInput4Select;

        m_CodeUserLabel.text = StrDictionary.GetClientDictionaryString("#{4458}", GameManager.PlayerDataPool.SNSCodeUser_Fashion.Count);
		m_CodeUserWindow.SetActive(false);

        UpdateMissionBtn();

        InitAward();

        // The date range is shown only when both config times are positive. The values go through
        // Utils.GetNumeralDateTime and only the year, month and day reach the label; otherwise the
        // label is emptied.
        if (GlobeVar._GameConfig.m_nSNSFashionStartTime > 0 && GlobeVar._GameConfig.m_nSNSFashionEndTime > 0)
        {
            DateTime dtStart = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nSNSFashionStartTime);
            DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nSNSFashionEndTime);
            m_TimeLabel.text = StrDictionary.GetClientDictionaryString("#{6339}", dtStart.Year, dtStart.Month, dtStart.Day, dtEnd.Year, dtEnd.Month, dtEnd.Day);
        }
        else
        {
            m_TimeLabel.text = String.Empty;
        }
	}
	
	private void Update()
	{
		// Nothing happens until a code field has been selected, because m_InputIndex starts at -1.
		if (m_InputIndex < 0 || m_InputIndex >= m_CodeInput.Length)
		{
			return;
		}
		
		// While the user is typing and the current field holds 5 characters, focus moves to the
		// next field. When that field's select callback runs, it moves m_InputIndex forward and
		// clears m_bInputing, so focus is not forced again until new typing. Example: field 1
		// reaching "abcde" selects field 2, while the last field (index 3) never advances because
		// index 4 is out of range.
		if (m_bInputing && m_CodeInput[m_InputIndex].value.Length == 5 && 0 <= (m_InputIndex+1) && (m_InputIndex+1) < m_CodeInput.Length)
		{
			m_CodeInput[m_InputIndex+1].isSelected = true;
		}
	}
	
	private void OnDisable()
	{
		m_Instance = null;
		
		PlayerData.delegateBackPackItemChanged -= UpdateMissionAward;
		PlayerData.delegateBackPackItemChanged -= UpdateFashionBuyLabel;
	}
	
	/// <summary>
	/// Award slots are filled from GlobeVar.SNSFashion_BuyItemAwardId only when the slot count and
	/// id count match exactly; otherwise every slot keeps its scene state. An id of -1 hides its
	/// slot.
	/// </summary>
	private void InitAward()
	{
		if (m_FashionAwardItem.Length == GlobeVar.SNSFashion_BuyItemAwardId.Length)
		{
			for (int i = 0; i < m_FashionAwardItem.Length; i++)
			{
                if (GlobeVar.SNSFashion_BuyItemAwardId[i] == -1)
                {
                    m_FashionAwardItem[i].gameObject.SetActive(false);
                    continue;
                }

                m_FashionAwardItem[i].gameObject.SetActive(true);
                m_FashionAwardItem[i].Init(GlobeVar.SNSFashion_BuyItemAwardId[i]);
			}
		}
	}
	
    /// <summary>
    /// Accept and commit handlers come in pairs for each mission id (2046, 2047, 2048). These match
    /// button indexes 0, 1 and 2 in UpdateMissionBtn.
    /// </summary>
    public void OnMisAcceptClick_TalkNpc()
    {
        CG_SNSFASHION_MISACCEPT_PAK msg = new CG_SNSFASHION_MISACCEPT_PAK();
        msg.data.MissionId = 2046;
        msg.SendPacket();
    }
	
    public void OnMisCommitClick_TalkNpc()
    {
        CG_SNSFASHION_MISCOMMIT_PAK msg = new CG_SNSFASHION_MISCOMMIT_PAK();
        msg.data.MissionId = 2046;
        msg.SendPacket();        
    }
	
    public void OnMisAcceptClick_CopyScene()
    {
        CG_SNSFASHION_MISACCEPT_PAK msg = new CG_SNSFASHION_MISACCEPT_PAK();
        msg.data.MissionId = 2047;
        msg.SendPacket();
    }
	
    public void OnMisCommitClick_CopyScene()
    {
        CG_SNSFASHION_MISCOMMIT_PAK msg = new CG_SNSFASHION_MISCOMMIT_PAK();
        msg.data.MissionId = 2047;
        msg.SendPacket();        
    }

    public void OnMisAcceptClick_KillMonster()
    {
        CG_SNSFASHION_MISACCEPT_PAK msg = new CG_SNSFASHION_MISACCEPT_PAK();
        msg.data.MissionId = 2048;
        msg.SendPacket();
    }

    public void OnMisCommitClick_KillMonster()
    {
        CG_SNSFASHION_MISCOMMIT_PAK msg = new CG_SNSFASHION_MISCOMMIT_PAK();
        msg.data.MissionId = 2048;
        msg.SendPacket();
    }
	
	public void OnUserBtnClick()
	{
		m_CodeUserWindow.SetActive(true);
		UpdateCodeUser();
	}
	
	/// <summary>
	/// Rows beyond the number of recorded code users are hidden, and users beyond the number of
	/// rows are not shown. Example: 2 users and 5 rows fill rows 0 and 1 and hide rows 2 to 4.
	/// </summary>
	public void UpdateCodeUser()
	{
		for (int i = 0; i < m_CodeUserItem.Length; i++)
		{
			if (i < GameManager.PlayerDataPool.SNSCodeUser_Fashion.Count)
			{
				SNSCodeUser codeUser = GameManager.PlayerDataPool.SNSCodeUser_Fashion[i];
				m_CodeUserItem[i].Init(codeUser.m_PlayerName, codeUser.m_PlayerLevel, codeUser.m_HeadPic, codeUser.m_PlayerPro, codeUser.m_PlayerSex);
			}
			else
			{
				m_CodeUserItem[i].Hide();
			}
		}
	}
	
	public void OnUserCloseClick()
	{
		m_CodeUserWindow.SetActive(false);
	}
	
	/// <summary>
	/// Refreshes the user count label, and redraws the list by re-running OnUserBtnClick only when
	/// the list is open.
	/// </summary>
	public void HandleAddUser()
	{
        m_CodeUserLabel.text = StrDictionary.GetClientDictionaryString("#{4458}", GameManager.PlayerDataPool.SNSCodeUser_Fashion.Count);
		if (m_CodeUserWindow.activeSelf)
		{
			OnUserBtnClick();
		}
	}
	
	/// <summary>
	/// CD_SNSFASHION_BUYAWARD holds the award id already bought. The matching slot shows its bought
	/// picture and hides its button, and every other slot does the opposite. The loop stops at the
	/// shortest of the three arrays; example: if the id at index 1 equals the stored value, only
	/// index 1 shows its picture.
	/// </summary>
	public void UpdateFashionBuyPic()
	{
		int buyedAwardId = PlayerCommonData.GetCommonData(COMMONDATA.CD_SNSFASHION_BUYAWARD);
		for (int i = 0; i < m_FashionBuyPic.Length && i < m_FashionBuyBtn.Length && i < GlobeVar.SNSFashion_BuyItemAwardId.Length; i++)
		{
			m_FashionBuyPic[i].SetActive(GlobeVar.SNSFashion_BuyItemAwardId[i] == buyedAwardId);
			m_FashionBuyBtn[i].SetActive(GlobeVar.SNSFashion_BuyItemAwardId[i] != buyedAwardId);
		}
	}

    /// <summary>
    /// SexType 0 enables the male buttons and SexType 1 the female ones. Each label gets #{4471}
    /// when its button is usable and #{5709} otherwise. With no main player, the buttons keep their
    /// current state.
    /// </summary>
    private void UpdateFashionBuyBtn()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        for (int i = 0; i < m_FashionBuyBtn_Male.Count; i++)
        {
            m_FashionBuyBtn_Male[i].isEnabled = ObjManager.MainPlayer.SexType == 0;
        }

        for (int i = 0; i < m_FashionBuyBtnLabel_Male.Count; i++)
        {
            m_FashionBuyBtnLabel_Male[i].text = (ObjManager.MainPlayer.SexType == 0) ? StrDictionary.GetClientDictionaryString("#{4471}") : StrDictionary.GetClientDictionaryString("#{5709}");
        }

        for (int i = 0; i < m_FashionBuyBtn_Female.Count; i++)
        {
            m_FashionBuyBtn_Female[i].isEnabled = ObjManager.MainPlayer.SexType == 1;
        }

        for (int i = 0; i < m_FashionBuyBtnLabel_Female.Count; i++)
        {
            m_FashionBuyBtnLabel_Female[i].text = (ObjManager.MainPlayer.SexType == 1) ? StrDictionary.GetClientDictionaryString("#{4471}") : StrDictionary.GetClientDictionaryString("#{5709}");
        }
    }

    /// <summary>
    /// Checks that the award row and its box item both exist before storing the award id, so the
    /// confirm box opens only for an item with a name. m_BuyFashionAwardId is shared with the other
    /// three buy handlers, so the last click before OK decides what BuyFashionOK sends.
    /// </summary>
    public void OnBuyFashionClick_1()
	{
		Tab_SNSAward awardInfo = TableManager.GetSNSAwardByID(GlobeVar.SNSFashion_BuyItemAwardId[0], 0);
		if (awardInfo == null){return;}
		Tab_CommonItem itemInfo = TableManager.GetCommonItemByID(awardInfo.BoxItemId, 0);
		if (itemInfo == null){return;}
        m_BuyFashionAwardId = GlobeVar.SNSFashion_BuyItemAwardId[0];

        string str = StrDictionary.GetClientDictionaryString("#{5036}", itemInfo.Name);
        MessageBoxController.OpenOKCancelBox(str, String.Empty, BuyFashionOK, null, MessageBoxController.PASSWORD.INVALID);
	}
	
	public void OnBuyFashionClick_2()
	{
		Tab_SNSAward awardInfo = TableManager.GetSNSAwardByID(GlobeVar.SNSFashion_BuyItemAwardId[1], 0);
		if (awardInfo == null){return;}
		Tab_CommonItem itemInfo = TableManager.GetCommonItemByID(awardInfo.BoxItemId, 0);
		if (itemInfo == null){return;}
        m_BuyFashionAwardId = GlobeVar.SNSFashion_BuyItemAwardId[1];

        string str = StrDictionary.GetClientDictionaryString("#{5036}", itemInfo.Name);
        MessageBoxController.OpenOKCancelBox(str, String.Empty, BuyFashionOK, null, MessageBoxController.PASSWORD.INVALID);
	}
	
	public void OnBuyFashionClick_3()
	{
		Tab_SNSAward awardInfo = TableManager.GetSNSAwardByID(GlobeVar.SNSFashion_BuyItemAwardId[2], 0);
		if (awardInfo == null){return;}
		Tab_CommonItem itemInfo = TableManager.GetCommonItemByID(awardInfo.BoxItemId, 0);
		if (itemInfo == null){return;}
        m_BuyFashionAwardId = GlobeVar.SNSFashion_BuyItemAwardId[2];

        string str = StrDictionary.GetClientDictionaryString("#{5036}", itemInfo.Name);
        MessageBoxController.OpenOKCancelBox(str, String.Empty, BuyFashionOK, null, MessageBoxController.PASSWORD.INVALID);
	}
	
	public void OnBuyFashionClick_4()
	{
		Tab_SNSAward awardInfo = TableManager.GetSNSAwardByID(GlobeVar.SNSFashion_BuyItemAwardId[3], 0);
		if (awardInfo == null){return;}
		Tab_CommonItem itemInfo = TableManager.GetCommonItemByID(awardInfo.BoxItemId, 0);
		if (itemInfo == null){return;}
        m_BuyFashionAwardId = GlobeVar.SNSFashion_BuyItemAwardId[3];

        string str = StrDictionary.GetClientDictionaryString("#{5036}", itemInfo.Name);
        MessageBoxController.OpenOKCancelBox(str, String.Empty, BuyFashionOK, null, MessageBoxController.PASSWORD.INVALID);
	}

    /// <summary>
    /// Confirm callback of the buy box. It sends whatever award id the last buy click stored, which
    /// starts at -1.
    /// </summary>
    private void BuyFashionOK()
    {
        CG_SNSFASHION_BUY_PAK msg = new CG_SNSFASHION_BUY_PAK();
        msg.data.AwardId = m_BuyFashionAwardId;
        msg.SendPacket();
    }
	
	public void OnDescBtnClick()
	{
        Utils.HelpTips(4470);
	}

    /// <summary>
    /// Shows the backpack count of item data id 25012. It runs on enable and on each backpack
    /// change.
    /// </summary>
    private void UpdateMissionAward()
    {
        int itemCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(25012);
        m_MissionItemLabel.text = itemCount.ToString();
    }

    private void UpdateFashionBuyLabel()
    {
        int itemCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(25012);
        // Counts above 12 get the first color tag and all others the second, and [-] closes the
        // tag. Example: 13 gives "[12FF00]13[-]", while 12 gives "[FF0000]12[-]".
        string countString = string.Format("{0}{1}[-]", (itemCount > 12 ? "[12FF00]" : "[FF0000]"), itemCount);
        for (int i = 0; i < m_FashionBuyLabel.Length; i++)
        {
            m_FashionBuyLabel[i].text = StrDictionary.GetClientDictionaryString("#{5571}", countString);
        }
    }
	
	/// <summary>
	/// Code type 1 is used here, where the share window sends 0.
	/// </summary>
	public void OnShareBtnClick()
	{
		CG_SNSCODE_REQ_PAK msg = new CG_SNSCODE_REQ_PAK();
		msg.data.CodeType = 1;
		msg.SendPacket();
	}
	
	public void OnUseBtnClick()
	{
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		// Players at or above GlobeVar.SNSCODE_REQLEVEL_SHARE get notice 4499 and cannot open the
		// entry window.
		if (ObjManager.MainPlayer.Level >= GlobeVar.SNSCODE_REQLEVEL_SHARE)
		{
            Utils.CentreNotice(4499);
			return;
		}
		m_CodePutWindow.SetActive(true);
	}
	
	/// <summary>
	/// Selecting a field records its index and clears the typing flag, so Update does not advance
	/// focus until this field is edited.
	/// </summary>
	private void OnCodeInput1Select()
	{
		m_InputIndex = 0;
		m_bInputing = false;
	}
	
	private void OnCodeInput2Select()
	{
		m_InputIndex = 1;
		m_bInputing = false;
	}
	
	private void OnCodeInput3Select()
	{
		m_InputIndex = 2;
		m_bInputing = false;
	}
	
	private void OnCodeInput4Select()
	{
		m_InputIndex = 3;
		m_bInputing = false;		
	}
	
	/// <summary>
	/// Marks that the user is typing, which lets Update move focus once the current field reaches 5
	/// characters.
	/// </summary>
	public void OnCodeInput1Change()
	{
		m_bInputing = true;
	}
	
	public void OnCodeInput2Change()
	{
		m_bInputing = true;
	}
	
	public void OnCodeInput3Change()
	{
		m_bInputing = true;
	}
	
	public void OnCodeInput4Change()
	{
		m_bInputing = true;
	}
	
	/// <summary>
	/// Closing clears every field so the next open starts empty.
	/// </summary>
	public void OnUseCloseClick()
	{
		m_CodePutWindow.SetActive(false);
		for (int i = 0; i < m_CodeInput.Length; i++)
		{
			m_CodeInput[i].value = String.Empty;
			m_CodeInput[i].defaultText = "xxxxx";
		}
	}

    /// <summary>
    /// Joins the fields in order into one code. If any field is empty, notice 4498 is shown and
    /// nothing is sent. Example: "aaaaa", "bbbbb", "ccccc" and "ddddd" become one 20-character
    /// code.
    /// </summary>
    public void OnCodeSubmit()
    {
        String SNSCode = String.Empty;
        for (int i = 0; i < m_CodeInput.Length; i++)
        {
            if (String.IsNullOrEmpty(m_CodeInput[i].value))
            {
                Utils.CentreNotice(4498);
                return;
            }
            SNSCode += m_CodeInput[i].value;
        }

        CG_SNSCODE_USE_PAK msg = new CG_SNSCODE_USE_PAK();
        msg.data.SNSCode = SNSCode;
        msg.data.CodeType = 1;
        msg.SendPacket();
    }

	/// <summary>
	/// Only hides the entry window; the fields keep their text until OnUseCloseClick or the next
	/// OnEnable clears them.
	/// </summary>
	public void HandleSNSCodeUse()
	{
		m_CodePutWindow.SetActive(false);
	}

    /// <summary>
    /// Runs only when there are exactly three accept buttons, commit buttons, accept labels and
    /// completion flags; otherwise the buttons are left unchanged.
    /// </summary>
    public void UpdateMissionBtn()
    {
        if (m_MisAcceptBtn.Length != 3 ||
            m_MisCommitBtn.Length != 3 ||
            m_MisAcceptBtnLabel.Length != 3 ||
            GameManager.PlayerDataPool.SNSFashion_MisComplete.Count != 3)
        {
            return;
        }

        // For each mission, the accept button shows while the mission is not held and the commit
        // button shows while it is held. The commit button is enabled only once the mission is
        // completed.
        m_MisAcceptBtn[0].gameObject.SetActive(!MissionManager.IsHaveMis(2046));
        m_MisCommitBtn[0].gameObject.SetActive(MissionManager.IsHaveMis(2046));
        m_MisCommitBtn[0].isEnabled = MissionManager.GetMisState(2046) == MISSTATE.MISSTATE_COMPLETED;

        m_MisAcceptBtn[1].gameObject.SetActive(!MissionManager.IsHaveMis(2047));
        m_MisCommitBtn[1].gameObject.SetActive(MissionManager.IsHaveMis(2047));
        m_MisCommitBtn[1].isEnabled = MissionManager.GetMisState(2047) == MISSTATE.MISSTATE_COMPLETED;

        m_MisAcceptBtn[2].gameObject.SetActive(!MissionManager.IsHaveMis(2048));
        m_MisCommitBtn[2].gameObject.SetActive(MissionManager.IsHaveMis(2048));
        m_MisCommitBtn[2].isEnabled = MissionManager.GetMisState(2048) == MISSTATE.MISSTATE_COMPLETED;

        // A completion flag disables the accept button and relabels it with #{5609}; otherwise the
        // button stays clickable with #{4469}. This runs after the visibility lines, so it changes
        // only the enabled state and the text.
        for (int i = 0; i < GameManager.PlayerDataPool.SNSFashion_MisComplete.Count && i < m_MisAcceptBtn.Length && i < m_MisAcceptBtnLabel.Length; i++)
        {
            if (GameManager.PlayerDataPool.SNSFashion_MisComplete[i])
            {
                m_MisAcceptBtn[i].isEnabled = false;
                m_MisAcceptBtnLabel[i].text = StrDictionary.GetClientDictionaryString("#{5609}");
            }
            else
            {
                m_MisAcceptBtn[i].isEnabled = true;
                m_MisAcceptBtnLabel[i].text = StrDictionary.GetClientDictionaryString("#{4469}");
            }
        }
    }
	
	private const int InputCount = 4;
	public UILabel m_CodeUserLabel;
	public GameObject m_CodeUserWindow;
	public SNSCodeUserItem[] m_CodeUserItem;
	public GameObject[] m_FashionBuyPic;
	public UILabel[] m_FashionBuyLabel;
	public GameObject[] m_FashionBuyBtn;

    public List<UIButton> m_FashionBuyBtn_Male;
    public List<UILabel> m_FashionBuyBtnLabel_Male;
    public List<UIButton> m_FashionBuyBtn_Female;
    public List<UILabel> m_FashionBuyBtnLabel_Female;
	
    public UIButton[] m_MisAcceptBtn;
    public UIButton[] m_MisCommitBtn;
    public UILabel[] m_MisAcceptBtnLabel;
	public UILabel m_MissionItemLabel;

	public GameObject m_CodePutWindow;
	/// <summary>
	/// OnEnable and the select handlers index entries 0 to 3.
	/// </summary>
	public UIInput[] m_CodeInput = new UIInput[InputCount];
	public SNSAwardItem[] m_FashionAwardItem;
	public UILabel m_TimeLabel;
	/// <summary>
	/// Set by the change handlers and cleared by the select handlers; it gates the auto-advance in
	/// Update.
	/// </summary>
	private bool m_bInputing;
	/// <summary>
	/// Award id chosen by the last buy click, read by BuyFashionOK.
	/// </summary>
	private int m_BuyFashionAwardId = -1;
	private int m_InputIndex = -1;
}
