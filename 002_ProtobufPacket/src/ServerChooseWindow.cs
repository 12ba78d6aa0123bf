/*
 * Runs the login screen's server choice and connection flow. Server groups, recommended servers
 * and existing roles are built into grids from LoginData. Item clicks come back through
 * OnGroupItemClick, OnListItemClick and OnListAutoLoginItemClick and set m_curSelectServer.
 * Entering the game first checks for a forced client update, then connects to the selected server
 * and sends the login. LoginResult then opens role choice or role creation, selects a role
 * automatically, asks for an activation code or shows an error box. The enter button is disabled
 * while connecting and re-enabled by the login result paths and by cancelling the queue.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Module.Log;
using Network;

public class ServerChooseWindow : MonoBehaviour 
{
    /// <summary>
    /// Dictionary string ids. The first is the suffix appended to server indexes in labels; the
    /// other two are the labels of the two fixed group entries.
    /// </summary>
    const int m_zoneDicID = 1429;
    const int m_recomandItemDicID = 1430;
    const int m_userRecordItemDicID = 1431;

    public GameObject resObjLeftItem;
    public GameObject resObjRightitem;
    public GameObject resObjAutoLoginItem;

    public GameObject chooseListWindow;
    public GameObject firstWindow;
    public GameObject accountWindow;
    public GameObject queueWindow;

    public GameObject serverListRoot;
    public GameObject userRecordRoot;
    public GameObject recomandListRoot;

    public UIGrid serverGroupGrid;
    public UIGrid serverListGrid;
    public UIGrid userRecordGrid;
    public UIGrid recomandListGrid;
    public UIGrid existRoleListGrid;

    public UILabel labelSelServerID;
    public UILabel labelSelServerName;
    public UIInput inputAccount;
    //排队状态
    public UILabel labelQueueStatus;

    public UIButton btnEnterGame;

    //激活码窗口
    public GameObject objActivationWindow;
    public UIInput inputActivationCode;

    /// <summary>
    /// Set by BeginConnectToServer. When it is true and the account has roles, LoginResult selects
    /// the role in m_autoLoginGuid instead of opening role choice.
    /// </summary>
    private bool m_bAutoLogin = false;
    private ulong m_autoLoginGuid = 0;

    

    /// <summary>
    /// Group buttons created by AddGroupItem, kept so HighlightItem can toggle every one of them.
    /// InitServerList clears this list together with the grid.
    /// </summary>
    private List<ServerGroupItem> m_serverGroupItemList = new List<ServerGroupItem>();
    /// <summary>
    /// Compared in ShowServerGroup to skip rebuilding the server list when the requested group
    /// equals it.
    /// </summary>
    private string m_curShowGroupID = string.Empty;
    /// <summary>
    /// World id of the chosen server, or -1 until SetSelectServer accepts an id that exists in
    /// LoginData.dicServerList. BeginConnectToServer returns early while this is negative.
    /// </summary>
    private int m_curSelectServer = -1;

    public GameObject ChangeAccount;

    public GameObject ObjQRCode;
    public UIGrid gridFuncButton;

    public void InitWindow()
    {
        // SetSelectServer ignores -1, so when there is no saved server and no recommended server,
        // nothing is selected and the labels keep their previous text.
        int serverID = InitServerList();
        SetSelectServer(serverID);
    }

    void Start()
    {
        // The QR button is shown only when the login data enables it, and the button grid is
        // repositioned to fit it.
        if (LoginData.m_bOpenQRFunc)
        {
            ObjQRCode.SetActive(true);
            gridFuncButton.repositionNow = true;
        }
        
        InitWindow();
    }

    void OnEnable()
    {
        btnEnterGame.isEnabled = true;
        queueWindow.SetActive(false);

        // Resetting to -1 makes the next UpdateQueue accept its position as the starting value.
        m_lastQueuePos = -1;

        // The change-account button is turned on only for these two channel names; nothing here
        // turns it off again.
        if (PlatformHelper.GetChannelName().Equals("msdk") || PlatformHelper.GetChannelName().Equals("amigo"))
        {
            ChangeAccount.SetActive(true);
        }

    }
    void OnDisable()
    {
        if (null != btnEnterGame)
        {
            btnEnterGame.isEnabled = true;
        }

        if (null != queueWindow)
        {
            queueWindow.SetActive(false);
        }
    }

    /// <summary>
    /// Lowest one-based queue position shown so far, or -1 before any has been shown.
    /// </summary>
    int m_lastQueuePos = -1;

    public void UpdateQueue(int pos)
    {
        // The server's position is zero-based and the display is one-based, and the shown number
        // never rises. For example, reports of 4, 6 and 3 display 5, 5 and 4.
        int dispPos = pos + 1;

        if (m_lastQueuePos < 0)
        {
            m_lastQueuePos = dispPos;
        }
        else if(dispPos > m_lastQueuePos)
        {
            dispPos = m_lastQueuePos;
        }
        else
        {
            m_lastQueuePos = dispPos;
        }

        queueWindow.SetActive(true);
        // Hides the activation-code popup so it does not stay open behind the queue display.
        objActivationWindow.SetActive(false);
        labelQueueStatus.text = StrDictionary.GetClientDictionaryString("#{1747}", dispPos);
    }

    int InitServerList()
    {
        // Rebuilds the group column and the recommended list from scratch. It then picks the
        // default world id: the saved last server if it still exists, otherwise a random
        // recommended one, otherwise -1.
        Utils.CleanGrid(serverGroupGrid.gameObject);
        m_serverGroupItemList.Clear();
        foreach (KeyValuePair<string, List<LoginData.ServerListData>> dicPair in LoginData.dicServerGroup)
        {
            // The group key is both the item's object name and its label, so HighlightItem
            // receives the key back from the clicked object's name.
            AddGroupItem(dicPair.Key, dicPair.Key);
        }

        // AddGroupItem moves each new item to the first sibling, so these two fixed entries, added
        // last, come before the server groups in the hierarchy.
        AddGroupItem("userRecord", StrDictionary.GetDicByID(m_userRecordItemDicID));
        AddGroupItem("recomand", StrDictionary.GetDicByID(m_recomandItemDicID));

        serverGroupGrid.repositionNow = true;

        Utils.CleanGrid(recomandListGrid.gameObject);
        foreach (LoginData.ServerListData serverListData in LoginData.listRecomandServer)
        {
            AddRecomandListItem(serverListData.worldID.ToString(), serverListData.serverName, serverListData.serverIndex.ToString(), 
                serverListData.iconState, serverListData.textState);
        }

        recomandListGrid.repositionNow = true;

        int defaultID = PlayerPreferenceData.LastServer;

        if (!LoginData.dicServerList.ContainsKey(defaultID))
        {
            defaultID = -1;
        }

        //使用推荐服务器
        if (defaultID < 0 && LoginData.listRecomandServer.Count > 0)
        {
            // Random.Range with int bounds excludes the upper bound, so the index always falls
            // inside the list.
            int randomIndex = UnityEngine.Random.Range(0, LoginData.listRecomandServer.Count);

            defaultID = LoginData.listRecomandServer[randomIndex].worldID;
            HighlightItem("recomand");
        }
        //使用用户记录
        else
        {
            HighlightItem("userRecord");
        }

        return defaultID;
    }

    public void InitExistRoleList()
    {
        // Fills the existing-role grid from the saved account list. Roles whose server is missing
        // from dicServerList are skipped and do not count. The loop stops once nine entries have
        // been added.
        Utils.CleanGrid(existRoleListGrid.gameObject);
        int itemCnt = 0;

        foreach (UserConfigData.AccountRoleData roleData in UserConfigData.userAccountInfo.accountList)
        {
            string zoneName = string.Empty;
            int iState = 0 ;
            int zoneStrIndex = 0 ;

            if (LoginData.dicServerList.ContainsKey(roleData.serverID))
            {
                itemCnt++;
                if (itemCnt > 9)
                {
                    break;
                }
                zoneName = LoginData.dicServerList[roleData.serverID].serverName;
                iState = LoginData.dicServerList[roleData.serverID].iconState;
                zoneStrIndex = LoginData.dicServerList[roleData.serverID].serverIndex;

                AddExistRoleListItem(roleData.serverID.ToString(), roleData.name, zoneStrIndex.ToString(), zoneName, roleData, iState);
            }
        }

        existRoleListGrid.repositionNow = true;
    }

	void ShowServerGroup(string group)
	{
        // An unknown key leaves the currently shown list untouched.
        if (group == m_curShowGroupID)
        {
            return ;
        }

		if (!LoginData.dicServerGroup.ContainsKey(group))
		{
			return ;
		}

        Utils.CleanGrid(serverListGrid.gameObject);

        List<LoginData.ServerListData> listServerInfo = LoginData.dicServerGroup[group];

        foreach (LoginData.ServerListData serverInfo in listServerInfo)
        {
			string serverName = serverInfo.serverName;
            string serverID = serverInfo.worldID.ToString();

			// The world id becomes the item's object name, which OnListItemClick parses back. The
			// server index, with the zone suffix, is what the item shows.
			AddListItem(serverID, serverName, serverInfo.serverIndex.ToString(), serverInfo.iconState, serverInfo.textState);
        }

        serverListGrid.repositionNow = true;
	}

    bool AddGroupItem(string itemName, string showName)
    {
        //实例化
        GameObject item = AssetManager.InstantiateObjToParent(resObjLeftItem, serverGroupGrid.transform, itemName);
        // Returns false when instantiation fails. If the component is missing, it also returns
        // false, but the created object stays in the grid and is not added to
        // m_serverGroupItemList.
        if (null == item)
        {
            return false;
        }

        item.transform.SetAsFirstSibling();

        ServerGroupItem itemScript = item.GetComponent<ServerGroupItem>();
        if (null == itemScript)
        {
            return false;
        }

        itemScript.InitData(this, showName);
        m_serverGroupItemList.Add(itemScript);

        return true;
    }

    bool AddListItem(string itemName, string showName, string serverID, int iconState, int textState)
    {
        //实例化
        GameObject item = AssetManager.InstantiateObjToParent(resObjRightitem, serverListGrid.transform, itemName);
        if (null == item)
        {
            return false;
        }

        ServerListItem itemScript = item.GetComponent<ServerListItem>();
        if (null == itemScript)
        {
            return false;
        }

        itemScript.InitData(this, showName, serverID + StrDictionary.GetDicByID(m_zoneDicID), iconState, textState);

        return true;
    }

    bool AddRecomandListItem(string itemName, string showName, string serverID, int iconState, int textState)
    {
        //实例化
        GameObject item = AssetManager.InstantiateObjToParent(resObjRightitem, recomandListGrid.transform, itemName);
        if (null == item)
        {
            return false;
        }

        ServerListItem itemScript = item.GetComponent<ServerListItem>();
        if (null == itemScript)
        {
            return false;
        }

        itemScript.InitData(this, showName, serverID + StrDictionary.GetDicByID(m_zoneDicID), iconState, textState);

        return true;
    }

    bool AddExistRoleListItem(string itemName, string showName, string serverID, string serverName, 
        UserConfigData.AccountRoleData roleData, int state)
    {
        //实例化
        GameObject item = AssetManager.InstantiateObjToParent(resObjAutoLoginItem, existRoleListGrid.transform, itemName);
        if (null == item)
        {
            return false;
        }

        ServerListAutoLoginItem itemScript = item.GetComponent<ServerListAutoLoginItem>();
        if (null == itemScript)
        {
            return false;
        }

        itemScript.InitData(this, showName, serverID + StrDictionary.GetDicByID(m_zoneDicID), serverName, roleData, state);

        return true;
    }

    
    //选中项目
    void HighlightItem(string itemName)
    {
        // An item is highlighted only when its object name equals itemName, and all others are
        // unhighlighted. The two fixed names each show their own panel root; any other name shows
        // the server list root and fills it for that group.
        foreach (ServerGroupItem item in m_serverGroupItemList)
        {
            item.Highlight(item.gameObject.name == itemName);
        }

        foreach (ServerGroupItem item in m_serverGroupItemList)
        {
            item.Highlight(item.gameObject.name == itemName);
        }

        if (itemName == "userRecord")
        {
            serverListRoot.SetActive(false);
            userRecordRoot.SetActive(true);
            recomandListRoot.SetActive(false);
        }
        else if (itemName == "recomand")
        {
            serverListRoot.SetActive(false);
            userRecordRoot.SetActive(false);
            recomandListRoot.SetActive(true);
        }
        else
        {
            serverListRoot.SetActive(true);
            userRecordRoot.SetActive(false);
            recomandListRoot.SetActive(false);
            ShowServerGroup(itemName);
        }
    }

    public void ShowFirstWindow()
    {
        firstWindow.SetActive(true);
        chooseListWindow.SetActive(false);
    }

    public void ShowServerListWindow()
    {
        firstWindow.SetActive(false);
        chooseListWindow.SetActive(true);
    }

    public void OnClickEnterGame()
    {
        // Clears the queue counter so a new attempt starts counting fresh.
        m_lastQueuePos = -1;

        bool bShowAccount = false;
        // In debug mode without a usable account, the last saved account name is used, or a random
        // five-digit one in the range 10000–99998.
        if (PlatformHelper.IsEnableDebugMode() && !LoginData.IsAccountAvailabel())
        {
            bShowAccount = true;
        }

        if (bShowAccount)
        {
            string pickAccount = PlayerPreferenceData.LastAccount;
            if (!string.IsNullOrEmpty(pickAccount))
            {
                inputAccount.value = pickAccount;
            }
            else
            {
                pickAccount = UnityEngine.Random.Range(10000, 99999).ToString();
            }
            LoginData.SetAccountInfo(pickAccount, string.Empty);
        }

        // Without an account, SDK login is started instead of connecting; the connection begins
        // only when an account is already available.
        if (!LoginData.IsAccountAvailabel())
        {
            PlatformHelper.SDKLogin();
        }
        else
        {
            PlatformHelper.RecordEvent("08_VerifyToken");
            BeginConnectToServer(false);
        }
    }

    void BeginConnectToServer(bool bAutoConnect)
    {
        // Checks for a forced update, then connects to the selected server. The login packet
        // itself is sent later from ServerConnectResult.
        m_bAutoLogin = bAutoConnect;
        //检查客户端更新
        if (null != UIControllerBase<LoginController>.Instance())
        {
            if (LoginData.dicForceUpdate.ContainsKey(PlatformHelper.GetChannelName()))
            {
                LoginData.ForceUpdateData updateData = LoginData.dicForceUpdate[PlatformHelper.GetChannelName()];
                // Only an entry for the current channel whose game and program versions match the
                // installed ones forces an update, and only when its build number is higher. For
                // example, entry build 12 against installed build 10 opens the update box and
                // stops here.
                if (updateData.gameVersion == PlatformHelper.GetGameVersion() &&
                    updateData.programVersion == PlatformHelper.GetProgramVersion() &&
                    updateData.buildVersion > PlatformHelper.GetBuildVersion())
                {
                    MessageBoxController.OpenOKBox(1755, 2, ForceUpdateApp);
                    return;
                }
            }
        }

        // Returns before disabling the button when no valid server is selected, so the button
        // stays usable.
        if (m_curSelectServer < 0)
        {
            return;
        }

        if (!LoginData.dicServerList.ContainsKey(m_curSelectServer))
        {
            return;
        }

        btnEnterGame.isEnabled = false;

        // The server, ip and port are saved before connecting. GetServerStateTip reads LastServer
        // to find the notice for this server if the connection fails.
        PlayerPreferenceData.LastServer = m_curSelectServer;

        LoginData.ServerListData serverInfo = LoginData.dicServerList[m_curSelectServer];
        LogModule.DebugLog("connecting:" + serverInfo.ip + " port:" + serverInfo.port);
        PlayerPreferenceData.LastIP = serverInfo.ip;
        PlayerPreferenceData.LastPort = serverInfo.port;
        MessageBoxController.OpenWaitBox(1750, 2, 30.0f, 0.5f, UIControllerBase<LoginController>.Instance().ConnectLost);
        NetManager.Instance().ConnectToServer(serverInfo.ip, serverInfo.port, true, ServerConnectResult);
    }

    void ServerConnectResult(bool bSuccess)
    {
        // A failed connection fetches a server notice instead of logging in. On success the login
        // is sent with LoginResult as its callback.
        if (!bSuccess)
        {
            StartCoroutine(GetServerStateTip());
            return;
        }

        LoginData.SendLogin(LoginResult, false);
    }

    IEnumerator GetServerStateTip()
    {
        string connectTip = null;
        string tipPath = PlatformHelper.GetServerStopTipPath();
        if (!string.IsNullOrEmpty(tipPath))
        {
            WWW retWWW = null;
            yield return StartCoroutine(DownloadHelper.GetCDNWWW(tipPath, 
                (WWW value)=>{ retWWW = value; }));

            if (null != retWWW && string.IsNullOrEmpty(retWWW.error))
            {
                string values = retWWW.text;

                string[] curLines = values.Split('\n');                
                for (int i = 0; i < curLines.Length; ++i)
                {
                    // Removes carriage returns so files with CRLF line endings split the same way
                    // as LF.
                    string curLine = curLines[i].Replace("\r", string.Empty);
                    string[] curCols = curLine.Split('\t');
                    if (curCols.Length < 2)
                    {
                        continue;
                    }

                    string idFild = curCols[0];
                    string[] idArray = idFild.Split(',');
                    if (idArray.Length < 1)
                    {
                        continue;
                    }

                    int startID = -1;
                    int endID = -1;
                    if (!int.TryParse(idArray[0], out startID))
                    {
                        continue;
                    }

                    endID = startID;
                    if (idArray.Length > 1)
                    {
                        // A failed parse sets endID to 0, so that line can match only when startID
                        // is zero or below.
                        int.TryParse(idArray[1], out endID);
                    }

                    int curServerID = PlayerPreferenceData.LastServer;
                    if (curServerID >= startID && curServerID <= endID)
                    {
                        connectTip = curCols[1];
                        break;
                    }
                }
            }
        }

        UIControllerBase<LoginController>.Instance().ShowServerCloseTip(connectTip);
    }

    void LoginResult(bool bSuccess, int serverErrorCode, int validateErrorCode, int sdkErrorCode, string sdkErrorMsg, string serverErrorMsg)
    {
        // Handles the reply to every SendLogin call made in this class, including activation-code
        // retries and forced logins.
        bool bShowMsgBox = true;
        PlatformHelper.RecordEvent("09_FinishVerifyToken");
        if (bSuccess)
        {
            objActivationWindow.SetActive(false);

            if (LoginData.listRoleData.Count > 0)
            {
                // An existing-role entry's login enters with its role; OnAutoSelectRole closes the
                // wait box and re-enables the button.
                if (m_bAutoLogin)
                {
                    LoginData.SendSelectRole(m_autoLoginGuid, (int result, int param) => { OnAutoSelectRole(0 == result); });
                    GC_ENTER_SCENE_Handler.isNeedSubmitRoleData = true;
                    return;
                }
                UIManager.CloseUI(UIInfo.MessageBox);
                ResumeEnterGameButton();
                UIControllerBase<LoginController>.Instance().ShowChooseRole();
            }
            else
            {
                UIManager.CloseUI(UIInfo.MessageBox);
                ResumeEnterGameButton();
                UIControllerBase<LoginController>.Instance().ShowCreateRole();
            }
        }
        else
        {
            UIManager.CloseUI(UIInfo.MessageBox);
            ResumeEnterGameButton();

            // On failure the wait box is closed and the button re-enabled before any branch runs,
            // so every path below, including the early return, leaves the screen usable.
            bool bForceUpdateApp = false;
            bool bForceLogin = false;
            string errorMsg = string.Empty;

            //validatecode
            if (serverErrorCode == 1)
            {
                PlatformHelper.RecordEvent(string.Format("08_A_VerifyTokenError:{0},{1}", validateErrorCode, sdkErrorCode));
            }
            else
            {
                PlatformHelper.RecordEvent(string.Format("08_A_LoginResultError:{0}", serverErrorCode));
            }

            // Code 1 is a validation failure whose detail is in validateErrorCode. Detail 11 opens
            // the activation-code popup and returns without any message box.
            if (serverErrorCode == 1)
            {
                if (validateErrorCode == 11)
                {
                    objActivationWindow.SetActive(true);
                    return;
                }
                else if (validateErrorCode == 12)
                {
                    // For details 12 to 15, clearing bShowMsgBox only leaves the activation popup
                    // as it is; the message box below still opens.
                    bShowMsgBox = false;
                    errorMsg = StrDictionary.GetDicByID(5875);
                }
                else if (validateErrorCode == 13)
                {
                    bShowMsgBox = false;
                    errorMsg = StrDictionary.GetDicByID(5874);
                }
                else if (validateErrorCode == 14)
                {
                    bShowMsgBox = false;
                    errorMsg = StrDictionary.GetDicByID(5876);
                }
                else if (validateErrorCode == 15)
                {
                    bShowMsgBox = false;
                    errorMsg = StrDictionary.GetDicByID(5877);
                }
                else
                {
                    // Any other validation detail clears the stored account before the message
                    // shows the SDK text and both codes.
                    LoginData.SetAccountInfo(string.Empty, string.Empty);
                    errorMsg = StrDictionary.GetClientDictionaryString("#{1757}", sdkErrorMsg, validateErrorCode, sdkErrorCode);
                }
            }
            else if (serverErrorCode == 2)
            {
                errorMsg = StrDictionary.GetDicByID(1751);
            }
            else if (serverErrorCode == 3)
            {
                errorMsg = StrDictionary.GetDicByID(1752);
            }
            else if (serverErrorCode == 4)
            {
                errorMsg = StrDictionary.GetDicByID(1754);
            }
            else if (serverErrorCode == 5)
            {
                // Code 5 leads to a two-button box further down.
                bForceLogin = true;
                errorMsg = StrDictionary.GetDicByID(1753);
            }
            else if (serverErrorCode == 6)
            {
                errorMsg = StrDictionary.GetDicByID(1755);
            }
            else if (serverErrorCode == 7)
            {
                // Codes 6 and 7 share one message, but only code 7 sends the OK button to
                // ForceUpdateApp.
                bForceUpdateApp = true;
                errorMsg = StrDictionary.GetDicByID(1755);
            }
            else if (serverErrorCode == 8)
            {
                errorMsg = StrDictionary.GetDicByID(4330);
            }
            else if (serverErrorCode == 9)
            {
                errorMsg = StrDictionary.GetClientDictionaryString("#{5211}", sdkErrorMsg);
            }
            else if (serverErrorCode == 10 && !string.IsNullOrEmpty(serverErrorMsg))
            {
                errorMsg = serverErrorMsg;
            }
            else
            {
                // The generic message includes the raw code. It is used for unknown codes and for
                // code 10 when the server text is empty.
                errorMsg = StrDictionary.GetClientDictionaryString("#{1758}", serverErrorCode);
            }

            if (bShowMsgBox)
            {
                objActivationWindow.SetActive(false);
            }

            //客户端升级
            if (bForceUpdateApp)
            {
                MessageBoxController.OpenOKBox(errorMsg, string.Empty, ForceUpdateApp);
            }
            //强制登陆
            else if (bForceLogin)
            {
                // The custom button texts are set immediately before the box opens. OK runs
                // ForceUpdateApp and Cancel runs ForceLogin.
                MessageBoxController.SetCustomButtonText(
                    StrDictionary.GetDicByID(5347),
                    StrDictionary.GetDicByID(5346));
                MessageBoxController.OpenOKCancelBox(errorMsg, string.Empty, ForceUpdateApp, ForceLogin);
            }
            //普通弹窗
            else 
            {
                MessageBoxController.OpenOKBox(errorMsg);
            }
        }
    }


    public void OnClickActivatoinLogin()
    {
        // An empty code only shows a message. Otherwise the login is resent with the code, and the
        // reply returns to LoginResult, where validation detail 11 keeps the popup open.
        string curCode = inputActivationCode.value;
        if (string.IsNullOrEmpty(curCode))
        {
            MessageBoxController.OpenOKBox(1971);
            return;
        }
        LoginData.SendLogin(LoginResult, true, false, 0, 0ul, curCode);
    }

    public void OnClickCancelAvtivation()
    {
        objActivationWindow.SetActive(false);
    }

    public void OnAutoSelectRole(bool bSuccess)
    {
        // Closes the wait box and re-enables the enter button once the automatic role selection
        // replies, whatever the result.
        UIManager.CloseUI(UIInfo.MessageBox);
        ResumeEnterGameButton ();
    }

    public void ForceUpdateApp()
    {
        StartCoroutine(UpdateHelper.ProcessUpdateApp());
    }

    public void ForceLogin()
    {
        // Does nothing without a LoginController. Otherwise it reopens the wait box and resends
        // the login with its second argument true; the reply again goes through LoginResult.
        if(null == UIControllerBase<LoginController>.Instance())
        {
            return ;
        }
        MessageBoxController.OpenWaitBox(1750, 2, 30.0f, 0.0f, UIControllerBase<LoginController>.Instance().ConnectLost);
        LoginData.SendLogin(LoginResult, true);
    }

    public void OnClickChooseServer()
    {
        ShowServerListWindow();
    }

    public void OnClickCloseServerList()
    {
        ShowFirstWindow();
    }

    public void OnGroupItemClick(GameObject item)
    {
        HighlightItem(item.name);
    }

    public void OnListItemClick(GameObject item)
    {
        // The clicked item's object name is parsed as the world id. Non-numeric names and ids
        // missing from the server list are ignored, and the list window stays open.
        int curWorldID = -1;
        if (!int.TryParse(item.name, out curWorldID))
        {
            return;
        }

        if (!LoginData.dicServerList.ContainsKey(curWorldID))
        {
            return;
        }

        SetSelectServer(curWorldID);

        ShowFirstWindow();
    }

    //自动登陆窗口
    public void OnListAutoLoginItemClick(GameObject item, ulong roleGuid)
    {
        // Uses the same id check as OnListItemClick. It then stores the role guid and connects
        // right away with the auto-login flag set, so a successful login selects this role
        // directly.
        int curWorldID = -1;
        if (!int.TryParse(item.name, out curWorldID))
        {
            return;
        }

        if (!LoginData.dicServerList.ContainsKey(curWorldID))
        {
            return;
        }
       
        m_autoLoginGuid = (ulong)roleGuid;

        SetSelectServer(curWorldID);
        ShowFirstWindow();

        BeginConnectToServer(true);
    }

    void SetSelectServer(int curWorldID)
    {
        // Negative or unknown ids leave the previous selection and both labels unchanged.
        if (curWorldID < 0 || !LoginData.dicServerList.ContainsKey(curWorldID))
        {
            return;
        }
        
        LoginData.ServerListData curServerInfo = LoginData.dicServerList[curWorldID];

        labelSelServerID.text = curServerInfo.serverIndex.ToString() + StrDictionary.GetDicByID(m_zoneDicID);
        labelSelServerName.text = curServerInfo.serverName;
        m_curSelectServer = curWorldID;
    }

    public void ShowAccountWindow()
    {
        // Prefills the account field with the last saved account when one exists; otherwise the
        // field keeps whatever it held.
        string pickAccount = PlayerPreferenceData.LastAccount;
        if (!string.IsNullOrEmpty(pickAccount))
        {
            inputAccount.value = pickAccount;
        }

        accountWindow.SetActive(true);
    }

    public void OnClickAccountOK()
    {
        // Only a non-empty account is saved and applied, after which LoginController.OnSDKLogin is
        // called if the controller exists. An empty field only shows a message and keeps the
        // window open.
        if (!string.IsNullOrEmpty(inputAccount.value))
        {
            PlayerPreferenceData.LastAccount = inputAccount.value;
            accountWindow.SetActive(false);
            LoginData.SetAccountInfo(inputAccount.value, string.Empty);

            if (null != UIControllerBase<LoginController>.Instance())
                UIControllerBase<LoginController>.Instance().OnSDKLogin();
        }
        else
        {
            MessageBoxController.OpenOKBox(1601);
        }
    }

    public void OnClickAccountCancel()
    {
        accountWindow.SetActive(false);
    }

    public void EnableSDKLogin()
    {
        // Starts SDK login only while no account is set, so calling it again after an account
        // exists does nothing.
        if (!LoginData.IsAccountAvailabel())
        {
            PlatformHelper.SDKLogin();
        }
    }

    public void ResumeEnterGameButton()
    {
        btnEnterGame.isEnabled = true;
    }

    public void OnClickCancelQueue()
    {
        // Leaving the queue disconnects from the server and makes the enter button usable again.
        queueWindow.gameObject.SetActive(false);
        Network.NetworkLogic.Disconnect();
        ResumeEnterGameButton();
    }

    public void OnClickNotice()
    {
        NoticWindow.OpenUI(true);

        // Hides the server choice panel through the controller only when a controller instance
        // exists.
        if (!!UIControllerBase<LoginController>.Instance())
        {
            UIControllerBase<LoginController>.Instance().HideServerChoose();
        }
    }


    public void OnClickPlayCG()
    {
        Handheld.PlayFullScreenMovie("CG_FIRST.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
    }

	public void OnClickChangeAccount()
	{
		// Clears the account, runs the game's logout unless a scene is loading, then logs out of
		// the SDK and immediately starts a new SDK login.
		LoginData.SetAccountInfo(string.Empty, string.Empty);
		
		if (!GameManager.LoadingScene)
		{
			GameManager.OnAccountLogout();
		}
		PlatformHelper.SDKLogout();
		PlatformHelper.SDKLogin();
	}
    public void OnClickAuthMenu()
    {
        PlatformHelper.ClickAuthMenu();
    }
    

    public void OnClickQRCode()
    {
        PlatformHelper.SeeQRCode();
    }

}
