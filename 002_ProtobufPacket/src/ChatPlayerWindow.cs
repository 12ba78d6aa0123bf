/*
 * Populates a popup for one player picked from chat and turns its buttons into requests about that
 * player. Show fills the labels, picks between the join-team and invite-team buttons, and stores
 * the guid, name, profession, team id and chat text that the handlers read later. Hide sets the
 * guid back to ulong.MaxValue, which the guarded handlers treat as "no player shown", so they do
 * nothing. Most handlers check that the main player exists and that a guid is set, then pass the
 * guid to a request on ObjManager.MainPlayer or send it in a packet. The block button label
 * follows the blacklist: DealWithPingBiBtn sets it at Show, and OnBlackAdded and OnBlackDeleted
 * update it afterwards.
 */
using System;
using UnityEngine;
using Games.Chat;
using Games.GlobeDefine;

public class ChatPlayerWindow : MonoBehaviour
{
    //头像
    public UISprite m_HeadPic;
    //名称
    public UILabel m_NameLabel;
    //职业
    public UILabel m_ProfessionLabel;
	//GUID
	public UILabel m_GuidLabel;
    //邀请组队按钮
    public GameObject m_InviteTeamBtn;
    //请求入队按钮
    public GameObject m_JoinTeamBtn;
    //屏蔽按钮
    public UILabel m_BtnPingbi;
    //vip图标
    public UISprite m_VipIcon;
    //等级label
    public UILabel m_LevelLabel;
    //行会名字
    public UILabel m_GuildNameLabel;

    //  职业
    private int m_PlayerProfession;
    //  聊天玩家Guid
    private ulong m_PlayerGuid = ulong.MaxValue;
    //  聊天玩家名称
    private string m_PlayerName = string.Empty;

    //  玩家组队队伍ID
    private int m_PlayerTeamId = -1;
    //  玩家发送内容
    private string m_ChatText = string.Empty;

    //得到正在显示的玩家
    public ulong PlayerGuid
    {
        // Returns ulong.MaxValue while no player is shown, because both the field initializer and
        // Hide set that value.
        get { return m_PlayerGuid; }
    }
#region Runtime
	/// <summary>
	/// Must run before any button handler, since the handlers read the fields stored here; a second
	/// call overwrites them with the new player.
	/// </summary>
	public void Show(ulong guid, string szName, int nProfession, int nSex, int nTeamId, string chat_text, int viplevel, int level , string guildname)
	{
        gameObject.SetActive(true);

        m_HeadPic.spriteName = ChatTool.GetChatHeadPic(nProfession, nSex);
        m_NameLabel.text = szName;
        // Only an index inside PROFESSION_DICNUM updates the profession label and
        // m_PlayerProfession. Any other value leaves both as the previous Show set them, and
        // m_PlayerProfession stays 0 if no call has passed a valid value.
        if (nProfession >= 0
            && nProfession < GlobeVar.PROFESSION_DICNUM.Length)
        {
            // The dictionary key is the table number wrapped as "#{" + number + "}", so an entry
            // of 12 would look up "#{12}".
            m_ProfessionLabel.text = StrDictionary.GetClientDictionaryString("#{" + GlobeVar.PROFESSION_DICNUM[nProfession].ToString() + "}");
            m_PlayerProfession = nProfession;
        }

		m_GuidLabel.text = guid.ToString();

		m_PlayerGuid = guid;
        m_PlayerName = szName;
        m_PlayerTeamId = nTeamId;
        // Join is offered only when the local player has no team and the shown player has one
        // (nTeamId other than -1). In every other case, including when both players are in teams,
        // invite is shown instead.
        if (GameManager.PlayerDataPool.IsHaveTeam() == false &&
            nTeamId != -1)
        {
            m_JoinTeamBtn.SetActive(true);
            m_InviteTeamBtn.SetActive(false);
        }
        else
        {
            m_JoinTeamBtn.SetActive(false);
            m_InviteTeamBtn.SetActive(true);
        }
        m_ChatText = chat_text;

        // vip图标
        if (viplevel - 1 < 0
            || viplevel - 1 >= GlobeVar.VipHeadPic.Length)
        {
            // VIP level is 1-based but the sprite table is 0-based: viplevel 3 uses VipHeadPic[2].
            // A level of 0, any negative level, or a level above the table length hides the icon.
            m_VipIcon.gameObject.SetActive(false);
        }
        else
        {
            m_VipIcon.gameObject.SetActive(true);
            m_VipIcon.spriteName = GlobeVar.VipHeadPic[viplevel - 1];
        }

        m_LevelLabel.text = Utils.GetLevelName(level);

        m_GuildNameLabel.text = guildname;

        // Called last because it returns early unless m_PlayerGuid already holds the new guid.
        DealWithPingBiBtn();
	}

