/*
 * Role-selection screen. On enable it fills the fixed slot array from LoginData.listRoleData,
 * highlights the slot whose role matches PlayerPreferenceData.LastRoleGUID (or slot 0), and shows
 * that role's model on avatarItem. Model loads go through m_bWaitLoadModel: when
 * avatarItem.LoadFinish is already true the load is deferred to Update, otherwise ShowSelectModel
 * runs at once. OnEnterGameClick opens a wait box and sends the select-role request; a non-zero
 * result closes the box one second later and shows an error. A coroutine also enters the game by
 * itself one second after enable or resume when GameManager.My3dTouchEnvent is non-empty.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games.Table;

//Ñ¡½ÇÉ«Ò³Ãæ
public class RoleChooseWindow : MonoBehaviour{
    public RoleSelectItem[] roleSelectItems;
    public LoginAvatarItem avatarItem;
    

    /// <summary>
    /// Index into both roleSelectItems and LoginData.listRoleData; -1 means nothing is selected.
    /// </summary>
    private int m_curSelectItemIndex = -1;
    private bool m_bWaitLoadModel = false;


    void Update()
    {
        if (m_bWaitLoadModel && avatarItem.LoadFinish)
        {
            ShowSelectModel();
            m_bWaitLoadModel = false;
        }
    }

    void OnEnable()
    {
        m_curSelectItemIndex = -1;
        InitRoleSelectItems();

        if(avatarItem.LoadFinish == false)
        {
            ShowSelectModel();
        }
        else
        {
            m_bWaitLoadModel = true;
        }

        StartCoroutine(My3dTouchInfo());
    }

    private void InitRoleSelectItems()
    {
        // Every slot is first cleared with null data, so slots beyond the role count stay empty.
        for (int i = 0; i < roleSelectItems.Length; ++i)
        {
            roleSelectItems[i].InitData(this, null);
        }

        //È·¶¨´«ÈëŠ[µÄ˝ÇÉ«Êý¾Ý
        ulong lastRoleGUID = PlayerPreferenceData.LastRoleGUID;

        for (int i = 0; i < LoginData.listRoleData.Count; ++i)
        {
            // Roles beyond the slot count are not shown; with 5 roles and 3 slots, only the first
            // 3 appear.
            if (i >= roleSelectItems.Length)
            {
                break;
            }
            LoginData.RoleData itemData = LoginData.listRoleData[i];
            roleSelectItems[i].InitData(this, itemData);
            if (itemData.guid != lastRoleGUID)
            {
                //非指定
                roleSelectItems[i].EnableHighlight(false);
            }
            else
            {
                m_curSelectItemIndex = i;
                roleSelectItems[i].EnableHighlight(true);
            }
        }

        // If no role matches the saved GUID, slot 0 is highlighted even when it holds no role;
        // OnEnterGameClick then refuses, because the index is not below the role count.
        if (m_curSelectItemIndex < 0 && roleSelectItems.Length > 0)
        {
            roleSelectItems[0].EnableHighlight(true);
            m_curSelectItemIndex = 0;
        }
    }

    public void OnRoleSelectItemClick(RoleSelectItem item)
    {
        //判断状态0下的点击效果
        if (item.GetRoleData() == null)
        {
            // A click on an empty slot opens role creation only when LoadFinish is true; otherwise
            // it falls through to normal selection.
            if(avatarItem.LoadFinish == true)
            {
                //直接创建角色
                var loginController = UIControllerBase<LoginController>.Instance();
                loginController.ShowCreateRole();

                return;
            }
        }

        //如果是已经选中了的界面
        if (m_curSelectItemIndex >= 0 && m_curSelectItemIndex < roleSelectItems.Length && item.name == roleSelectItems[m_curSelectItemIndex].name)
        {
            return;
        }

        // Slots are matched by GameObject name, so slot names must be unique. A click on the
        // already-selected slot has returned above.
        for (int i = 0; i < roleSelectItems.Length; ++i)
        {
            if (roleSelectItems[i].name == item.name)
            {
                m_curSelectItemIndex = i;
                roleSelectItems[i].EnableHighlight(true);
            }
            else
            {
                roleSelectItems[i].EnableHighlight(false);
            }
        }

        if(avatarItem.LoadFinish == false)
        {
            ShowSelectModel();
        }
        else
        {
            m_bWaitLoadModel = true;
        }
    }

    private void ShowSelectModel()
    {
        // Empty slots have no entry in listRoleData, so selecting one leaves the current model
        // shown.
        if (m_curSelectItemIndex >= 0 && m_curSelectItemIndex < LoginData.listRoleData.Count)
        {
            LoginData.RoleData roleData = LoginData.listRoleData[m_curSelectItemIndex];

            avatarItem.LoadModel(LoginController.GetRoleBaseID(roleData.profession, roleData.sexType), roleData.profession, roleData.sexType, roleData.bodyvisual, roleData.weaponvisual, roleData.talismanvisual, roleData.facevisual, roleData.hairvisual, roleData.weaponrefinevisual, roleData.weaponpolishvisual, roleData.bodycoloreffectvisual);
            avatarItem.ChangeModelOffset(LoginController.LoginModel.RoleChoose);

            if (null != UIControllerBase<LoginController>.Instance())
            {
                UIControllerBase<LoginController>.Instance().ChangeCameraOffset(LoginController.LoginModel.RoleChoose, roleData.profession, roleData.sexType);
            }
        }
    }

    public void OnEnterGameClick()
    {
        if (m_curSelectItemIndex < 0 || m_curSelectItemIndex >= roleSelectItems.Length || m_curSelectItemIndex >= LoginData.listRoleData.Count)
        {
            return;
        }

        PlatformHelper.RecordEvent("10_B_ChooseRole");
        PlatformHelper.RecordEvent("11_ClickEnterGame");

        LoginData.RoleData roleData = LoginData.listRoleData[m_curSelectItemIndex];


        MessageBoxController.OpenWaitBox(1849,
            2,
            30.0f,
            0.5f,
            UIControllerBase<LoginController>.Instance().ConnectLost,
            MessageBoxController.PASSWORD.INVALID
            );

        // OnSelectRoleResult acts only on a non-zero result; nothing in this class closes the wait
        // box on success.
        LoginData.SendSelectRole(roleData.guid, OnSelectRoleResult);
        GC_ENTER_SCENE_Handler.isNeedSubmitRoleData = true;
    }

    private void OnSelectRoleResult(int result, int param)
    {
        if (0 != result)
        {
            StartCoroutine(ShowFailTip(result, param));
        }
    }

    private IEnumerator ShowFailTip(int result, int param)
    {
        // The one-second wait comes before closing the wait box and showing the message.
        yield return new WaitForSeconds(1.0f);

        MessageBoxController.Close();

        // Result 2 formats #{5826} with param; any other non-zero result shows message 5855.
        if (2 == result)
        {
            string dicstr = StrDictionary.GetClientDictionaryString("#{5826}", param);
            MessageBoxController.OpenOKBox(dicstr, null);
        }
        else
        {
            MessageBoxController.OpenOKBox(5855, -1, null, MessageBoxController.PASSWORD.INVALID);
        }
    }

    public void OnClickBack()
    {
        if (null != UIControllerBase<LoginController>.Instance())
        {
            UIControllerBase<LoginController>.Instance().ShowServerChoose();
        }
    }

    void OnApplicationPause(bool paused)
    {
        // Only a resume (paused false) restarts the auto-enter check.
        if (paused == false)
        {
            StartCoroutine(My3dTouchInfo());
        }
    }

    IEnumerator My3dTouchInfo()
    {
        yield return new WaitForSeconds(1f);
        if (!string.IsNullOrEmpty(GameManager.My3dTouchEnvent))
        {
            OnEnterGameClick();
        }
    }
}
