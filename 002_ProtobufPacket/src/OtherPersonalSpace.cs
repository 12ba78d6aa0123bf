/*
 * Fills another player's personal-space panel and handles its buttons. Init stores the given
 * Relation and then fills the profile labels, the head picture, the lover label, the friend
 * buttons and the team display. The stored Relation is read by the friend, team, guild, family,
 * black-list, PvP and copy-info handlers. Those handlers check the record and the main player,
 * then send a request through the main player or a packet, and most of them close the drop-down
 * menu. CreateModelFakeObj is separate from Init and builds or updates the 3D preview inside
 * m_ModelView.
 */
using UnityEngine;
using Games;
using Games.Chat;
using Games.GlobeDefine;
using Games.LogicObj;
using System.Collections.Generic;

public class OtherPersonalSpace : MonoBehaviour 
{
    public UITexture m_mediumheadTex;
    public UISprite m_defaultHeadSp;
    public UISprite m_professionSp;
    public UILabel m_name;
    public UILabel m_playerLevel;
    public UILabel m_sex;
    public UILabel m_birthday;
    public UILabel m_location;
    public UILabel m_Textsign;
    public GameObject m_MenuPanel;
    public UIGrid m_MenuPanelBackGrid;
    public UIScrollView m_menuScrolview;
    public UITable m_menuItemRoot;
    public UISprite m_MenuPanelBackSp;
    public UIButton m_AddFriendBtn;
    public UIButton m_DelFriendBtn;
    public UIButton m_RecoverFriendBtn;
    public UILabel m_DelFriendLeaftTime;
    public UILabel m_TeamMember;
    public UISprite m_TeamLeaderSp;
    public UILabel m_BlackBtnLb;
    public UILabel m_InviteTeamLable;
    public UILabel m_LoverName;

    /// <summary>
    /// Record passed to Init. It is null until then, and the handlers return early while it is
    /// null.
    /// </summary>
    private Relation m_friendRelationInfo;
    public UIViewport m_ModelView;
    private Games.LogicObj.Obj_Fake m_ModelFakeObj = null;

    /// <summary>
    /// Team size given to Init. 0 means the viewed player has no team, and OnClickReqInTeam sends
    /// an invite in that case. A teamMember of -1 leaves this unchanged.
    /// </summary>
    private int m_PlayerTeamNum;
    /// <summary>
    /// Set to true when the viewed player is in a team and the local player also has a team.
    /// OnClickReqInTeam then shows a notice instead of sending a join request.
    /// </summary>
    private bool m_IsInOtherTeam = false;

    /// <summary>
    /// Does nothing when info is null. The record is stored before Init_otherPage runs because that
    /// method reads m_friendRelationInfo, not its parameter, for the friend-list lookup and the
    /// relation points.
    /// </summary>
    public void Init(Relation info, int teamMember, bool isTeamLeader)
    {
        if (info == null)
        {
            return;
        }
        m_friendRelationInfo = info;
        Init_otherPage(m_friendRelationInfo);
        DealWithTeamNum(info.Guid, teamMember, isTeamLeader);
        // A non-empty custom head URL starts a download into the texture and hides the 3D
        // viewport. Otherwise the texture is hidden and the default sprite is chosen by profession
        // and sex.
        if (info.PersonalLHPUrl.Length > 0)
        {
            SetLocalPersonalHeadPic(info.PersonalLHPUrl);
            m_ModelView.gameObject.SetActive(false);
        }
        else
        {
            m_mediumheadTex.gameObject.SetActive(false);
            m_defaultHeadSp.spriteName = ChatTool.GetChatHeadPic(info.Profession, info.m_AvatarInfo.PlayerSex);
        }

        // ulong.MaxValue marks "no lover", and dictionary text 4794 is shown in its place.
        if (info.LoverGuid!=ulong.MaxValue)
        {
            m_LoverName.text = info.LoverName;
        }
        else
        {
            m_LoverName.text = StrDictionary.GetDicByID(4794);
        }
    }
    
