/*
 * Shows the arena fight result: win or lose banner, score change with a rise or decline arrow, and
 * the exp, honour and silver gained. The static Show packs the values into a RetInfo and passes it
 * to UIManager.ShowUI. UIManager then calls OnShow with that object, and OnShow fills the labels
 * on the current instance. The OK button asks to leave the copy scene and closes the window.
 */
using UnityEngine;

public class FightRewardController : UIControllerBase<FightRewardController> 
{
    public GameObject m_WinGameObj;
    public GameObject m_LoseGameObj;
    public UILabel m_OldScore;
    public UILabel m_AddScore;
    public UILabel m_ExpLabel;
    public UILabel m_HonourLabel;
    public UILabel m_SilverLabel;
    public UISprite m_Arrow;

    void Awake()
    {
        UIControllerBase<FightRewardController>.SetInstance(this);
    }

    /// <summary>
    /// Carries the result values through UIManager.ShowUI as its untyped parameter, to be read back
    /// in OnShow.
    /// </summary>
    class RetInfo
    {
        public RetInfo(bool bWin, int nOld, int nAdd, int nExp, int nHonour, int nSilver)
        {
            m_bIsWin = bWin;
            m_nOldScore = nOld;
            m_nAddScore = nAdd;
            m_nAddExp = nExp;
            m_nAddHonour = nHonour;
            m_nAddSilver = nSilver;
        }
        public bool m_bIsWin;
        public int m_nOldScore;
        public int m_nAddScore;
        public int m_nAddExp;
        public int m_nAddHonour;
        public int m_nAddSilver;
    }


    public static void Show(bool bIsWin, int nOldScore, int nAddScore, int nAddExp, int nAddHonour, int nSilver)
    {
        //不在竞技场场景
        if (GameManager.RunningScene != 27)
        {
            // Results are dropped entirely when the running scene id differs from the one checked
            // above.
            return;
        }

        RetInfo retInfo = new RetInfo(bIsWin, nOldScore, nAddScore, nAddExp, nAddHonour, nSilver);
        UIManager.ShowUI(UIInfo.FightReward, OnShow, retInfo);
    }

    /// <summary>
    /// Returns silently on a failed show, a missing instance, or a parameter that is not a RetInfo.
    /// </summary>
    public static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        if (UIControllerBase<FightRewardController>.Instance() == null)
        {
            return;
        }

        if (param == null)
        {
            return;
        }

        RetInfo retInfo = param as RetInfo;
        if (null == retInfo)
        {
            return;
        }

        UIControllerBase<FightRewardController>.Instance().m_WinGameObj.SetActive(retInfo.m_bIsWin);
        UIControllerBase<FightRewardController>.Instance().m_LoseGameObj.SetActive(!retInfo.m_bIsWin);

        string szScoreChange = string.Empty;
        if (retInfo.m_nAddScore >= 0)
        {
            // Example: old score 1500 with +30 shows "1500+30" and the rise arrow.
            szScoreChange = retInfo.m_nOldScore.ToString() + "+" + retInfo.m_nAddScore.ToString();
            UIControllerBase<FightRewardController>.Instance().m_Arrow.spriteName = "rise";
        }
        else
        {
            // No sign is added because a negative number already prints its minus: 1500 with -20
            // shows "1500-20".
            szScoreChange = retInfo.m_nOldScore.ToString() + string.Empty + retInfo.m_nAddScore.ToString();
            UIControllerBase<FightRewardController>.Instance().m_Arrow.spriteName = "decline";
        }
        UIControllerBase<FightRewardController>.Instance().m_OldScore.text = szScoreChange;
        // Cleared because the whole score change is already shown in m_OldScore.
        UIControllerBase<FightRewardController>.Instance().m_AddScore.text = string.Empty;
        UIControllerBase<FightRewardController>.Instance().m_ExpLabel.text = "+" + retInfo.m_nAddExp.ToString();
        UIControllerBase<FightRewardController>.Instance().m_HonourLabel.text = "+" + retInfo.m_nAddHonour.ToString();
        UIControllerBase<FightRewardController>.Instance().m_SilverLabel.text = "+" + retInfo.m_nAddSilver.ToString();
    }

    //按钮
	public void OnOKButtonClick()
	{
        // Sends a leave request with Param 0 before closing the window.
        CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK();
        pak.data.Param = 0;
        pak.SendPacket();

        UIManager.CloseUI(UIInfo.FightReward);
	}
}
