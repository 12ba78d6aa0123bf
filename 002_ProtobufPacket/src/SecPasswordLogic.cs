/*
 * Runs the second-password panel through five child nodes: option prompt, entry menu, unlock
 * input, set form and modify form. Each navigation method activates just one of them. On enable it
 * picks the starting node from two AutoPlayerData flags and whether a password is set, then clears
 * those flags and tells the server the red point was read. Button handlers check inputs on the
 * client and send set, modify, release, cancel or cancel-of-cancel packets. The force-unlock label
 * shows the time left until a pending release, read from SecPasswordData.
 */
using System;
using UnityEngine;

public class SecPasswordLogic : MonoBehaviour
{
    /// <summary>
    ///     未设置密码状态时，只显示开启面板的选项
    /// </summary>
    public GameObject m_OptionConfirmNode;
    /// <summary>
    ///     已设置密码状态时,显示点击图标进入设置界面
    /// </summary>
    public GameObject m_SetOrModifyEntryNode;
    /// <summary>
    ///     当已设置密码状态，并且去二级密码的情况为滞后去
    /// </summary>
    public GameObject m_InputSecPasswordNode;

    /// <summary>
    ///     设置密码界面
    /// </summary>
    public GameObject m_SetPasswordNode;
    /// <summary>
    ///     修改密码界面
    /// </summary>
    public GameObject m_ModifyPasswordNode;

    /// <summary>
    ///     滞后取消剩余时间
    /// </summary>
    public UILabel m_ForceUnLockCD;

    /// <summary>
    ///     府间解锁按钮的名字
    /// </summary>
    public UILabel m_ForceUnlockBtnLb;

    /// <summary>
    /// 设置密码按钮
    /// </summary>
    public UIButton m_SetPasswrdBtn;
    /// <summary>
    /// 修改密码按钮
    /// </summary>
    public UIButton m_ChangePasswrdBtn;
    /// <summary>
    /// 强制取件按钮
    /// </summary>
    public UIButton m_ForceUnlockBtn;

    /// <summary>
    /// 强制取开按钮的背景
    /// </summary>
    public UISprite m_ForceUnlockBtnBackSp;
    /// <summary>
    /// 强制解锁所需的密码输入部分
    /// </summary>
    public UIInput m_UnlockSecpasswordInput;
    /// <summary>
    /// 设置密码
    /// </summary>
    public UIInput m_SetPassword;
    /// <summary>
    /// 确认设置密码
    /// </summary>
    public UIInput m_SetPasswordSure;
    /// <summary>
    /// 原密码
    /// </summary>
    public UIInput m_ModifyPasswordOld;
    /// <summary>
    /// 修改密码
    /// </summary>
    public UIInput m_ModifyPassword;
    /// <summary>
    /// 确认修改密码
    /// </summary>
    public UIInput m_ModifyPasswordSure;

    /// <summary>
    /// Assigned only after an OnEnable that finds password data, and cleared in OnDisable, so
    /// Instance() is null while the panel is hidden.
    /// </summary>
    private static SecPasswordLogic m_Instance = null;
    public static SecPasswordLogic Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        // Without password data no node is changed, Instance() stays null and no red point packet
        // is sent.
        if (GameManager.PlayerDataPool.PlayerSecPassWordData == null)
        {
            return;
        }
        // An unlock request takes precedence over the normal layout.
        if (AutoPlayerData.IsNowToUnlockSecPassword)
        {
            UnLockSecpasswordWin();
        }
        else
        {
            InitUI(GameManager.PlayerDataPool.PlayerSecPassWordData.IsSecPasswordSetted);
        }
        // The flags are cleared only after InitUI has read IsClickOpenUISecPassword, so each flag
        // affects one opening.
        AutoPlayerData.IsNowToUnlockSecPassword = false;
        m_Instance = this;
        AutoPlayerData.IsClickOpenUISecPassword = false;

