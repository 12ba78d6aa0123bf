/*
 * Drives the final-round info view. Enabling it clears the widgets and sends a group-info request.
 * FixedUpdate repeats that request every five seconds while BigWorldPVPData.IsShowBWPvPFinalUI()
 * returns true, and UpdateRetInfo stores each reply together with the server time it arrived.
 * Between replies, FixedUpdate recomputes the countdown text and the IsFight flag from the stored
 * remaining time minus the server time elapsed since the reply. The reply's selfGroupIndex chooses
 * between the fight root and the view root.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;

public class BigWorldPvPFinalLogic : UIControllerBase<BigWorldPvPFinalLogic> 
{
    #region 成员变量

    public GameObject m_FighInfoRoot;
    public GameObject m_ViewInfoRoot;
    public UILabel m_RoundInofLabel;
    public UILabel m_TimeInofLabel;
    
    private GC_BWPVPFINAL_RETGROUPINFO m_RetInfo;
    /// <summary>
    /// Server time of the last reply. 0 means no reply since the last enable, which keeps the
    /// countdown blank and IsStartFight false.
    /// </summary>
    private int m_TimeInfoUpdateTime;
    private bool m_bIsFight;
    private float m_fUpdateCDTime;  //更新冷却
    #endregion
    
    /// <summary>
    /// Overwritten on every FixedUpdate from IsStartFight, so a value set from outside lasts only
    /// until the next fixed step.
    /// </summary>
    public bool IsFight
    {
        get { return m_bIsFight; }
        set { m_bIsFight = value; }
    }
    public GC_BWPVPFINAL_RETGROUPINFO RetInfo
    {
        get { return m_RetInfo; }
    }

    void Awake()
    {
        BigWorldPvPFinalLogic.SetInstance(this);
    }

    void OnEnable()
    {
        m_FighInfoRoot.SetActive(false);
        m_ViewInfoRoot.SetActive(false);
        m_TimeInofLabel.text = string.Empty;
        m_RoundInofLabel.text = string.Empty;
        m_TimeInfoUpdateTime = 0;

        CG_BWPVPFINAL_ASKGROUPINFO_PAK m_AskPacket = new CG_BWPVPFINAL_ASKGROUPINFO_PAK();
        m_AskPacket.SendPacket();
        m_fUpdateCDTime = 0;
    }

    void FixedUpdate()
    {
        m_TimeInofLabel.text =  GetTimeInfo() ;
        m_bIsFight = IsStartFight();

        if (BigWorldPVPData.IsShowBWPvPFinalUI())
        {
            m_fUpdateCDTime += Time.fixedDeltaTime;
            // The timer advances only while the show check holds, and is reset after each send and
            // on enable.
            if (m_fUpdateCDTime > 5.0f)
            {
                CG_BWPVPFINAL_ASKGROUPINFO_PAK m_AskPacket = new CG_BWPVPFINAL_ASKGROUPINFO_PAK();
                m_AskPacket.SendPacket();
                m_fUpdateCDTime = 0;
            }
        }
    }

    string GetTimeInfo()
    {
        if (m_TimeInfoUpdateTime > 0 && m_RetInfo != null)
        {
            // Elapsed server time since the reply is subtracted from remainTime. For example,
            // remainTime 300 received at 1000 and read at 1130 leaves 170, which is passed as 2
            // minutes and 50 seconds.
            int nTime = GameManager.ServerAnsiTime - m_TimeInfoUpdateTime;
            int nNeedTime = m_RetInfo.remainTime - nTime;
            if (m_RetInfo.remainTime > 0 && nNeedTime > 0)
            {
                return StrDictionary.GetClientDictionaryString("#{6880}", nNeedTime / 60, nNeedTime % 60);
            }
            else
            {
                return StrDictionary.GetClientDictionaryString("#{7053}");
            }
        }
        return string.Empty;
    }

    bool IsStartFight()
    {
        // Uses the same conditions as GetTimeInfo: false before any reply, true once the countdown
        // reaches 0 or remainTime is 0 or below.
        if (m_TimeInfoUpdateTime > 0 && m_RetInfo != null)
        {
            int nTime = GameManager.ServerAnsiTime - m_TimeInfoUpdateTime;
            int nNeedTime = m_RetInfo.remainTime - nTime;
            if (m_RetInfo.remainTime > 0 && nNeedTime > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        return false;
    }

    string GetRoundInfo()
    {
        if (m_RetInfo != null)
        {
            if (m_RetInfo.bIsLastRound)
            {
                return StrDictionary.GetClientDictionaryString("#{6878}");
            }
            else
            {
                // Finds the power of two bounding twice the MemAGuid count. For example, 5 entries
                // give nSum 10, which falls in (8, 16], so 8 is passed. A count of 0, or an nSum
                // above 64, returns an empty string.
                int nSum = m_RetInfo.MemAGuid.Count*2;
                int nGroup = 1;
                for (int i = 0; i < 6; i++)
                {
                    nGroup = nGroup * 2;
                    if (nSum <= nGroup && nSum > nGroup / 2)
                    {
                        return StrDictionary.GetClientDictionaryString("#{6877}", 1, nGroup/2);
                    }
                }
            }
        }
        return string.Empty;
    }

    public void UpdateRetInfo(GC_BWPVPFINAL_RETGROUPINFO _RetInfo)
    {
        m_RetInfo = _RetInfo;
        m_TimeInfoUpdateTime = GameManager.ServerAnsiTime;
        m_TimeInofLabel.text =  GetTimeInfo() ;
        m_RoundInofLabel.text =  GetRoundInfo();
        // -1 shows the view root; any other value shows the fight root. The other root is hidden
        // in either case.
        if (_RetInfo.selfGroupIndex != -1)
        {
            if (!m_FighInfoRoot.activeSelf)
            {
                m_FighInfoRoot.SetActive(true);
            }
            m_ViewInfoRoot.SetActive(false);
        }
        else
        {
            if (!m_ViewInfoRoot.activeSelf)
            {
                m_ViewInfoRoot.SetActive(true);
            }
            m_FighInfoRoot.SetActive(false);
        }
    }

    public void ClickHelpInfo()
    {
        HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{7146}"), string.Empty);
    }

    public void ClickAwardInfo()
    {
        UIManager.ShowUI(UIInfo.TeamPKRewards);
    }

    public void CloseWindow()
    {
        UIManager.CloseUI(UIInfo.BWPvPFinalInfoRoot);
    }
}
