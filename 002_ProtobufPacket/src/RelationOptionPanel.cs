/*
 * Drives a popup of actions about one other player. InitPanelInfo fills the name, guild text, head
 * picture, team, scene and position labels, and picks the visible buttons from the friend list,
 * black list, recent-contact flag, guild authority and the returnRet code. It keeps the passed
 * Relation, RelationController and guild guid in fields, and the click handlers read those fields,
 * so InitPanelInfo must run first; most handlers return early while the fields are null. Most
 * handlers send a request through the main player or a packet and then hide the panel's
 * GameObject.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public class RelationOptionPanel : MonoBehaviour
{
    public UILabel      m_PlayerName;
    public UILabel      m_GuildInfo;
    public UISprite     m_DeafultHeadSp;
    public GameObject   m_StrangerSp;
    public UITexture    m_HeadTexture;
    public UIButton     m_AddFriendBtn;
    public UIButton     m_DelFriendBtn;
    public UIButton     m_RecoverFriendBtn;
    public UIButton     m_RemoveBtn;
    public UIButton     m_InviteGuildBtn;
    public UIButton     m_ReqInGuildBtn;
    public UIButton     m_FriendRewardBtn;
    public UIButton     m_SendFlowerBtn;
    public UIButton     m_JiaruPingbi;
    public UIButton     m_QuxiaoPingbi;
    public UILabel      m_TeamMember;
    public UISprite     m_TeamLeaderSp;
    public UILabel      m_InviteTeamLable;

    public UILabel       m_SceneLb;
    public UILabel       m_CurPos;
    public UIGrid        m_BtnGridRoot;
    public UISprite      m_backGroundSp;
    public UISprite      m_haveRewardSp;

    /// <summary>
    /// Set by InitPanelInfo; OnClickPersonalSpace and OnClickPersonalChat do nothing while it is
    /// still null.
    /// </summary>
    RelationController   m_relationConIns =null;
    Relation             m_RelationInfo = null;

    /// <summary>
    /// ulong.MaxValue marks no guild: InitPanelInfo then hides the request-to-join-guild button and
    /// OnClickReqInGuild sends nothing.
    /// </summary>
    ulong                m_GuildGuid =ulong.MaxValue;

    /// <summary>
    /// Team size from the last InitPanelInfo that did not pass -1; a value of 0 makes
    /// OnClickTeamOption send an invite instead of a join request.
    /// </summary>
    int              m_PlayerTeamNum = 0;
    /// <summary>
    /// True only when the target has a team and the local player also has one; OnClickTeamOption
    /// then shows a notice instead of sending a request.
    /// </summary>
    bool             m_IsInOtherTeam = false;

    /// <summary>
    /// Returns without touching any widget when info or ins is null, so the panel keeps whatever an
    /// earlier call left. Button visibility is set in layers, and later blocks override earlier
    /// ones: for example, a stranger's add-friend button shown in the friend block is hidden again
    /// when returnRet is non-zero.
    /// </summary>
    public void InitPanelInfo(Relation info,
        int teamMember,
        bool isTeamLeader,
        RelationController ins,
        bool isRecentContract,
        ulong guildGuid,
        int returnRet,
        FriendListItemLogic friendItemins=null,
        int sceneClassid = 0,
        int seceneInstId = 0,
        float posx = 0, 
        float posz = 0,
        float posHright = 0
        )
    {
        if (info == null || ins == null)
        {
            return;
        }
        m_relationConIns = ins;
        m_RelationInfo = info;
        m_PlayerName.text = info.Name;
        m_GuildGuid = guildGuid;

        // Runs before the returnRet block, which may clear the team label and hide the leader
        // sprite that this call sets.
        DealWithTeamNum(info.Guid, teamMember, isTeamLeader);

        // MediumPersonalHPUrl is passed as the argument of dictionary entry 5343; dictionary text
        // 79 takes its place when the string is null or empty.
        if (info.MediumPersonalHPUrl != null && info.MediumPersonalHPUrl.Length > 0)
        {
            m_GuildInfo.text = StrDictionary.GetClientDictionaryString("#{5343}", info.MediumPersonalHPUrl);
        }
        else
        {
            m_GuildInfo.text = StrDictionary.GetClientDictionaryString("#{5343}", StrDictionary.GetDicByID(79));
        }
 

        // A non-empty PersonalLHPUrl hands the picture to the async downloader. Otherwise the
        // default sprite is shown, the texture is hidden, and the sprite is chosen from profession
        // and sex when avatar info exists.
        if (info.PersonalLHPUrl != null && info.PersonalLHPUrl.Length > 0)
        {
            SetLocalPersonalHeadPic(info.PersonalLHPUrl);
        }
        else 
        {
            m_DeafultHeadSp.enabled = true;
            m_HeadTexture.gameObject.SetActive(false);
            if (info.m_AvatarInfo != null)
            {
                m_DeafultHeadSp.spriteName = Games.Chat.ChatTool.GetChatHeadPic(info.Profession, info.m_AvatarInfo.PlayerSex);
            }
        }



        // Friend membership decides the stranger marker and the friend-reward button, which is
        // also gated by config. It also decides which one of add, delete or recover is shown.
        if (GameManager.PlayerDataPool.FriendList.IsExist(info.Guid))
        {
            m_StrangerSp.gameObject.SetActive(false);
            m_FriendRewardBtn.gameObject.SetActive(GlobeVar._GameConfig.m_bOpenFriendPointReward);
            // A positive DelfriendTime shows only the recover button; OnClickDelFriend likewise
            // refuses any non-zero DelfriendTime.
            if (info.DelfriendTime > 0)
            {
                m_AddFriendBtn.gameObject.SetActive(false);
                m_DelFriendBtn.gameObject.SetActive(false);
                m_RecoverFriendBtn.gameObject.SetActive(true);
            }
            else 
            {
                m_DelFriendBtn.gameObject.SetActive(true);
                m_AddFriendBtn.gameObject.SetActive(false);
                m_RecoverFriendBtn.gameObject.SetActive(false);
            }
            // The int casts truncate toward zero, e.g. posx 12.7 and posz -3.4 give "12,-3".
            m_CurPos.text = StrDictionary.GetClientDictionaryString("#{4635}", (int)posx + "," + (int)posz);
            Tab_SceneClass sceneData = TableManager.GetSceneClassByID(sceneClassid, 0);
            if (sceneData != null)
            {
                // The instance id is shown one-based, so seceneInstId 0 appears as 1. When the
                // scene id has no table row, the label keeps its earlier text.
                m_SceneLb.text = StrDictionary.GetClientDictionaryString("#{4636}", sceneData.Name, seceneInstId + 1);
            }

            UpdateHaveFriendPointValueRewardStatus();
        }
        else
        {
            m_StrangerSp.gameObject.SetActive(true);
            m_FriendRewardBtn.gameObject.SetActive(false);
            m_AddFriendBtn.gameObject.SetActive(true);
            m_DelFriendBtn.gameObject.SetActive(false);
            m_RecoverFriendBtn.gameObject.SetActive(false);
        }
        if (isRecentContract)
        {
            m_RemoveBtn.gameObject.SetActive(true);
        }
        else
        {
            m_RemoveBtn.gameObject.SetActive(false);
        }

        // This button depends on the guildGuid argument, not on the Relation itself.
        if (guildGuid == ulong.MaxValue)
        {
            m_ReqInGuildBtn.gameObject.SetActive(false);
        }
        else 
        {
            m_ReqInGuildBtn.gameObject.SetActive(true);
        }

        // The invite-to-guild button depends on the local player's JOIN authority in their own
        // guild, not on the target.
        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID,
                                                                 (int)Games.GlobeDefine.GUILD_AUTHORITY.JOIN))
        {
            m_InviteGuildBtn.gameObject.SetActive(false);
        }
        else 
        {
            m_InviteGuildBtn.gameObject.SetActive(true);
        }
        // A non-zero returnRet switches to a reduced form: a centre notice, guild, add-friend and
        // flower actions hidden, team and guild labels cleared, head greyed. The stored relation
        // state in the friend and recent-contact lists is set to 0, passing false and true
        // respectively.
        if (returnRet != 0)
        {
            Utils.CentreNotice(2678, false);
            m_AddFriendBtn.gameObject.SetActive(false);
            m_InviteGuildBtn.gameObject.SetActive(false);
            m_ReqInGuildBtn.gameObject.SetActive(false);
            m_TeamMember.text = System.String.Empty;
            m_GuildInfo.text = System.String.Empty;
            m_TeamLeaderSp.gameObject.SetActive(false);
            m_SendFlowerBtn.gameObject.SetActive(false);
            Utils.FadeToGray(true, m_DeafultHeadSp.gameObject);
            if (friendItemins != null)
            {
                friendItemins.FradePlayerPhotoToGray(true);
            }

            if (GameManager.PlayerDataPool.FriendList.IsExist(info.Guid))
            {
                GameManager.PlayerDataPool.FriendList.SetRelationState(info.Guid, 0, false);
            }
            if (GameManager.PlayerDataPool.RecentContactList.IsExist(info.Guid))
            {
                GameManager.PlayerDataPool.RecentContactList.SetRelationState(info.Guid, 0, true);
            }
            // Only red is set to 0; green and blue are kept and alpha becomes 1 through the
            // three-argument constructor.
            m_HeadTexture.color = new Color(0.0f, m_HeadTexture.color.g, m_HeadTexture.color.b);
            m_DeafultHeadSp.color = new Color(0.0f, m_DeafultHeadSp.color.g, m_DeafultHeadSp.color.b);

            m_CurPos.text = StrDictionary.GetDicByID(4643);
            m_SceneLb.text = StrDictionary.GetDicByID(4643);
        }
        else
        {
            // Undoes the head greying and red-channel change of the other branch and shows the
            // send-flower button.
            if (friendItemins != null)
            {
                friendItemins.FradePlayerPhotoToGray(false);
            }
            m_SendFlowerBtn.gameObject.SetActive(true);
            Utils.FadeToGray(false, m_DeafultHeadSp.gameObject);
            m_HeadTexture.color = new Color(1.0f, m_HeadTexture.color.g, m_HeadTexture.color.b);
            m_DeafultHeadSp.color = new Color(1.0f, m_DeafultHeadSp.color.g, m_DeafultHeadSp.color.b);
        }

        // Exactly one of the two black-list buttons is shown; OnBlackListChangeed repeats this
        // same test.
        if (GameManager.PlayerDataPool.BlackList.RelationDataList.ContainsKey(m_RelationInfo.Guid))
        {
            m_QuxiaoPingbi.gameObject.SetActive(true);
            m_JiaruPingbi.gameObject.SetActive(false);
        }
        else 
        {
            m_QuxiaoPingbi.gameObject.SetActive(false);
            m_JiaruPingbi.gameObject.SetActive(true);
        }

       // Button visibility changed above, so the grid is asked to lay out again before the
       // background is sized from its children.
       m_BtnGridRoot.repositionNow = true;

       UpdateBkGroundHeight();
      
    }
    /// <summary>
    /// -1 leaves every team field and label as the previous call left them. For a positive count,
    /// the leader sprite depends on whether the target leads and whether it is in the local
    /// player's team; with no local team only the two Oth sprites are used. m_IsInOtherTeam becomes
    /// true whenever both sides have a team, even the same one.
    /// </summary>
    void DealWithTeamNum(ulong friendGuid, int teamMember, bool isTeamLeader)
    {
        if (teamMember == -1)
        {
            return;
        }
        m_PlayerTeamNum = teamMember;
        m_IsInOtherTeam = false;
        if (teamMember > 0)
        {
            m_TeamMember.text = StrDictionary.GetClientDictionaryString("#{4674}", teamMember);
            m_TeamLeaderSp.gameObject.SetActive(true);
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
                if (isTeamLeader)
                {
                    m_TeamLeaderSp.spriteName = "OthDuiZhang";
                }
                else 
                {
                    m_TeamLeaderSp.spriteName = "OthDuiYou";
                }
                m_InviteTeamLable.text = StrDictionary.GetDicByID(297);
            }
            
            
        }
        else if (teamMember == 0)
        {
            m_TeamMember.text = StrDictionary.GetClientDictionaryString("#{1069}");
            m_TeamLeaderSp.gameObject.SetActive(false);
            m_InviteTeamLable.text = StrDictionary.GetDicByID(637);
            m_IsInOtherTeam = false;
        }
    }

    /// <summary>
    /// Buttons are counted two per row, so rows = ceil(count/2): 5 children give (5+1)/2 = 3 rows,
    /// and with a cellHeight of 60 the height is 3*60+180 = 360. Zero children give 180.
    /// </summary>
    void UpdateBkGroundHeight()
    {
        int btnCount = m_BtnGridRoot.GetChildList().Count;
        int line = (btnCount + 1) / 2;

        m_backGroundSp.height = line * (int)m_BtnGridRoot.cellHeight + 180;
    }

    /// <summary>
    /// Creates the downloader singleton on first use, then has it load the picture into the sprite
    /// and texture at medium size.
    /// </summary>
    public void SetLocalPersonalHeadPic(string picurl)
    {

        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }


        if (AsyncImageDownload.Instance != null)
        {
            AsyncImageDownload.Instance.LoadQcloudImage(picurl, m_DeafultHeadSp, m_HeadTexture, AsyncImageDownload.LoadImageStyle.MEDIUM,true);
        }
    
    }

    /// <summary>
    /// Delegates to the stored controller, then hides this panel.
    /// </summary>
    public void OnClickPersonalSpace()
    {
        if (m_relationConIns == null)
        {
            return;
        }
        m_relationConIns.OnClickShowPersonalSpace();
        OnClickClosePanel();
    }

    public void OnClickPersonalChat()
    {
        if (m_relationConIns == null)
        {
            return;
        }
        m_relationConIns.ChatToTagatePalyer(m_RelationInfo);
        OnClickClosePanel();
    }

    /// <summary>
    /// Sends a view-info request for the stored guid, then hides the panel.
    /// </summary>
    public void OnClickViewRoleInfo()
    {
        if (m_RelationInfo == null)
        {
            return;
        }

        CG_ASKOTHEROLE_VIEWINFO_PAK packet = new CG_ASKOTHEROLE_VIEWINFO_PAK();
        packet.data.roleguid = m_RelationInfo.Guid;
        packet.SendPacket();

        OnClickClosePanel();
    }

    /// <summary>
    /// Chooses among three team actions using the state DealWithTeamNum stored. A size of 0 sends
    /// an invite; a target in a team while the local player also has one gives notice 47; otherwise
    /// a join request is sent to the target. The early returns leave the panel open.
    /// </summary>
    public void OnClickTeamOption()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (m_RelationInfo == null)
        {
            return;
        }
        if (m_PlayerTeamNum == 0)
        {
            ObjManager.MainPlayer.ReqInviteTeam(m_RelationInfo.Guid,0);
        }
        else if(m_IsInOtherTeam)
        {
            Utils.CentreNotice(47, false);
        }
        else
        {
            ObjManager.MainPlayer.ReqJoinTeam(m_RelationInfo.Guid);
        }
        OnClickClosePanel();
    }

    /// <summary>
    /// Rechecks JOIN authority at click time and shows notice 707 when it is missing; the panel
    /// closes in both cases. A MaxValue target guid sends nothing and leaves the panel open.
    /// </summary>
    public void OnClickInviteGuild()
    {
        if (m_RelationInfo == null)
        {
            return;
        }
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_RelationInfo.Guid == ulong.MaxValue)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID,
                                                     (int)Games.GlobeDefine.GUILD_AUTHORITY.JOIN))
        {
            Utils.CentreNotice(707, false);
        }
        else
        {
            ObjManager.MainPlayer.ReqInviteGuild(m_RelationInfo.Guid);
        }
        OnClickClosePanel();
    }

    /// <summary>
    /// The panel closes even when no request is sent.
    /// </summary>
    public void OnClickReqInGuild()
    {
        if(null != ObjManager.MainPlayer && m_GuildGuid != ulong.MaxValue)
        {
            ObjManager.MainPlayer.ReqJoinGuild(m_GuildGuid);
        }
        OnClickClosePanel();
    }

    /// <summary>
    /// Sends a TRYADD request only for a target not already in the friend list. A missing main
    /// player or a MaxValue guid returns with the panel still open. Also used as the OK callback of
    /// OnClickSendFlower's message box.
    /// </summary>
    public void OnClickAddFriend()
    {
        if (m_RelationInfo == null)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(m_RelationInfo.Guid))
        {
            Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
            if (null == mainPlayer)
            {
                return;
            }
            if (m_RelationInfo.Guid == ulong.MaxValue)
            {
                return;
            }
            mainPlayer.ReqAddFriend(m_RelationInfo.Guid, AddFrienType.RETTYPE_TRYADD);
        }
        OnClickClosePanel();
    }


    /// <summary>
    /// Refuses with a notice when a deletion is already pending (non-zero DelfriendTime) or when
    /// the guid equals LoverGuid. After sending, the add and delete buttons are hidden at once,
    /// without waiting for a reply.
    /// </summary>
    public void OnClickDelFriend()
    {
        if (m_RelationInfo == null)
        {
            LogModule.ErrorLog("otherPersonalSpace OnClickDelFriend m_friendRelationInfo empty");
            return;
        }

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;

        if (null == mainPlayer)
        {
            return;
        }

        if (m_RelationInfo.DelfriendTime != 0)
        {
            Utils.CentreNotice(236, false);
            return ;
        }
        if (m_RelationInfo.Guid == GameManager.PlayerDataPool.LoverGuid)
        {
            Utils.CentreNotice(2101, false);
            return;
        }
        mainPlayer.ReqDelFriend(m_RelationInfo.Guid);

        m_AddFriendBtn.gameObject.SetActive(false);
        m_DelFriendBtn.gameObject.SetActive(false);

        OnClickClosePanel();
    }

    /// <summary>
    /// Sends the cancel request without checking DelfriendTime; InitPanelInfo shows this button
    /// only while DelfriendTime is positive.
    /// </summary>
    public void OnClickRecoverFriend()
    {
        if (m_RelationInfo == null)
        {
            return;
        }

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;

        if (null == mainPlayer)
        {
            return;
        }

        mainPlayer.ReqCancleDelFriend(m_RelationInfo.Guid);

        OnClickClosePanel();
    }


    /// <summary>
    /// Sends the removal packet to the server, then drops the local list entry and chat history.
    /// The controller, when set, then refreshes its recent list and clears its chat panel.
    /// </summary>
    public void OnClickRemoveRecentContract()
    {
        if (m_RelationInfo == null)
        {
            return;
        }

        CG_DELRECENTCONTACTLIST_PAK packet = new CG_DELRECENTCONTACTLIST_PAK();
        packet.data.Guid = m_RelationInfo.Guid;
        packet.SendPacket();
        GameManager.PlayerDataPool.RecentContactList.DelRelation(m_RelationInfo.Guid);
        PersonalChatData.PlayerChatData.RemoveChatHistory(m_RelationInfo.Guid);

        if (m_relationConIns != null)
        {
            m_relationConIns.UpdateRecentChatList(true);
            m_relationConIns.ClearChatPanel();
        }
        OnClickClosePanel();
    }

    /// <summary>
    /// The local black list is capped at 30 entries: with 30 or more, notice 5228 is shown and the
    /// panel closes without a request. An already-listed target gets notice 237 instead of a
    /// duplicate request.
    /// </summary>
    public void OnClickAddBlackList()
    {
        if (m_RelationInfo == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.BlackList.RelationDataList.Count >= 30)
        {
            Utils.CentreNotice(5228, false);
   
            OnClickClosePanel();
            return;
        }

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }
        if (!GameManager.PlayerDataPool.BlackList.RelationDataList.ContainsKey(m_RelationInfo.Guid))
        {
            mainPlayer.ReqAddBlack(m_RelationInfo);
        }
        else
        {
            Utils.CentreNotice(237, false);
        }
        OnClickClosePanel();
    }

    /// <summary>
    /// Sends a removal only for a guid present in the black list. The two black-list buttons are
    /// not changed here; OnBlackListChangeed re-derives them from the list.
    /// </summary>
    public void OnClickDelBlackList()
    {
        if (m_RelationInfo == null)
        {
            return;
        }

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }
        if (GameManager.PlayerDataPool.BlackList.RelationDataList.ContainsKey(m_RelationInfo.Guid))
        {
            mainPlayer.ReqDelBlack(m_RelationInfo.Guid);
        }
        OnClickClosePanel();
    }

    /// <summary>
    /// Only deactivates the GameObject; the stored relation, controller, guild and team fields stay
    /// until the next InitPanelInfo.
    /// </summary>
    public void OnClickClosePanel()
    {
        this.gameObject.SetActive(false);


    }

    /// <summary>
    /// Hides the panel first, then forwards the guid to the RelationController singleton rather
    /// than to the stored controller.
    /// </summary>
    public void OnClickFriendPointValueReward()
    {
        if (m_RelationInfo == null)
        {
            return;
        }

        OnClickClosePanel();
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().OnClickFriendPointValue(m_RelationInfo.Guid);
        }
    }

    /// <summary>
    /// A friend gets the flower UI, opened with a new Relation carrying only Guid and Name. A
    /// stranger gets an OK/cancel box whose OK runs OnClickAddFriend.
    /// </summary>
    public void OnClickSendFlower()
    {
        if (GameManager.PlayerDataPool.FriendList.IsExist(m_RelationInfo.Guid))
        {
            Relation info = new Relation();
            info.Guid = m_RelationInfo.Guid;
            info.Name = m_RelationInfo.Name;
            UIManager.ShowUI(UIInfo.Giveflower, OnFlowerUIOpened, info);
        }
        else
        {
            string content = StrDictionary.GetClientDictionaryString("#{4615}");
            MessageBoxController.OpenOKCancelBox(content, string.Empty, OnClickAddFriend);
        }
    }

    /// <summary>
    /// ShowUI callback: info is the Relation built in OnClickSendFlower, used to fill the flower
    /// panel when both it and the panel instance exist.
    /// </summary>
    void OnFlowerUIOpened(bool bSuccess, object info)
    {
        if (bSuccess)
        {
            Relation relationInfo = info as Relation;
            if (relationInfo != null && GiveFlowersLogic.GetGiveFlowersLogicIns() != null)
            {
                GiveFlowersLogic.GetGiveFlowersLogicIns().InitGiveFlowerPanel(relationInfo.Guid, relationInfo.Name);
            }
        }
    }

    /// <summary>
    /// Sends the last single-chat string for this guid together with guid, name and profession in
    /// the report request.
    /// </summary>
    public void ReportClick()
    {
         if (m_RelationInfo == null)
         {
             return;
         }

        if(null != ObjManager.MainPlayer)
        {
            string back_msgchat = PersonalChatData.PlayerChatData.GetSingChatLastChatStr(m_RelationInfo.Guid);

            ObjManager.MainPlayer.ReportOhterToGM(m_RelationInfo.Guid, m_RelationInfo.Name, back_msgchat, m_RelationInfo.Profession);
        }
    }

    /// <summary>
    /// Same black-list button test as InitPanelInfo, with a grid reposition, but the background
    /// height is not recomputed.
    /// </summary>
    public void OnBlackListChangeed()
    {
        if (m_RelationInfo == null)
        {
            return ;
        }
        if (GameManager.PlayerDataPool.BlackList.RelationDataList.ContainsKey(m_RelationInfo.Guid))
        {
            m_QuxiaoPingbi.gameObject.SetActive(true);
            m_JiaruPingbi.gameObject.SetActive(false);
        }
        else 
        {
            m_QuxiaoPingbi.gameObject.SetActive(false);
            m_JiaruPingbi.gameObject.SetActive(true);
        }
        m_BtnGridRoot.repositionNow = true;
    }

    /// <summary>
    /// Scans milestone rows by id from 0 to RelationPointRewards.Length-1, skipping ids with no
    /// row, and stops at the first one reached but unclaimed. Example: with 120 points, row 0 needs
    /// 50 and is claimed, row 1 needs 100 and is not, so the loop stops at i = 1 and the marker is
    /// shown. The config flag off always hides it.
    /// </summary>
    void UpdateHaveFriendPointValueRewardStatus()
    {
        if (m_RelationInfo == null)
        {
            return;
        }

        bool canGetFriendPointValueReward = false;
        int count = m_RelationInfo.RelationPointRewards.Length;
        for(int i = 0 ; i < count ; ++ i)
        {
            var cstMileStoneReward = TableManager.GetFrdPointValueMileStoneRewardByID(i, 0);
            if(cstMileStoneReward == null)
            {
                continue;
            }

            bool bHaveGet = GameManager.PlayerDataPool.FriendList.GetFriendPointRewardStatusByIndex(i, m_RelationInfo.Guid);
            uint friendPoint = GameManager.PlayerDataPool.FriendList.GetFriendPointByGuid(m_RelationInfo.Guid);
            if (friendPoint >= cstMileStoneReward.PointLevelValue && !bHaveGet)
            {
                canGetFriendPointValueReward = true;
                break;
            }
        } // for()

        if (GlobeVar._GameConfig.m_bOpenFriendPointReward )
        {
            m_haveRewardSp.gameObject.SetActive(canGetFriendPointValueReward);

        }
        else
        {
            m_haveRewardSp.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Needs the local player to have a family; otherwise notice 2617 is shown and the panel stays
    /// open. The panel closes only after the invite is sent.
    /// </summary>
    public void OnClickInviteFamily()
    {
        if (m_RelationInfo == null)
        {
            return;
        }
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_RelationInfo.Guid == ulong.MaxValue)
        {
            return;
        }

        if (GameManager.PlayerDataPool.IsHaveFamily() == false)
        {
            Utils.CentreNotice(2617, false);
            return;
        }
        ObjManager.MainPlayer.ReqInviteFamily(m_RelationInfo.Guid);
        OnClickClosePanel();
    }
}