    /// <summary>
    /// A teamMember of -1 skips all team UI. A value above 0 shows the count and a leader or member
    /// icon, and 0 shows a dictionary text and hides the icon. A value below -1 is only stored in
    /// m_PlayerTeamNum, with no UI change.
    /// </summary>
    private void DealWithTeamNum(ulong friendGuid, int teamMember, bool isTeamLeader)
    {
        if (teamMember == -1)
        {
            return;
        }
        m_PlayerTeamNum = teamMember;
        if (teamMember > 0)
        {
            m_TeamMember.text = teamMember.ToString();
            m_TeamLeaderSp.gameObject.SetActive(true);
            // When the local player has a team, the icon set depends on whether the viewed player
            // is in that same team. Either way the invite label becomes 637 and m_IsInOtherTeam
            // becomes true.
            if (GameManager.PlayerDataPool.IsHaveTeam())
            {
                if (GameManager.PlayerDataPool.IsTeamMem(friendGuid))
                {
                    if (isTeamLeader)
                    {
                        m_TeamLeaderSp.spriteName = "renwuduizhang";
                    }
                    else
                    {
                        m_TeamLeaderSp.spriteName = "duiyou";
                    }
                }
                else
                {
                    if (isTeamLeader)
                    {
                        m_TeamLeaderSp.spriteName = "OthDuiZhang";
                    }
                    else
                    {
                        m_TeamLeaderSp.spriteName = "OthDuiYou";
                    }
                }
                m_InviteTeamLable.text = StrDictionary.GetDicByID(637);
                m_IsInOtherTeam = true;
            }
            else
            {
                // When the local player has no team, the other-team icons are used and the label
                // becomes 297. m_IsInOtherTeam is false, so the team button sends a join request.
                if (isTeamLeader)
                {
                    m_TeamLeaderSp.spriteName = "OthDuiZhang";
                }
                else
                {
                    m_TeamLeaderSp.spriteName = "OthDuiYou";
                }
                m_InviteTeamLable.text = StrDictionary.GetDicByID(297);
                m_IsInOtherTeam = false;
            }
            

        }
        else if (teamMember == 0)
        {
            m_TeamMember.text = StrDictionary.GetClientDictionaryString("#{1069}");
            m_TeamLeaderSp.gameObject.SetActive(false);
            // The label is only set when IsTeamMem is true; otherwise it keeps its previous text.
            if (GameManager.PlayerDataPool.IsTeamMem(friendGuid))
            {
                m_InviteTeamLable.text = StrDictionary.GetDicByID(637);
            }
            m_IsInOtherTeam = false;
        }

    }
    /// <summary>
    /// Returns without effect if the viewport, the active scene or data is missing. The viewport
    /// renders through the scene's UI camera.
    /// </summary>
    public void CreateModelFakeObj(Relation data)
    {
        if (m_ModelView == null)
        {
            return;
        }
        if (GameManager.CurActiveScene == null)
        {
            return;
        }
        if (data == null)
        {
            return;
        }
        m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        AvatarLoadInfo kInfo = new AvatarLoadInfo();

        // Each part id is resolved from the raw avatar id, the profession and the sex. The
        // resolved ids are compared below with those on the existing fake object.
        kInfo.m_BodyId = Obj_Char.GetModelID(data.m_AvatarInfo.BodyId, data.Profession, data.m_AvatarInfo.PlayerSex, "Body");
        kInfo.m_FaceId = Obj_Char.GetModelID(data.m_AvatarInfo.FaceId, data.Profession, data.m_AvatarInfo.PlayerSex, "Face");
        kInfo.m_HairId = Obj_Char.GetModelID(data.m_AvatarInfo.HairId, data.Profession, data.m_AvatarInfo.PlayerSex, "Hair");
        kInfo.m_WeaponId = Obj_Char.GetModelID(data.m_AvatarInfo.WeaponId, data.Profession, data.m_AvatarInfo.PlayerSex, "Weapon");
        kInfo.m_TalismanId = Obj_Char.GetModelID(data.m_AvatarInfo.TalismanId, data.Profession, data.m_AvatarInfo.PlayerSex, "Talisman");
        kInfo.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(data.m_AvatarInfo.WeaponRefineVisual, data.Profession, data.m_AvatarInfo.PlayerSex, true);
        kInfo.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(data.m_AvatarInfo.WeaponRefineVisual, data.Profession, data.m_AvatarInfo.PlayerSex, false);

        int fakeObjId = Obj_Char.GetSpacePlayerFakeObjId(data.Profession, data.m_AvatarInfo.PlayerSex);
        // The first call creates the fake object under the viewport transform, and fakeObjId is
        // used only here. Later calls reuse that object, setting profession and sex and changing
        // only the parts whose resolved id differs. The Change calls are passed the raw avatar
        // ids, not the resolved ones.
        if (m_ModelFakeObj == null)
        {
            m_ModelFakeObj = ObjManager.CreateFakeObj(fakeObjId, kInfo, data.Profession, string.Empty, m_ModelView.transform, 16, -1, null, true);
        }
        else
        {
            m_ModelFakeObj.Profession = data.Profession;
            m_ModelFakeObj.SexType = data.m_AvatarInfo.PlayerSex;
            if (kInfo.m_BodyId != m_ModelFakeObj.FakeAvatar.BodyId)
            {
                m_ModelFakeObj.ChangeBodyVisual(data.m_AvatarInfo.BodyId);
            }
            if (kInfo.m_FaceId != m_ModelFakeObj.FakeAvatar.FaceId)
            {
                m_ModelFakeObj.ChangeFaceVisual(data.m_AvatarInfo.FaceId);
            }
            if (kInfo.m_HairId != m_ModelFakeObj.FakeAvatar.HairId)
            {
                m_ModelFakeObj.ChangeHairVisual(data.m_AvatarInfo.HairId);
            }
            if (kInfo.m_WeaponId != m_ModelFakeObj.FakeAvatar.WeaponId)
            {
                m_ModelFakeObj.ChangeWeaponVisual(data.m_AvatarInfo.WeaponId);
            }
            if (kInfo.m_TalismanId != m_ModelFakeObj.FakeAvatar.TalismanId)
            {
                m_ModelFakeObj.ChangeTalismanVisual(data.m_AvatarInfo.TalismanId);
            }
            // The refine visual is reapplied if the effect id for either hand differs.
            if (kInfo.m_WeaponRefineEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_RHand || kInfo.m_WeaponRefineEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_LHand)
            {
                m_ModelFakeObj.ChangeWeaponRefineVisual(data.m_AvatarInfo.WeaponRefineVisual);
            }
        }
    }

