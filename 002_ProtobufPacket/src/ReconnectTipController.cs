/*
 * Shows the reconnect window and runs reconnection. The static entry points either call into a
 * live instance or set a static flag and open the window; Awake then reads the flag to choose a
 * big-world connect, a reconnect without the waiting display, or a reconnect with it. While
 * waiting, Update animates dots and after 20 seconds switches to the ask state, where a 30-second
 * countdown on the right button retries automatically. After a successful connect the player logs
 * in again with the stored rapid code and last role Guid, and a failed connect or login returns to
 * the ask state.
 */
using UnityEngine;
using Network;

public class ReconnectTipController : UIControllerBase<ReconnectTipController>
{
    public GameObject objBack;
    public GameObject objReturnButton;
    public GameObject objRetryButton;
    public UILabel labelRightButton;
    public UILabel labelWaitText;
    public UILabel labelAskText;

    bool m_bWaiting = false;
    bool m_bCounting = false;

    string m_waitString = string.Empty;
    string m_countBtnString = string.Empty;
    int m_waitIndex = 0;
    float m_waitTimer = 0.0f;
    float m_waitTotalTimer = 0.0f;

    /// <summary>
    /// Seconds left before an automatic retry; ShowAskReconnect resets it to 30.
    /// </summary>
    float m_countTimer = 30.0f;

    /// <summary>
    /// These statics carry a request across window creation until Awake consumes them.
    /// </summary>
    static bool m_bConnectOrgWorld = false;
    static bool m_bConnectBigWorld = false;
    static string m_bigWorldIP;
    static int m_bigWorldPort;

    /// <summary>
    /// The flag is set first so that a newly shown window reconnects without the waiting display;
    /// with a live instance the flag is cleared and the call is made directly.
    /// </summary>
    public static void ReconnectOrgServer()
    {
        m_bConnectBigWorld = false;
        m_bConnectOrgWorld = true;
        if (null != ReconnectTipController.Instance())
        {
            m_bConnectOrgWorld = false;
            ReconnectTipController.Instance().ReconnectToServer(false);
        }
        else
        {
            UIManager.ShowUI(UIInfo.ReconnectTip);
        }
    }

    /// <summary>
    /// The address is kept statically so that Awake can connect once the window has been created.
    /// </summary>
    public static void ShowBigWorldConnect(string ip, int port)
    {
        m_bConnectBigWorld = true;
        m_bigWorldIP = ip;
        m_bigWorldPort = port;
        if (null != ReconnectTipController.Instance())
        {
            m_bConnectBigWorld = false;
            ReconnectTipController.Instance().ConnectToBigWorld(ip, port);
        }
        else
        {
            UIManager.ShowUI(UIInfo.ReconnectTip);
        }
    }

    void Awake()
    {
        SetInstance(this);

        // The strings are loaded before any connect starts, because the waiting and countdown
        // labels use them.
        m_waitString = StrDictionary.GetDicByID(3);
        m_countBtnString = StrDictionary.GetDicByID(879); 

        // A big-world request takes precedence over an org request; with neither set, the
        // reconnect shows the waiting display.
        if (m_bConnectBigWorld)
        {
            ConnectToBigWorld(m_bigWorldIP, m_bigWorldPort);
            m_bConnectBigWorld = false;
        }
        else if (m_bConnectOrgWorld)
        {
            m_bConnectOrgWorld = false;
            ReconnectToServer(false);
        }
        else
        {
            ReconnectToServer();
        }        
    }

    // Update is called once per frame
    void Update()
    {
        if (m_bWaiting)
        {
            m_waitTimer -= Time.deltaTime;
            // Every 0.33 seconds the label gets 0, 1 or 2 dots: the index counts 0, 1, 2 and is
            // reset when it reaches 3.
            if (m_waitTimer < 0)
            {
                if (m_waitIndex >= 3) m_waitIndex = 0;
                string dotString = string.Empty;
                for (int i = 0; i < m_waitIndex; ++i)
                {
                    dotString += ".";
                }
                labelWaitText.text = m_waitString + dotString;
                ++m_waitIndex;
                m_waitTimer = 0.33f;
            }

            // Counts the 20 seconds set in SetWaitState; ShowAskReconnect clears m_bWaiting, so
            // this fires once.
            m_waitTotalTimer -= Time.deltaTime;
            if (m_waitTotalTimer < 0)
            {
                ShowAskReconnect();
            }
        }

        if (m_bCounting)
        {
            m_countTimer -= Time.deltaTime;
            // The label shows whole seconds, so 12.7 appears as 12; when the timer expires, a
            // retry starts on its own.
            labelRightButton.text = m_countBtnString + "(" + ((int)m_countTimer).ToString() + ")";
            if (m_countTimer < 0)
            {
                OnClickRetryButton();
            }
        }
    }

