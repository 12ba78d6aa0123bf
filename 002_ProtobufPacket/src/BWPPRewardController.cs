/*
 * Shows the win/lose result screen after a match and leaves the copy scene when confirmed. Show
 * works only in scene 703. It turns the new total and the gain back into an old score, packs the
 * values into a RetInfo, and asks UIManager to open the UI with OnShow as its callback. OnShow
 * fills the labels through the singleton instance that Awake registers, after checking for
 * success, a live instance and a valid parameter. The OK button sends a leave-copy-scene packet
 * with Param 0 and then closes this UI.
 */
using UnityEngine;
using Games.GlobeDefine;

public class BWPPRewardController : UIControllerBase<BWPPRewardController>
{   
    /// <summary>
    /// Holds the values passed from Show to OnShow through the UIManager callback parameter.
    /// </summary>
    private class RetInfo
    {
        public bool m_bIsWin = false;
        public int m_nOldScore = 0;
        public int m_nAddScore = 0;
        public int m_nAddExp = 0;
        public int m_nAddHonour = 0;
        public int m_nAddSilver = 0;
        public RetInfo(bool bWin, int nOld, int nAdd, int nExp, int nHonour, int nSilver)
        {
            m_bIsWin = bWin;
            m_nOldScore = nOld;
            m_nAddScore = nAdd;
            m_nAddExp = nExp;
            m_nAddHonour = nHonour;
            m_nAddSilver = nSilver;
        }
    }

    public GameObject m_WinGameObj = null;
    public GameObject m_LoseGameObj = null;
    public UILabel m_OldScore = null;
    public UILabel m_AddScore = null;
    public UILabel m_ExpLabel = null;
    public UILabel m_HonourLabel = null;
    public UILabel m_SilverLabel = null;
    public UISprite m_Arrow = null;

    void Awake()
    {
        SetInstance(this);
    }

    //展示这个奖励界面
    public static void Show(bool bIsWin, int nScore, int nAddScore, int nAddExp, int nAddHonour, int nSilver)
    {
        if (GameManager.RunningScene != 703)
        {
            return;
        }
        // The stored old score is the total minus the change; for example, a total of 1030 with
        // +30 stores 1000.
        RetInfo info = new RetInfo(bIsWin, nScore - nAddScore, nAddScore, nAddExp, nAddHonour, nSilver);
        UIManager.ShowUI(UIInfo.BWPPReward, OnShow, info);
    }


    public static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        if (Instance() == null)
        {
            return;
        }
        if (null == param)
        {
            return;
        }
        RetInfo rewardInfo = param as RetInfo;
        if (null == rewardInfo)
        {
            return;
        }

        Instance().m_WinGameObj.SetActive(rewardInfo.m_bIsWin);
        Instance().m_LoseGameObj.SetActive(!rewardInfo.m_bIsWin);
        string strScore = string.Empty;
        // Zero or a gain shows old+gain with the rise arrow. A loss relies on the negative
        // number's own minus sign, so old 1070 with -20 shows 1070-20 with the decline arrow.
        if (rewardInfo.m_nAddScore >= 0)
        {
            strScore = rewardInfo.m_nOldScore.ToString() + "+" + rewardInfo.m_nAddScore.ToString();
            Instance().m_Arrow.spriteName = "rise";
        }
        else
        {
            strScore = rewardInfo.m_nOldScore.ToString() + string.Empty + rewardInfo.m_nAddScore.ToString();
            Instance().m_Arrow.spriteName = "decline";
        }
        Instance().m_OldScore.text = strScore;
        Instance().m_AddScore.text = string.Empty;
        Instance().m_ExpLabel.text = "+" + rewardInfo.m_nAddExp.ToString();
        Instance().m_HonourLabel.text = "+" + rewardInfo.m_nAddHonour.ToString();
        Instance().m_SilverLabel.text = "+" + rewardInfo.m_nAddSilver.ToString();
    }


    //鼠标点击确认退出
    public void OnOKButtonClick()
    {
        CG_LEAVE_COPYSCENE_PAK sendpackage = new CG_LEAVE_COPYSCENE_PAK();
        sendpackage.data.Param = 0;
        sendpackage.SendPacket();
        UIManager.CloseUI(UIInfo.BWPPReward);
    }

}