    /// <summary>
    /// For FriendSex, 0 gives #{521}, 1 gives #{522} and any other value gives #{520}. The same
    /// #{520} also fills an empty birthday or location, and an empty signature shows #{239}.
    /// </summary>
    private void Init_otherPage(Relation info)
    {
        if (info == null)
        {
            return;
        }
        m_name.text = info.Name;
        SetSamsaraLevel(info.Level);
        if (info.FriendSex == 0)
        {
            m_sex.text = StrDictionary.GetClientDictionaryString("#{521}");
        }
        else if (info.FriendSex == 1)
        {
            m_sex.text = StrDictionary.GetClientDictionaryString("#{522}");
        }
        else
        {
            m_sex.text = StrDictionary.GetClientDictionaryString("#{520}");
        }

        m_birthday.text = info.FriendBirthday.Length == 0 ? StrDictionary.GetClientDictionaryString("#{520}") : info.FriendBirthday;
        m_location.text = info.FriendLocation.Length == 0 ? StrDictionary.GetClientDictionaryString("#{520}") : info.FriendLocation;
        m_Textsign.text = info.PernalSign.Length == 0 ? StrDictionary.GetClientDictionaryString("#{239}") : info.PernalSign;


        // Exactly one friend button is enabled here. Add is shown when the player is not in the
        // friend list, Recover when a deletion time is set, and Delete otherwise.
        if (!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(m_friendRelationInfo.Guid))
        {
            m_AddFriendBtn.gameObject.SetActive(true);
            m_DelFriendBtn.gameObject.SetActive(false);
            m_RecoverFriendBtn.gameObject.SetActive(false);
            m_DelFriendLeaftTime.text = "";
        }
        else if (info.DelfriendTime>0)
        {
            m_RecoverFriendBtn.gameObject.SetActive(true);
            m_AddFriendBtn.gameObject.SetActive(false);
            m_DelFriendBtn.gameObject.SetActive(false);
        }
        else
        {
            m_DelFriendBtn.gameObject.SetActive(true);
            m_AddFriendBtn.gameObject.SetActive(false);
            m_RecoverFriendBtn.gameObject.SetActive(false);
            m_DelFriendLeaftTime.text = "";
        }
        // This runs after the branch above. A pending deletion with fewer than 800 relation points
        // (for example 500) therefore ends with none of the three buttons visible.
        if (m_friendRelationInfo.RelationPoint < 800)
        {
            m_RecoverFriendBtn.gameObject.SetActive(false);
        }
    }

    public void OnClickSwitchViewStatus()
    {
    }

    public void OnClickPlayVoiceSign()
    {
    }

    /// <summary>
    /// Closes the menu when the panel is disabled, so it is not left open the next time the panel
    /// is shown.
    /// </summary>
    void OnDisable()
    {
        OnClickCloseMenuBtn();
    }