	public void Hide()
	{
        gameObject.SetActive(false);
        // Resetting to ulong.MaxValue makes the guarded handlers and the blacklist callbacks
        // ignore clicks and events until the next Show.
        m_PlayerGuid = ulong.MaxValue;
	}

    // 属性按钮
    public void OnAttrBtnClick()
    {
        CG_ASKOTHEROLE_VIEWINFO_PAK packet = new CG_ASKOTHEROLE_VIEWINFO_PAK();
        // Sends the stored guid as it is, with no check for ulong.MaxValue.
        packet.data.roleguid = this.m_PlayerGuid;
        packet.SendPacket();
    }

    //聊天按钮
    public void OnChatBtnClick()
    {
        ChatInfoController.BeginTellChat(m_PlayerGuid, m_PlayerName);

        // Hides by deactivating the object only, so unlike Hide it keeps m_PlayerGuid and the
        // other stored values.
        gameObject.SetActive(false);
    }

    // 打开社会化界面
    public void OnSocialLoaded(bool bSuccess, object param)
    {
        // Callback for a UI load; if the load failed, nothing is opened. The static flag is set
        // before OpenRelation, and the enter type and RelationToFriend are filled before
        // UpdateRelationPanel is called.
        if (!bSuccess)
            return;

        if (SocialRootController.Instance() != null)
        {
            SocialRootController.m_bOpenChatFromChatInfo = true;
            SocialRootController.Instance().OpenRelation();
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            SocialRootController.RelationToFriend.Guid = m_PlayerGuid;
            SocialRootController.RelationToFriend.Profession = m_PlayerProfession;
            SocialRootController.RelationToFriend.Name = m_NameLabel.text;
            SocialRootController.Instance().UpdateRelationPanel();
        }

    }