    public void ConnectToBigWorld(string ip, int port)
    {
        // Stops any countdown and hides the background with no waiting display; the outcome
        // arrives in ReconnectResult.
        m_bCounting = false;
        if (null != objBack)
        {
            objBack.SetActive(false);
        }
        if (null != NetManager.Instance())
        {
            NetManager.Instance().ReconnectToBigWorld(ip, port, ReconnectResult);
        }
    }

    public void ReconnectToServer(bool bShowWaiting = true)
    {
        m_bCounting = false;
        if (bShowWaiting)
        {
            ShowWaiting();
        }
        else
        {
            if (null != objBack)
            {
                objBack.SetActive(false);
            }
        }
        if (null != NetManager.Instance())
        {
            NetManager.Instance().ReconnectToServer(ReconnectResult);
        }
    }

    void ShowWaiting()
    {
        if (null != objBack)
        {
            objBack.SetActive(true);
        }

        SetWaitState();
        
        m_bCounting = false;
        // A zero timer makes the next Update redraw the wait label at once.
        m_waitTimer = 0;
        if (null != objRetryButton)
        {
            objRetryButton.SetActive(false);
        }
        if (null != objReturnButton)
        {
            objReturnButton.SetActive(false);
        }
        if (null != labelWaitText && null != labelWaitText.gameObject)
        {
            labelWaitText.gameObject.SetActive(true);
        }
        if (null != labelAskText && null != labelAskText.gameObject)
        {
            labelAskText.gameObject.SetActive(false);
        }
    }

    void SetWaitState()
    {
        m_bWaiting = true;
        m_waitTotalTimer = 20.0f;
    }

    public void ShowAskReconnect()
    {
        if (null != objBack)
        {
            objBack.SetActive(true);
        }

        m_bWaiting = false;
        m_bCounting = true;
        objRetryButton.SetActive(true);
        objReturnButton.SetActive(true);
        m_countTimer = 30.0f;
        labelWaitText.gameObject.SetActive(false);
        labelAskText.gameObject.SetActive(true);
    }

    void ReconnectResult(bool bSuccess)
    {
        if (bSuccess == false)
        {
            ShowAskReconnect();
        }
        else
        {
            // The role-select listener is registered before the login is sent so that it receives
            // the role result.
            LoginData.SetSelectRoleListener(OnReSelectRoleResult);
            LoginData.SendLogin(OnReLoginResult, true, true, LoginData.m_lastRapidCode, PlayerPreferenceData.LastRoleGUID);
        }
    }

    void OnReLoginResult(bool bSuccess, int serverErrorCode, int sdkErrorCode, int validateErrorCode, string sdkErrorMsg, string serverErrorMsg)
    {
        if (!bSuccess)
        {
            ShowAskReconnect();
        }
    }

    void OnReSelectRoleResult(int result, int parma)
    {
        if (result != (int)eSelectRoleResult.SelectRoleResult_Success)
        {
            // This failure only shows a message with the returned parameter and does not reopen
            // the ask state; other failures do.
            if (result == (int)eSelectRoleResult.SelectRoleResult_Failed_NotInSameBigCity)
            {
                string strError = StrDictionary.GetClientDictionaryString("#{5826}", parma);
                MessageBoxController.OpenOKBox(strError);
            }
            else
            {
                ShowAskReconnect();
            }
        }
    }

    public void OnClickReturnButton()
    {
        GameManager.EnterLoginScene();
    }

    public void OnClickRetryButton()
    {
        // Clears the countdown before reconnecting with the waiting display, so Update cannot
        // trigger another retry.
        m_countTimer = 0;
        m_bCounting = false;
        ReconnectToServer();
    }
}
