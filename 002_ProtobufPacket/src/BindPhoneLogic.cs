/*
 * Drives the phone-binding reward page, treating an empty `PlatformHelper.CellphoneTail` as no
 * phone bound. `InitUI` sets the bind button label, a masked number showing the last four
 * characters, the award button from the bonus-claimed flag, and the review-bind section.
 * `OnEnable` redraws, clears the static red-dot flag and asks `FuLiRootController` to refresh its
 * dot. `OnGetAwardBtClick` requests the bonus with the last four characters.
 * `ClickReviewBindPhone` starts phone verification while the review series is not yet reached.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;

public class BindPhoneLogic : UIControllerBase<BindPhoneLogic>
{
    /// <summary>
    /// Static, so the value outlives any single window; it is true until this page is first
    /// enabled.
    /// </summary>
    public static bool bShowRedDot = true;
    public UILabel m_NowPhoneNumber;
    public UILabel m_PhoneNumberBtLabel;
    public GameObject m_PhoneNumberButton;
    public GameObject m_GetAwardButton;
    public UIButton m_ReviewBt;
    public GameObject m_ReviewAwardInfoRoot;
    public GameObject m_BindAwardInfoRoot;

    void Awake()
    {
        SetInstance(this);
    }

    void OnEnable()
    {
        InitUI();
        // Cleared after the redraw, then the root controller, if present, refreshes its dot from
        // it.
        bShowRedDot = false;
        if (FuLiRootController.Instance())
            FuLiRootController.Instance().UpdateBindPhoneRedDot();
    }

    public void OnGetAwardBtClick()
    {
        string str = PlatformHelper.CellphoneTail();

        if (string.IsNullOrEmpty(str))
        {
            // With no bound phone, a notice is shown and no packet is sent.
            Utils.CentreNotice("#{4001}");
            return;
        }

        // Nothing is sent once the bonus has already been claimed.
        if (PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_ISHAVEBINDPHONEBONUS))
        {
            return;
        }


        // Keeps the last four characters, e.g. "13800001234" becomes "1234"; tails of four
        // characters or fewer are sent unchanged.
        if ( str.Length > 4)
        {
            str = str.Substring(str.Length - 4, 4);
        }

        CG_ASK_BINDPHONEBONUS_PAK pak = new CG_ASK_BINDPHONEBONUS_PAK();
        pak.data.isBind = 1;
        pak.data.phoneTail = str;

        pak.SendPacket();
    }

    public void OnBindBtClick()
    {
        string phone = PlatformHelper.CellphoneTail();
        if (string.IsNullOrEmpty(phone))
        {
            PlatformHelper.BindCellphoneIfNeed();
        }
        else
        {
            PlatformHelper.BindCellphoneIfNeed();
        }
    }


    public void InitUI()
    {
        string str = PlatformHelper.CellphoneTail();
        bool bHaveBindPhoneflag = !string.IsNullOrEmpty(str);

        if (!bHaveBindPhoneflag)
        {
            m_PhoneNumberButton.SetActive(true);
            m_PhoneNumberBtLabel.text = StrDictionary.GetDicByID(3995);
        }
        else
        {
            m_PhoneNumberButton.SetActive(true);
            m_PhoneNumberBtLabel.text = StrDictionary.GetDicByID(3996);
        }

        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_ISHAVEBINDPHONEBONUS))
        {
            m_GetAwardButton.SetActive(true);
        }
        else
        {
            m_GetAwardButton.SetActive(false);
        }

        if (!bHaveBindPhoneflag)
        {
            m_NowPhoneNumber.text = StrDictionary.GetDicByID(4000);
        }
        else
        {
            if (str.Length > 4)
            {
                str = str.Substring(str.Length - 4, 4);
            }

            // Example: tail "5678" is shown as "XXXXXXX5678".
            m_NowPhoneNumber.text = "XXXXXXX" + str;
        }

        // The review section appears only when the config enables it and the player is flagged as
        // bound; bind award info shows before the claim and review award info after it.
        if (GlobeVar._GameConfig.OpenReviewBindPhone && PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_ISBINDPHONE) )
        {
            m_BindAwardInfoRoot.SetActive(!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_ISHAVEBINDPHONEBONUS));
            m_ReviewAwardInfoRoot.SetActive(PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_ISHAVEBINDPHONEBONUS));
            m_ReviewBt.gameObject.SetActive(true);
            // Enabled while the stored review series is below the configured one, e.g. config 2
            // with stored 1 is enabled, and stored 2 is disabled.
            m_ReviewBt.isEnabled = !(GlobeVar._GameConfig.ReviewBindPhoneSerise <= PlayerCommonData.GetCommonData(COMMONDATA.CD_REVIEWBINDPHONESERIES));
        }
        else
        {
            m_BindAwardInfoRoot.SetActive(true);
            m_ReviewAwardInfoRoot.SetActive(false);
            m_ReviewBt.gameObject.SetActive(false);
        }
    }

    public void ClickReviewBindPhone()
    {
        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_ISBINDPHONE))
        {
            return;
        }

        // Repeats the check that disables the review button, so a click after the series is
        // reached does nothing.
        if (GlobeVar._GameConfig.ReviewBindPhoneSerise <= PlayerCommonData.GetCommonData(COMMONDATA.CD_REVIEWBINDPHONESERIES))
        {
            return;
        }


        string phone = PlatformHelper.CellphoneTail();
        if (!string.IsNullOrEmpty(phone))
        {
            PlatformHelper.VerifyCellphone();
        }
        
    }
}
