/*
 * Drives the SNS share event panel. On enable it clears the first-login flag, shows the open or
 * closed code frame according to PlayerDataPool.OpenSNSCode, resets the four code inputs and fills
 * the award slots from fixed award ids. Code requests and code use send packets with code type 0.
 * The input fields share m_InputIndex and m_bInputing so Update can move focus to the next field
 * once one holds 5 characters. The box click handlers open and close the m_BoxInfo panels by
 * index.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Mission;
using Games.SNS;

/// @brief SNS推广活动的窗口

public class SNSShareWindow : MonoBehaviour
{
	/// <summary>
	/// Non-null only between OnEnable and OnDisable.
	/// </summary>
	private static SNSShareWindow m_Instance = null;
    /// <summary>
    /// Fixed award ids: the no-code slot and the share slot both use 1, and each group array lists
    /// its ids in slot order.
    /// </summary>
    private static int ShareAwardId = 1;
    private static int[] JiBanAwardId = new int[] { 2, 3 };
    private static int[] ZhiYouAwardId = new int[] { 4, 5, 6 };
    private static int[] ChengZhangAwardId = new int[] { 7, 8, 9 };
	
	public static SNSShareWindow Instance()
	{
		return m_Instance;
	}
	
	private void OnEnable()
	{
		m_Instance = this;
		
		GameManager.PlayerDataPool.FirstLogin_SNSShare = false;
		if (FuLiRootController.Instance() != null)
        {
            FuLiRootController.Instance().UpdateSNSShareRed();
        }
		
		// Exactly one of the two frames is active, chosen by the OpenSNSCode flag.
		m_CodeOpenFrame.SetActive(GameManager.PlayerDataPool.OpenSNSCode);
        m_CodeCloseFrame.SetActive(!GameManager.PlayerDataPool.OpenSNSCode);
		
		for (int i = 0; i < m_CodeInput.Length; i++)
		{
			m_CodeInput[i].value = String.Empty;
			m_CodeInput[i].defaultText = "xxxxx";
		}
		
		// Each select callback records its field index for Update; these lines assume at least
		// four inputs.
		m_CodeInput[0].delOnSelect = OnCodeInput1Select;
		m_CodeInput[1].delOnSelect = OnCodeInput2Select;
		m_CodeInput[2].delOnSelect = OnCodeInput3Select;
		m_CodeInput[3].delOnSelect = OnCodeInput4Select;

        m_CodeUserLabel.text = StrDictionary.GetClientDictionaryString("#{4458}", GameManager.PlayerDataPool.SNSCodeUser_Share.Count);
		m_CodeUserWindow.SetActive(false);

        InitAward();
	}
	
	private void Update()
	{
		if (m_InputIndex < 0 || m_InputIndex >= m_CodeInput.Length)
		{
			return;
		}
		
		// While the user is typing, a field that reaches 5 characters selects the next one, and
		// the last field (index 3) stays put.
		if (m_bInputing && m_CodeInput[m_InputIndex].value.Length == 5 && 0 <= (m_InputIndex+1) && (m_InputIndex+1) < m_CodeInput.Length)
		{
			m_CodeInput[m_InputIndex+1].isSelected = true;
		}
	}
	
	private void OnDisable()
	{
		m_Instance = null;
	}

    /// <summary>
    /// Single slots are filled only when assigned, and group arrays only when their length equals
    /// the id list. Example: m_ZhiYouAwardItem needs exactly 3 items to get ids 4, 5 and 6;
    /// otherwise none of them is set.
    /// </summary>
    private void InitAward()
    {
        if (m_NoCodeAwardItem != null)
        {
            m_NoCodeAwardItem.Init(ShareAwardId);
        }

        if (m_ShareAwardItem != null)
        {
            m_ShareAwardItem.Init(ShareAwardId);
        }

        if (m_JiBanAwardItem.Length == JiBanAwardId.Length)
        {
            for (int i = 0; i < m_JiBanAwardItem.Length; i++)
            {
                m_JiBanAwardItem[i].Init(JiBanAwardId[i]);
            }
        }

        if (m_ZhiYouAwardItem.Length == ZhiYouAwardId.Length)
        {
            for (int i = 0; i < m_ZhiYouAwardItem.Length; i++)
            {
                m_ZhiYouAwardItem[i].Init(ZhiYouAwardId[i]);
            }
        }

        if (m_ChengZhangAwardItem.Length == ChengZhangAwardId.Length)
        {
            for (int i = 0; i < m_ChengZhangAwardItem.Length; i++)
            {
                m_ChengZhangAwardItem[i].Init(ChengZhangAwardId[i]);
            }
        }
    }

    /// <summary>
    /// Updates the user count label, and redraws the list only if it is open.
    /// </summary>
    public void HandleAddUser()
    {
        m_CodeUserLabel.text = StrDictionary.GetClientDictionaryString("#{4458}", GameManager.PlayerDataPool.SNSCodeUser_Share.Count);
        if (m_CodeUserWindow.activeSelf)
        {
            OnUserBtnClick();
        }
    }

    public void OnUserBtnClick()
    {
        m_CodeUserWindow.SetActive(true);
        UpdateCodeUser();
    }

    /// <summary>
    /// Rows past the recorded user count are hidden.
    /// </summary>
    public void UpdateCodeUser()
    {
        for (int i = 0; i < m_CodeUserItem.Length; i++)
        {
            if (i < GameManager.PlayerDataPool.SNSCodeUser_Share.Count)
            {
                SNSCodeUser codeUser = GameManager.PlayerDataPool.SNSCodeUser_Share[i];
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

    public void OnShareBtnClick()
    {
        CG_SNSCODE_REQ_PAK msg = new CG_SNSCODE_REQ_PAK();
        // Code type 0 is used here, where the fashion window uses 1.
        msg.data.CodeType = 0;
        msg.SendPacket();
    }

    public void OnUseBtnClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // At or above GlobeVar.SNSCODE_REQLEVEL_SHARE, the entry window stays closed and notice
        // 4499 is shown.
        if (ObjManager.MainPlayer.Level >= GlobeVar.SNSCODE_REQLEVEL_SHARE)
        {
            Utils.CentreNotice(4499);
            return;
        }
        m_CodePutWindow.SetActive(true);
    }

    /// <summary>
    /// Selection records the field index and clears the typing flag until the field is edited.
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
    /// Typing enables the auto-advance in Update.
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
    /// Fields are joined in order; any empty field shows notice 4498 and nothing is sent.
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
        msg.data.CodeType = 0;
        msg.SendPacket();
    }

    /// <summary>
    /// Only hides the window; the fields are cleared by OnUseCloseClick or the next OnEnable.
    /// </summary>
    public void HandleSNSCodeUse()
    {
        m_CodePutWindow.SetActive(false);
    }

    /// <summary>
    /// Box handlers 1 to 4 open and close m_BoxInfo[0] to m_BoxInfo[3], so that array needs at
    /// least four entries.
    /// </summary>
    public void OnBox1Click()
    {
        m_BoxInfo[0].SetActive(true);
    }

    public void OnBox2Click()
    {
        m_BoxInfo[1].SetActive(true);
    }

    public void OnBox3Click()
    {
        m_BoxInfo[2].SetActive(true);
    }

    public void OnBox4Click()
    {
        m_BoxInfo[3].SetActive(true);
    }

    public void OnBox1CloseClick()
    {
        m_BoxInfo[0].SetActive(false);
    }

    public void OnBox2CloseClick()
    {
        m_BoxInfo[1].SetActive(false);
    }

    public void OnBox3CloseClick()
    {
        m_BoxInfo[2].SetActive(false);
    }

    public void OnBox4CloseClick()
    {
        m_BoxInfo[3].SetActive(false);
    }

    public void OnBoxClick_NoCode()
    {
        m_BoxInfo_NoCode.SetActive(true);
    }

    public void OnBoxCloseClick_NoCode()
    {
        m_BoxInfo_NoCode.SetActive(false);
    }
	
	private const int InputCount = 4;
	public GameObject m_CodeOpenFrame;
	public GameObject m_CodeCloseFrame;
	public UILabel m_CodeUserLabel;
	public GameObject m_CodeUserWindow;
    public SNSCodeUserItem[] m_CodeUserItem;
	
	public GameObject m_CodePutWindow;
	public UIInput[] m_CodeInput = new UIInput[InputCount];
	
	public GameObject[] m_BoxInfo;
	public GameObject m_BoxInfo_NoCode;

    public SNSAwardItem m_NoCodeAwardItem;
    public SNSAwardItem m_ShareAwardItem;
    public SNSAwardItem[] m_JiBanAwardItem;
    public SNSAwardItem[] m_ZhiYouAwardItem;
    public SNSAwardItem[] m_ChengZhangAwardItem;
	
	private bool m_bInputing;
	private int m_InputIndex = -1;
}