    /// <summary>
    /// A non-zero DelfriendTime means a deletion is already pending, which shows notice 236. The
    /// lover cannot be deleted, which shows notice 2101. After the request, Add and Delete are
    /// hidden locally and Recover is not shown.
    /// </summary>
    public void OnClickDelFriend()
    {
        if (m_friendRelationInfo == null)
        {
            LogModule.ErrorLog("otherPersonalSpace OnClickDelFriend m_friendRelationInfo empty");
            return;
        }
        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        if (null == mainplayer)
        {
            return;
        }

        if (m_friendRelationInfo.DelfriendTime != 0)
        {
            Utils.CentreNotice(236);
            return;
        }
        if (m_friendRelationInfo.Guid == GameManager.PlayerDataPool.LoverGuid)
        {
            Utils.CentreNotice(2101);
            return;
        }
        mainplayer.ReqDelFriend(m_friendRelationInfo.Guid);
        m_AddFriendBtn.gameObject.SetActive(false);
        m_DelFriendBtn.gameObject.SetActive(false);
        OnClickCloseMenuBtn();
    }

    /// <summary>
    /// Toggles the menu: a second click on an open menu closes it.
    /// </summary>
    public void OnClickOpenMenuBtn()
    {
        if (m_MenuPanel.activeInHierarchy)
        {
            OnClickCloseMenuBtn();
        }
        else
        {
            m_MenuPanel.SetActive(true);

            // Rows are counted after the panel is activated, because children of an inactive panel
            // report activeInHierarchy as false.
            List<Transform> menuItemList = m_MenuPanelBackGrid.GetChildList();
            int showItemCount = 0;
            if (menuItemList.Count > 0)
            {
                foreach (Transform menuItemtrans in menuItemList)
                {
                    if (menuItemtrans.gameObject.activeInHierarchy)
                    {
                        showItemCount++;
                    }
                }
            }
            // cellHeight is cast to int before the multiply. With a cellHeight of 48.5 and 4
            // visible rows, the height is 48*4+30 = 222.
            m_MenuPanelBackSp.height = (int)m_MenuPanelBackGrid.cellHeight * showItemCount + 30;
            m_MenuPanelBackSp.MakePixelPerfect();
            // The label follows the same black-list check that OnClickBlackListBtn uses to choose
            // between removing and adding.
            if (GameManager.PlayerDataPool.BlackList.RelationDataList.ContainsKey(m_friendRelationInfo.Guid))
            {
                m_BlackBtnLb.text = StrDictionary.GetClientDictionaryString("#{1266}");
            }
            else
            {
                m_BlackBtnLb.text = StrDictionary.GetClientDictionaryString("#{1265}");
            }

            m_menuScrolview.ResetPosition();
            m_menuItemRoot.Reposition();
        }

        
    }
    /// <summary>
    /// Unity's object bool check skips an unassigned or destroyed panel.
    /// </summary>
    public void OnClickCloseMenuBtn()
    {
        if (m_MenuPanel)
        {
            m_MenuPanel.SetActive(false);
        }
    }
    /// <summary>
    /// Only acts when the player is not already a friend, and a Guid of ulong.MaxValue is rejected.
    /// The menu and the buttons are left unchanged.
    /// </summary>
    public void OnClickAddFriendBtn()
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }
        if (!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(m_friendRelationInfo.Guid))
        {
            Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
            if (null == mainplayer)
            {
                return;
            }
            if (m_friendRelationInfo.Guid == ulong.MaxValue)
            {
                return;
            }
            mainplayer.ReqAddFriend(m_friendRelationInfo.Guid, AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
            return;
        }


    }

    /// <summary>
    /// Sends the cancel-deletion request without checking DelfriendTime or the relation points, and
    /// changes no UI.
    /// </summary>
    public void OnClickRecoverFriendBtn()
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }

        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == player)
        {
            return;
        }

        player.ReqCancleDelFriend(m_friendRelationInfo.Guid);
    }

    /// <summary>
    /// A team size of 0, including the default when Init got -1, sends an invite. m_IsInOtherTeam
    /// shows notice 47. Otherwise the viewed player has a team and the local player has none, so a
    /// join request is sent.
    /// </summary>
    public void OnClickReqInTeam()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (m_friendRelationInfo == null)
        {
            return;
        }

        if (m_PlayerTeamNum == 0)//is not team member
        {
            ObjManager.MainPlayer.ReqInviteTeam(m_friendRelationInfo.Guid, 0);
        }
        else if (m_IsInOtherTeam)
        {
            Utils.CentreNotice(47);
        }
        else
        {
            ObjManager.MainPlayer.ReqJoinTeam(m_friendRelationInfo.Guid);
        }
    }

    /// <summary>
    /// Needs the RECRUIT_MEMBER guild power, and notice 707 is shown without it. The menu closes in
    /// both cases.
    /// </summary>
    public void OnClickInviteIntoGUILD()
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_friendRelationInfo.Guid == ulong.MaxValue)
        {
            return;
        }
        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_POWER_CONST.RECRUIT_MEMBER))
        {
            Utils.CentreNotice(707);
        }
        else
        {
            ObjManager.MainPlayer.ReqInviteGuild(m_friendRelationInfo.Guid);
        }

        OnClickCloseMenuBtn();

    }

    /// <summary>
    /// Sends the invite packet directly with the friendly PvP type and the viewed player's Guid as
    /// the target.
    /// </summary>
    public void OnAskPvPFightClick()
    {
        if (m_friendRelationInfo == null)
            return;

        if (ObjManager.MainPlayer == null)
            return;

        if (m_friendRelationInfo.Guid == ulong.MaxValue)
            return;

        CG_INVITE_PVP_PAK pak = new CG_INVITE_PVP_PAK();
        pak.data.pvpType = (int)PVPREQUEST_TYPE.REQTYPE_FRIENDLYAWAY;
        pak.data.answerGuid = m_friendRelationInfo.Guid;
        pak.SendPacket();

        OnClickCloseMenuBtn();
    }

    /// <summary>
    /// Requests a copy of the viewed player's info by Guid, then closes the menu.
    /// </summary>
    public void OnCopPlayerInfoClick()
    {
        if (ObjManager.MainPlayer == null)
            return;

        if (m_friendRelationInfo == null)
            return;

        if (m_friendRelationInfo.Guid == ulong.MaxValue)
            return;

        GameManager.PlayerDataPool.PlayerCopyInfo.AskCopyPlayerInfo(m_friendRelationInfo.Guid);

        OnClickCloseMenuBtn();
    }

    /// <summary>
    /// Removes the player from the black list if already listed, otherwise adds them. Adding passes
    /// the whole Relation, while removing passes only the Guid.
    /// </summary>
    public void OnClickBlackListBtn()
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }
        Games.LogicObj.Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        if (null == mainplayer)
        {
            return;
        }
        if (GameManager.PlayerDataPool.BlackList.RelationDataList.ContainsKey(m_friendRelationInfo.Guid))
        {
            mainplayer.ReqDelBlack(m_friendRelationInfo.Guid);
        }
        else
        {
            mainplayer.ReqAddBlack(m_friendRelationInfo);
        }
        OnClickCloseMenuBtn();
    }

    /// <summary>
    /// CalcSamsara splits the raw level into a samsara count and a display level. The samsara count
    /// only chooses the format (#{897} when above 0, #{1506} otherwise), and both formats are given
    /// only realLevel.
    /// </summary>
    public void SetSamsaraLevel(int level)
    {
        string strLevelText;
        int samsara = 0;
        int realLevel = 0;
        Utils.CalcSamsara(level, ref samsara, ref realLevel);

        if (samsara > 0)
        {
            strLevelText = StrDictionary.GetClientDictionaryString("#{897}", realLevel);
        }
        else
        {
            strLevelText = StrDictionary.GetClientDictionaryString("#{1506}", realLevel);
        }
        m_playerLevel.text = strLevelText;
    }

    /// <summary>
    /// Creates the downloader singleton if there is none, then loads the medium-size image. Both
    /// the default sprite and the texture are handed to the loader.
    /// </summary>
    public void SetLocalPersonalHeadPic(string picurl)
    {
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }
        if (AsyncImageDownload.Instance != null)
        {
            AsyncImageDownload.Instance.LoadQcloudImage(picurl, m_defaultHeadSp, m_mediumheadTex, AsyncImageDownload.LoadImageStyle.MEDIUM, true);
        }
    }

    /// <summary>
    /// The local player must have a family; otherwise notice 2617 is shown and the menu stays open.
    /// </summary>
    public void OnClickFamily()
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_friendRelationInfo.Guid == ulong.MaxValue)
        {
            return;
        }
        if (!GameManager.PlayerDataPool.IsHaveFamily())
        {
            Utils.CentreNotice(2617);
            return;
        }
        ObjManager.MainPlayer.ReqInviteFamily(m_friendRelationInfo.Guid);
        OnClickCloseMenuBtn();

    }
    public void OnClickChangeModleOrTexture()
    {
    }

    /// <summary>
    /// Returns the record stored by Init, or null before Init has stored one.
    /// </summary>
    public Relation GetCurDealFriendRelation()
    {
        return m_friendRelationInfo;
    }
}