        // Sent with param 0 on every enable that finds password data.
        CG_SECPASSWORD_REDPOINTREADED_PAK packet = new CG_SECPASSWORD_REDPOINTREADED_PAK();
        packet.data.param = 0;
        packet.SendPacket();
    }
    void OnDisable()
    {
        m_Instance = null;
    }
    /// <summary>
    ///     取消设置密码导航的按钮点击
    /// </summary>
    public void OnClickSeeYouNextTime()
    {
        OnClickClosePanel();
    }
    /// <summary>
    ///  去设置密码界面通知面板
    /// </summary>
    public void OnClickEnterSetSecpasswrdForNotice()
    {
        // Same layout as OnClickEnterSetSecpasswrdInside: only the set form is visible.
        m_OptionConfirmNode.SetActive(false);
        m_SetOrModifyEntryNode.SetActive(false);
        m_InputSecPasswordNode.SetActive(false);
        m_SetPasswordNode.SetActive(true);
        m_ModifyPasswordNode.SetActive(false);
    }
    /// <summary>
    ///     显示去二级密码的界面           
    /// </summary>
    public void UnLockSecpasswordWin()
    {
        m_OptionConfirmNode.SetActive(false);
        m_SetOrModifyEntryNode.SetActive(false);
        m_InputSecPasswordNode.SetActive(true);
        m_SetPasswordNode.SetActive(false);
        m_ModifyPasswordNode.SetActive(false);
    }
    /// <summary>
    ///     初始化二级密码面板
    /// </summary>
    /// <param name="isSecPasswordSeted"></param>
    public void InitUI(bool isSecPasswordSeted)
    {
        // With a password set, the entry menu is shown, the set button is disabled and grey, and
        // modify and force-unlock are enabled.
        if (isSecPasswordSeted)
        {
            m_OptionConfirmNode.SetActive(false);
            m_SetOrModifyEntryNode.SetActive(true);
            m_InputSecPasswordNode.SetActive(false);
            m_SetPasswordNode.SetActive(false);
            m_ModifyPasswordNode.SetActive(false);
            m_SetPasswrdBtn.enabled = false;
            Utils.FadeToGray(true, m_SetPasswrdBtn.gameObject);
            m_ChangePasswrdBtn.enabled = true;
            Utils.FadeToGray(false, m_ChangePasswrdBtn.gameObject);
            m_ForceUnlockBtn.enabled = true;
            Utils.FadeToGray(false, m_ForceUnlockBtn.gameObject);
        }
        else
        {

            // Without one, a panel opened by a direct click goes straight to the set form,
            // otherwise to the option prompt; modify and force-unlock are disabled and grey.
            if (AutoPlayerData.IsClickOpenUISecPassword)
            {
                m_OptionConfirmNode.SetActive(false);
                m_SetOrModifyEntryNode.SetActive(false);
                m_InputSecPasswordNode.SetActive(false);
                m_SetPasswordNode.SetActive(true);
                m_ModifyPasswordNode.SetActive(false);
            }
            else
            {
                m_OptionConfirmNode.SetActive(true);
                m_SetOrModifyEntryNode.SetActive(false);
                m_InputSecPasswordNode.SetActive(false);
                m_SetPasswordNode.SetActive(false);
                m_ModifyPasswordNode.SetActive(false);
            }

            m_ChangePasswrdBtn.enabled = false;
            Utils.FadeToGray(true, m_ChangePasswrdBtn.gameObject);
            m_ForceUnlockBtn.enabled = false;
            Utils.FadeToGray(true, m_ForceUnlockBtn.gameObject);
        }
        // The force-unlock label is refreshed in both cases.
        UpdateCancleSecPassword();
    }
    /// <summary>
    ///     更新取消祥解 的按钮的CD和相应的玩家选项
    /// </summary>
    public void UpdateCancleSecPassword()
    {
        if (GameManager.PlayerDataPool.PlayerSecPassWordData != null)
        {
            double releaseTime = GameManager.PlayerDataPool.PlayerSecPassWordData.ForceLockReleaseDurTime;
            if (releaseTime > 0)
            {

                DateTime tem = Utils.GetServerDateTime();
                // Remaining time is the release time minus the current server time; both come from
                // Utils rather than the local clock.
                TimeSpan ts = Utils.GetServerAnsiDateTime((long)releaseTime) - tem;
                if (ts.TotalSeconds > 0)
                {
                    double cdHour = ts.TotalHours;
                    // Under an hour, the minutes field of the span is shown, e.g. 0:42:10 gives
                    // 42.
                    if (cdHour < 1)
                    {
                        cdHour = 1;
                        m_ForceUnlockBtnLb.text = StrDictionary.GetDicByID(6687);
                        m_ForceUnLockCD.text = StrDictionary.GetClientDictionaryString("#{6978}", (int)ts.Minutes);
                    }
                    else
                    {
                        m_ForceUnlockBtnLb.text = StrDictionary.GetDicByID(6687);
                        // Whole hours, truncated by the int cast: 2 h 45 min gives cdHour 2.75 and
                        // shows 2.
                        m_ForceUnLockCD.text = StrDictionary.GetClientDictionaryString("#{6708}", (int)cdHour);                                                                                    
                    }
                }
                else
                {
                    // Release time reached or none set: the other button text and no countdown.
                    m_ForceUnlockBtnLb.text = StrDictionary.GetDicByID(6686);
                    m_ForceUnLockCD.text = string.Empty;
                }
            }
            else
            {
                m_ForceUnlockBtnLb.text = StrDictionary.GetDicByID(6686);
                m_ForceUnLockCD.text = string.Empty;
            }
        }
    }
    /// <summary>
    ///      取消去二级密码  窗口,
    /// </summary>
    public void OnClickCancleInputPasswor()
    {
        OnClickClosePanel();
    }
    /// <summary>
    ///     确定解除二级密码
    /// </summary>
    public void OnClickSureToUnlock()
    {
        // An empty input shows a notice and sends nothing.
        if (m_UnlockSecpasswordInput.value.Length <= 0)
        {
            Utils.CentreNotice(6699, false);
            return;
        }
        if (GameManager.PlayerDataPool.PlayerSecPassWordData == null)
        {
            return;
        }
        CG_SECPASSWORD_RELEASELOCK_PAK secPassWordPak = new CG_SECPASSWORD_RELEASELOCK_PAK();
        // The option and release types come from SecPasswordData and may still be -1 if
        // ClearSetOrUnlockCache ran and nothing set them since.
        secPassWordPak.data.optiontype = GameManager.PlayerDataPool.PlayerSecPassWordData.SecpasswordOptionType;
        secPassWordPak.data.releastype = GameManager.PlayerDataPool.PlayerSecPassWordData.SecpasswordReleaseType;
        secPassWordPak.data.Password = m_UnlockSecpasswordInput.value;

        // The packet is sent even without a main player, with PlayerGuid left unassigned.
        if (ObjManager.MainPlayer != null)
        {
            secPassWordPak.data.PlayerGuid = ObjManager.MainPlayer.GUID;
        }
        secPassWordPak.SendPacket();
    }
    /// <summary>
    ///    非首次进入设置密码界面
    /// </summary>
    public void OnClickEnterSetSecpasswrdInside()
    {
        m_OptionConfirmNode.SetActive(false);
        m_SetOrModifyEntryNode.SetActive(false);
        m_InputSecPasswordNode.SetActive(false);
        m_SetPasswordNode.SetActive(true);
        m_ModifyPasswordNode.SetActive(false);

    }
    /// <summary>
    ///     进入修改密码界面
    /// </summary>
    public void OnClickEnterodifySecpasswrd()
    {
        m_OptionConfirmNode.SetActive(false);
        m_SetOrModifyEntryNode.SetActive(false);
        m_InputSecPasswordNode.SetActive(false);
        m_SetPasswordNode.SetActive(false);
        m_ModifyPasswordNode.SetActive(true);
    }
    /// <summary>
    ///  强制解锁按钮点击	
    /// </summary>
    public void OnClickUnlockSecPassword()
    {
        if (GameManager.PlayerDataPool.PlayerSecPassWordData == null)
        {
            return;
        }
        // Same above-zero test as UpdateCancleSecPassword: with a release pending the click sends
        // the cancel-of-cancel request, otherwise it asks for confirmation first.
        if (GameManager.PlayerDataPool.PlayerSecPassWordData.ForceLockReleaseDurTime > 0)
        {
            OnClickCancleUnLockSecpasswrd(); // 取消强制解锁
        }
        else
        {
            // SureToCalcleSecPassword runs only on OK; Cancel has no callback.
            MessageBoxController.OpenOKCancelBox(6695, 6679, SureToCalcleSecPassword, null);
        }
    }
    /// <summary>
    ///     确定取消二级密码
    /// </summary>
    void SureToCalcleSecPassword()
    {
        if (ObjManager.MainPlayer != null)
        {
            // param 0 asks to cancel the password; OnClickCancleUnLockSecpasswrd sends the same
            // packet with param 1. Both send nothing without a main player.
            CG_CANCEL_SECPASSWORD_PAK packet = new CG_CANCEL_SECPASSWORD_PAK();
            packet.data.param = 0;
            packet.data.PlayerGuid = ObjManager.MainPlayer.GUID;
            packet.SendPacket();
        }
    }
    /// <summary>
    ///     取消上一次取消密码的操作
    /// </summary>
    public void OnClickCancleUnLockSecpasswrd()
    {
        if (ObjManager.MainPlayer != null)
        {
            CG_CANCEL_SECPASSWORD_PAK packet = new CG_CANCEL_SECPASSWORD_PAK();
            packet.data.param = 1;   // 1:取消取消保护;
            packet.data.PlayerGuid = ObjManager.MainPlayer.GUID;
            packet.SendPacket();
        }
    }
    /// <summary>
    ///     确认设置密码
    /// </summary>
    public void OnClickConfirmSetPasswrd()
    {
        // Both fields must be non-empty and equal; no other rule on the password is checked here.
        if (m_SetPassword.value.Length <= 0 ||
            m_SetPasswordSure.value.Length <= 0)
        {
            Utils.CentreNotice(6699, false);
            return;
        }

        if (m_SetPassword.value != m_SetPasswordSure.value)
        {
            Utils.CentreNotice(6701, false);
            return;
        }
        CG_SET_OR_MODIFY_SECPASSWORD_PAK packet = new CG_SET_OR_MODIFY_SECPASSWORD_PAK();
        // optiontype 0 sets a password, so the old password is empty; modify uses 1 and fills both
        // fields.
        packet.data.optiontype = 0;//设置密码
        packet.data.newPassword = m_SetPassword.value;                                      //新密码字符串, 只有设置和修改密码的时候需要
        packet.data.oldPassword = string.Empty;                                             //旧密码字符串, 只有修改密码的时候需要

        if (ObjManager.MainPlayer != null)
        {
            packet.data.PlayerGuid = ObjManager.MainPlayer.GUID;
        }
        packet.SendPacket();

    }
    /// <summary>
    ///    修改二级密码
    /// </summary>
    public void OnClickConfirmModifypasswrd()
    {
        if (m_ModifyPasswordOld.value.Length <= 0 ||
            m_ModifyPassword.value.Length <= 0 ||
            m_ModifyPasswordSure.value.Length <= 0)
        {
            Utils.CentreNotice(6699, false);
            return;
        }

        // Different lengths give notice 7209 before the content compare, so "1234" against "12345"
        // gets 7209, and "1234" against "1235" gets 6701.
        if (m_ModifyPassword.value.Length != m_ModifyPasswordSure.value.Length)
        {
            Utils.CentreNotice(7209, false);
            return;
        }

        if (m_ModifyPassword.value != m_ModifyPasswordSure.value)
        {
            Utils.CentreNotice(6701, false);
            return;
        }

        CG_SET_OR_MODIFY_SECPASSWORD_PAK packet = new CG_SET_OR_MODIFY_SECPASSWORD_PAK();

        packet.data.optiontype = 1;//修改密码
        packet.data.newPassword = m_ModifyPassword.value;                                      //新密码字符串, 只有设置和修改密码的时候需要
        packet.data.oldPassword = m_ModifyPasswordOld.value;                                      //旧密码字符串, 只有修改密码的时候需要

        if (ObjManager.MainPlayer != null)
        {
            packet.data.PlayerGuid = ObjManager.MainPlayer.GUID;
        }
        packet.SendPacket();
    }
    /// <summary>
    ///     关闭面板按钮的点击
    /// </summary>
    public void OnClickClosePanel()
    {
        // Clears the unlock request so the next enable does not open the unlock input again.
        AutoPlayerData.IsNowToUnlockSecPassword = false;
        UIManager.CloseUI(UIInfo.SecPassword);
    }
}