    //邀请组队按钮
    public void OnInviteTeamClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        ObjManager.MainPlayer.ReqInviteTeam(m_PlayerGuid, 0);
    }

    //请求入队按钮
    public void OnJoinTeamClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        ObjManager.MainPlayer.ReqJoinTeam(m_PlayerGuid);
    }

    //申请好友
    public void OnAddFriendClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        ObjManager.MainPlayer.PopEditAddFriendMsgLogic(m_PlayerGuid, AddFrienType.RETTYPE_TRYADD);
    }

    //申请加入行会
    public void OnApplyGuildClick()
    {
        //check validity
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        // Guild requests also need a name, so a Show that passed an empty name stops the request
        // here.
        if (m_PlayerName == string.Empty)
        {
            return;
        }
        ObjManager.MainPlayer.ReqJoinOtherPlayerGuild(m_PlayerGuid, m_PlayerName);
    }

    //邀请好友加入工会
    public void OnInviteGuildClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        ObjManager.MainPlayer.ReqInviteGuild(m_PlayerGuid);
    }

    //  向某人发出pvp邀请
    public void OnAskPvPFightClick()
    {
        CG_INVITE_PVP_PAK packet = new CG_INVITE_PVP_PAK();
        // The stored guid goes out as the invited side, with pvpType fixed at 1.
        packet.data.pvpType = 1;
        packet.data.answerGuid = m_PlayerGuid;
        packet.SendPacket();
    }

    //  请求装备信息
    public void OnCopPlayerInfoClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (ulong.MaxValue == m_PlayerGuid)
        {
            return;
        }
        GameManager.PlayerDataPool.PlayerCopyInfo.AskCopyPlayerInfo(m_PlayerGuid);
    }

    public void OnReqWildSceneDuel()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (ulong.MaxValue == m_PlayerGuid)
        {
            return;
        }
        ObjManager.MainPlayer.ReqWildSceneDuel(m_PlayerGuid);
    }

    //关闭按钮
    public void OnCloseClick()
    {
        Hide();
    }

    public void OnClickSendFlower()
    {
        // Flowers can be sent only to a player on the friend list. Otherwise an OK/Cancel box
        // offers a friend request, and OK is routed to OnAddFriendClick with that method's own
        // guards.
        if (GameManager.PlayerDataPool.FriendList.IsExist(PlayerGuid))
        {
            Relation relation = new Relation();
            relation.Guid = PlayerGuid;
            relation.Name = m_PlayerName;
            // The Relation travels as the open parameter and comes back as info in
            // OnFlowerUIOpened.
            UIManager.ShowUI(UIInfo.Giveflower,new UIManager.OnOpenUIDelegate(OnFlowerUIOpened),relation);
        }
        else
        { 
            string strMsg = StrDictionary.GetClientDictionaryString("#{4615}");
            MessageBoxController.OpenOKCancelBox(strMsg, string.Empty,
                new MessageBoxController.OnOKClick(OnAddFriendClick), null,
                MessageBoxController.PASSWORD.INVALID);
        }
    }

    private void OnFlowerUIOpened(bool bSuccess,object info)
    {
        if (bSuccess)
        {
            // The panel is initialised only if the UI opened, the parameter is a Relation, and the
            // flower logic instance exists.
            Relation relation = info as Relation;
            if (relation != null && GiveFlowersLogic.GetGiveFlowersLogicIns() != null)
            {
                GiveFlowersLogic.GetGiveFlowersLogicIns().InitGiveFlowerPanel(relation.Guid, relation.Name);
            }
        }
    }

    public void OnReportClick()
    {
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }

        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ReportOhterToGM(m_PlayerGuid, m_PlayerName, m_ChatText, m_PlayerProfession);
        }
    }

    // 处理屏蔽
    private void DealWithPingBiBtn()
    {
        // Leaves the label untouched when there is no blacklist or no player shown. Otherwise text
        // 1266 marks a blocked player and 1265 an unblocked one, the same pair the blacklist
        // callbacks use.
        if (GameManager.PlayerDataPool.BlackList == null)
        {
            return;
        }
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        if (GameManager.PlayerDataPool.BlackList.IsExist(m_PlayerGuid))
        {
            m_BtnPingbi.text = StrDictionary.GetDicByID(1266);
        }
        else
        {
            m_BtnPingbi.text = StrDictionary.GetDicByID(1265);
        }
    }

    public void OnBlackAdded(ulong playerGuid)
    {
        // Runs for a blacklist change on any player. It changes the label only when the guid
        // matches the player shown, and does nothing after Hide.
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        if (m_PlayerGuid == playerGuid)
        {
            m_BtnPingbi.text = StrDictionary.GetDicByID(1266);
        }
    }

    public void OnBlackDeleted(ulong playerGuid)
    {
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        if (m_PlayerGuid == playerGuid)
        {
            m_BtnPingbi.text = StrDictionary.GetDicByID(1265);
        }
    }

    // 点击屏蔽按钮
    public void OnClickPingbiBtn()
    {
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        // Only sends the request; the label changes later when OnBlackAdded or OnBlackDeleted
        // receives this guid.
        if (GameManager.PlayerDataPool.BlackList == null ||
            ObjManager.MainPlayer == null)
        {
            return;
        }
        // Works as a toggle: a blocked player is removed from the blacklist, anyone else is added.
        if (GameManager.PlayerDataPool.BlackList.IsExist(m_PlayerGuid))
        {
            ObjManager.MainPlayer.ReqDelBlack(m_PlayerGuid);
        }
        else
        {
            // The name comes from the label, which Show set from the same szName as m_PlayerName;
            // the portrait url is left empty.
            Relation relation = new Relation();
            relation.Guid = m_PlayerGuid;
            relation.Profession = m_PlayerProfession;
            relation.Name = m_NameLabel.text;
            relation.PersonalLHPUrl = string.Empty;

            ObjManager.MainPlayer.ReqAddBlack(relation);
        }
    }
    // 点击显示玩家个人空间
    public void OnClickShowPersonalSpace()
    {
        Games.LogicObj.Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == player)
            return;
        if (m_PlayerGuid == ulong.MaxValue)
            return;
        player.ReqPlayerPersonalSpaceInfo(m_PlayerGuid);
    }
    #region 剑灵侠侣
    //申请加入剑灵侠侣
    public void OnApplySwordTeamClick()
    {
        //check validity
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        // Uses the same guards as the guild application, including the non-empty name.
        if (m_PlayerName == string.Empty)
        {
            return;
        }
        ObjManager.MainPlayer.ReqJoinOtherPlayerSwordTeam(m_PlayerGuid, m_PlayerName);
    }

    //邀请好友加入剑灵侠侣
    public void OnInviteSwordTeamClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
       
        ObjManager.MainPlayer.ReqInviteSwordTeam(m_PlayerGuid);
    }
    #endregion
#endregion
}
