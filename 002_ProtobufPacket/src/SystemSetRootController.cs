/*
 * Controls the system settings window. Start shows or hides optional buttons based on the platform
 * channel and game config flags, hooks the tab controller and opens the quality tab first. Account
 * and role changes ask for confirmation, then send a quit packet with a quit type, or return to
 * the original world when in the big world. Other buttons open the notice, lock screen, QR code,
 * secondary-password and gamepad panels. OnEnable refreshes the secondary-password red dot and the
 * gamepad button each time the window shows.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;

public class SystemSetRootController : MonoBehaviour
{
    public TabController m_tabcontroller;
    public GameObject m_buttonGrid;

    public UIGrid m_SysSetGrid;

    public GameObject m_CustomService;

    public GameObject m_objBtnAppScore;
    public GameObject m_objAppMsgPush;
    public GameObject m_SecPasswordBtn;
    public GameObject m_SecPasswordRed;
    public GameObject m_GamePadBtn;

    public GameObject m_objQRBtn;

	void Start()
	{
        // The app-score and secondary-password buttons and the grid relayout are set only when the
        // customer-service object is assigned.
        if (m_CustomService)
        {
            string channel = PlatformHelper.GetChannelName();
            if (channel == "Test" || channel == "laohu" || channel == "AppStore" || channel == "AppFC")
                m_CustomService.SetActive(true);
            else
                m_CustomService.SetActive(true);

            // The app-score button shows only on the AppStore channel, the same check
            // OnClickAppScore uses.
            m_objBtnAppScore.SetActive(channel == "AppStore");
            m_SecPasswordBtn.SetActive(GlobeVar._GameConfig.m_IsOpenSecPassword);


            if (m_SysSetGrid)
            {
                // Asks the grid to lay out again after buttons were shown or hidden.
                m_SysSetGrid.repositionNow = true;
            }
        }

        if (GlobeVar._GameConfig.m_bOpenPushNotification)
        {
            m_objAppMsgPush.SetActive(true);
        }
        else { m_objAppMsgPush.SetActive(false); }

        m_objQRBtn.SetActive(LoginData.m_bOpenQRFunc);

		// The handler is attached before ChangeTab, so the first switch to the quality tab can
		// already reach OnTabChange.
		m_tabcontroller.delTabChanged = OnTabChange;
		m_tabcontroller.ChangeTab("tabQualitySet");
	}

    void OnEnable()
    {
        UpdateSecPasswordRed();
        m_GamePadBtn.SetActive(GlobeVar._GameConfig.OpenXiaoJiGamePad);
    }

	public void OnTabChange(TabButton curButton)
	{
		// Tabs are matched by GameObject name. The quality and music tabs show the shared button
		// grid, the auto-fight and push tabs hide it, and any other name only logs an error.
		if (curButton.name == "tabQualitySet")
		{
			m_buttonGrid.SetActive(true);
		}
		else if (curButton.name == "tabAutoFight")
		{
			m_buttonGrid.SetActive(false);
		}
        else if (curButton.name == "tabMusic")
        {
            m_buttonGrid.SetActive(true);
        }
        else if (curButton.name == "tabPush")
        {
            m_buttonGrid.SetActive(false);
        }
		else 
		{
			LogModule.ErrorLog("not define cur tab:"+curButton.name);
		}
	}

    public void OnChangeAccount()
    {
        // In the big world, both account and role changes use the same confirmation id and only
        // return to the original world; elsewhere each has its own box that leads to a quit
        // packet.
        if (GameManager.IsInBigWorld)
        {
            MessageBoxController.OpenOKCancelBox(7241, -1, OnBWAccountOK, null);
        }
		else
		{
			MessageBoxController.OpenOKCancelBox(2176, -1, OnAccountOK, null);
		}
    }

    public void OnAccountOK()
    {
        CG_QUIT_GAME_PAK cmd = new CG_QUIT_GAME_PAK();
        // Quit type 1 means an account change and 2 a role change; pushed info is cleared in both
        // cases.
        cmd.data.quittype = 1;
        cmd.SendPacket();
        UIManager.CloseUI(UIInfo.SystemSet);
        TagPushInfosContainer.CleanPushInfos();
    }

    public void OnBWAccountOK()
    {
        GameManager.ChangeBackOriginWorld();
        // HideMenuBar is reset only when a UIManager instance exists; the window closes either
        // way.
        if (UIManager.Instance() != null)
            UIManager.Instance().HideMenuBar = false;
        UIManager.CloseUI(UIInfo.SystemSet);
    }

    public void OnChangeRole()
    {
        if (GameManager.IsInBigWorld)
        {
            MessageBoxController.OpenOKCancelBox(7241, -1, OnBWRoleOK, null);
        }
        else
        {
            MessageBoxController.OpenOKCancelBox(2177, -1, OnRoleOK, null);
        }
    }

    public void OnRoleOK()
    {
        CG_QUIT_GAME_PAK cmd = new CG_QUIT_GAME_PAK();
        cmd.data.quittype = 2;
        cmd.SendPacket();
        UIManager.CloseUI(UIInfo.SystemSet);
        TagPushInfosContainer.CleanPushInfos();
    }

    public void OnBWRoleOK()
    {
        GameManager.ChangeBackOriginWorld();
        if (UIManager.Instance() != null)
            UIManager.Instance().HideMenuBar = false;
        UIManager.CloseUI(UIInfo.SystemSet);
    }

    public void OnShowNotic()
    {
        NoticWindow.OpenUI(false);
    }

    public void OnBlind()
    {
        MessageBoxController.OpenOKCancelBox(2210, -1, OnBlindOK, null);
    }

    public void OnBlindOK()
    {
        // Stops the player's movement and automatic pathing before sending the change-city packet
        // with type 2.
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StopMove();
        }
        GameManager.AutoSearch.Stop();
        CG_CHANGE_MAJORCITY_PAK cmd = new CG_CHANGE_MAJORCITY_PAK();
        cmd.data.type = 2;
        cmd.SendPacket();
        UIManager.CloseUI(UIInfo.SystemSet);
    }

    public void OnCustomService()
    {
        string channel = PlatformHelper.GetChannelName();
        // Both branches open the same help page. Channels outside this list open it only when the
        // build is an overseas type, and otherwise the click does nothing.
        if (channel == "Test" || channel == "laohu" || channel == "AppStore" || channel == "AppFC")
        { 
            Application.OpenURL("https://help.example/");
        }
        else if (GlobeVar.IsOverseasType())
        {
            
            Application.OpenURL("https://help.example/");
        }
        
    }

    public void OnCloseClick()
    {
        // Clears the quality panel's static start flag so its picture-effect handler is not left
        // blocked after the window closes.
        QualitySettingLogic.m_StartFlag = false;
        UIManager.CloseUI(UIInfo.SystemSet);
    }

    public void OnRecordClick()
    {
        Utils.CentreNotice("#{5868}", false);
    }

    public void OnClickLockScreen()
    {
        // Closes the settings window and menu bar before showing the lock screen, whose OnEnable
        // enters power-save mode.
        UIManager.CloseUI(UIInfo.SystemSet);
        UIManager.CloseUI(UIInfo.MenuBar);
        UIManager.ShowUI(UIInfo.LockScreenRoot);
    }

    public void OnHideUIClick()
    {
        HideUIReturnController.Show(true);
    }

    public void OnClickAppScore()
    {
        if (PlatformHelper.GetChannelName() == "AppStore")
        {
            StartCoroutine(UpdateHelper.ProcessUpdateApp());
        }
    }

    public void OnClickQRCode()
    {
        PlatformHelper.SeeQRCode();
    }

    public void OnClickSecpassword()
    {
        // Marks that the secondary-password UI was opened from this window before showing it.
        AutoPlayerData.IsClickOpenUISecPassword = true;
        UIManager.ShowUI(UIInfo.SecPassword);
    }

    public void UpdateSecPasswordRed()
    {
        // The red dot shows only when the feature is on, password data exists, today's dot is
        // unread and no secondary password is set yet.
        if (!GlobeVar._GameConfig.m_IsOpenSecPassword)
        {
            m_SecPasswordRed.SetActive(false);
            return;
        }

        if(GameManager.PlayerDataPool.PlayerSecPassWordData == null)
        {
            m_SecPasswordRed.SetActive(false);
            return;
        }

        m_SecPasswordRed.SetActive(!GameManager.PlayerDataPool.PlayerSecPassWordData.IsTodayRedPointReaded && !GameManager.PlayerDataPool.PlayerSecPassWordData.IsSecPasswordSetted);
    }

    public void OnClickXiaoJiGamePadBtn()
    {
        // The config is checked again at click time; when the gamepad is off, a center notice is
        // shown instead.
        if (GlobeVar._GameConfig.OpenXiaoJiGamePad)
            UIManager.ShowUI(UIInfo.XiaoJiGamePad);
        else
            Utils.CentreNotice(3540, false);
    }
}
