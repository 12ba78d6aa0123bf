/*
 * Drives the social panel's contact list on the left and the panels beside it: chat, own space,
 * another player's space, player search and the option panel. It also passes server, chat, voice
 * and picture-service callbacks on to whichever child panel handles them. OnEnable publishes the
 * component through the static Instance, closes the right panels, then picks an entry path from
 * SocialRootController.EnterRelationType; OnDisable tells the server the UI closed and saves chat
 * data. m_CurListType records which list is shown, and m_handleChatFriendGuid records the current
 * chat partner, steering incoming messages and row highlighting. Photo upload, deletion and
 * screening each start from a server signature callback and end by sending a confirmation packet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Chat;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class RelationController : MonoBehaviour
{
    /// <summary>
    /// Which list fills the left grid. INVALID is used only to force the next tab click to rebuild,
    /// and FIND marks the search view without rebuilding the grid.
    /// </summary>
    private enum RELATION_LIST_TYPE
    {
        RELATION_LIST_INVALID = 0,
        RELATION_LIST_RECENT,
        RELATION_LIST_FRIEND,
        RELATION_LIST_FIND,
    };

    /// <summary>
    /// Option type handed to each list item's Init; OnClickShowOptionPanel sends the item's value
    /// to the server, and OnReceivedOptionPanelInfo treats any value above 0 as true.
    /// </summary>
    private enum RELATION_OPTION_TYPE
    {
        OPTIONTYPE_FRIEND = 0,
        OPTIONTYPE_RECENT = 1,
    };

    public UIButton m_RecentContactImgBtn;
    public UIButton m_FriendListImgBtn;
    public UIScrollView m_FriendListScrollViewRoot;
    public UIGrid m_FriendListGrid;
    public FriendListItemLogic m_FriendListItem;
    public FriendChatLogic m_FriendChatWnd;
    public PersonalSpace m_SelfPersonalSpace;
    public OtherPersonalSpace m_OtherPerSonalSpace;
    public PlayerFindLogic m_FriendFindWnd;
    public UILabel m_FriendCount;
    public UISprite m_NewFriendRedPoint;
    public GameObject m_NoFriendGuide;
    public RelationOptionPanel m_RelationOptionPanel;

    /// <summary>
    /// Row last chosen through OnListItemBeSelected. The option panel, add-friend and
    /// personal-space actions read it, and each of them returns early while it is null.
    /// </summary>
    FriendListItemLogic m_curSelectedListItem = null;
    /// <summary>
    /// Compared by the tab click handlers so a click on the tab already shown does nothing.
    /// </summary>
    RELATION_LIST_TYPE m_CurListType = RELATION_LIST_TYPE.RELATION_LIST_INVALID;

    /// <summary>
    /// Holds the Guid as a string, so it can be compared directly with ChatItemPersonal.SenderGuid;
    /// empty means no partner has been chosen yet.
    /// </summary>
    private string m_handleChatFriendGuid = string.Empty;               // 处理聊天协议的玩家Guid

    /// <summary>
    /// Set to the first valid row whenever the recent-contact list is rebuilt, and reset to null
    /// before each rebuild, so it stays null when that list is empty or another tab is shown.
    /// </summary>
    FriendListItemLogic m_newestChatPerson = null;                      // 最近联系人列表中最新的条目

    static private RelationController m_Instance = null;                // 单例指针

    static public string m_CurPlayVoiceLocalIndex = string.Empty;       // 语音本地id
    static public bool m_bOpenChatFromLoveWall = false;                 // 从情缘墙打开聊天面板时设置该值真
    static public bool m_bOpenModifyFromLoveWall = false;               // 从情缘墙打开修改面板设置该值真

    //==============================================================
    static public RelationController Instance()
    {
        // Non-null only between OnEnable and OnDisable, so callers get null while the panel is
        // hidden.
        return m_Instance;
    }

    // 显示好友界面
    void OnEnable()
    {
        // Set before anything else so that code reached from the calls below can already reach
        // this panel through Instance.
        m_Instance = this;
        CloseAllRightPanels();
        // Runs after CloseAllRightPanels, so the chosen entry path starts with all four right
        // panels hidden and only opens the ones it needs.
        DealWithEnterType();
        TellServerSocialUIOpen(true);
        ShowFriendNum();
    }

    void TellServerSocialUIOpen(bool isOpen)
    {
        CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK Packet = new CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK();
        // The packet carries the flag as a byte: true becomes 1 and false becomes 0.
        Packet.data.isOpen = isOpen ? (byte)1 : (byte)0;
        Packet.SendPacket();
    }

    void ShowFriendNum()
    {
        int RelationNum = GameManager.PlayerDataPool.FriendList.GetRelationNum();
        // The relation count and the fixed value 99 fill the placeholders of the client dictionary
        // string.
        m_FriendCount.text = StrDictionary.GetClientDictionaryString("#{495}", RelationNum, 99);
    }

    // 隐藏好友界面
    void OnDisable()
    {
        // Clearing the partner here means HandleChat adopts the next sender as the partner after
        // the panel is reopened.
        m_handleChatFriendGuid = string.Empty;
        TellServerSocialUIOpen(false);
        PersonalChatData.SaveClientChatData();
        // Cleared last so Instance() returns null while the panel is hidden.
        m_Instance = null;
    }

    //------------------------------------------------------------
    public void DealWithEnterType()
    {
        // Without the social root there is no entry type to read, so the panel is left with every
        // right panel closed.
        if (SocialRootController.Instance() == null)
            return;

        switch(SocialRootController.EnterRelationType)
        {
            case SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_NORMAL:
                NormalEnterSocial();
                break;

            case SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATFUNCTION:
                EnterChatFromFunctionBtn();
                break;

            case SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION:
                EnterChatFromOutSide(SocialRootController.RelationToFriend);
                break;

            case SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_ENTERBIRTHDAY:
                OutSideEnterBirthdayAddAddressEditPanel();
                break;

            case SocialRootController.RELATION_ENTER_TYPE.RELATION_VIEW_OTHERPERSONALSPACE:
                OutSideCheckOtherSpacePanel(SocialRootController.RelationToFriend);
                break;

            // Unknown entry types show no list and no right panel.
            default:
                break;
        }
    }

    // 直接进入社交面板
    public void NormalEnterSocial()
    {
        // Resetting the type keeps OnClickRecentCintactBtn from returning early, so the recent
        // list is always rebuilt and m_newestChatPerson is set again.
        m_CurListType = RELATION_LIST_TYPE.RELATION_LIST_INVALID;

        OnClickRecentCintactBtn();

        // With at least one recent contact, the newest one is selected into an emptied chat grid;
        // with none, the add-friend search window opens and asks for recommended players.
        if (m_newestChatPerson != null)
        {
            m_FriendChatWnd.CleanChatGrid();
            m_newestChatPerson.SelectItem(false);
        }
        else
        {
            OnClickShowAddFriend();
            m_FriendFindWnd.EnterFriendFrameRecommendPlayer();
        }
    }

    public void EnterChatFromOutSide(Relation chatTargetInfo)
    {
        if (chatTargetInfo == null)
            return;

        // Sets the tab state directly instead of clicking the recent tab, because that click would
        // open the search window instead of the chat.
        m_CurListType = RELATION_LIST_TYPE.RELATION_LIST_RECENT;
        m_FriendListImgBtn.normalSprite = "65";
        m_RecentContactImgBtn.normalSprite = "66";
        // Stored before the list is rebuilt so UpdateRecentChatList can find and highlight this
        // partner's row. Passing false there also scrolls the row into view.
        m_handleChatFriendGuid = chatTargetInfo.Guid.ToString();

        CloseAllRightPanels();
        UpdateRecentChatList(false);
        m_FriendChatWnd.CleanChatGrid();
        ShowFriendChatWnd(chatTargetInfo);
    }

    public void EnterChatFromFunctionBtn()
    {
        // Like EnterChatFromOutSide, but it has no target: the list is rebuilt without auto-scroll
        // and the newest contact, if any, is selected.
        m_CurListType = RELATION_LIST_TYPE.RELATION_LIST_RECENT;
        m_FriendListImgBtn.normalSprite = "65";
        m_RecentContactImgBtn.normalSprite = "66";

        CloseAllRightPanels();
        UpdateRelationList();
        m_FriendChatWnd.CleanChatGrid();
        if (m_newestChatPerson != null)
        {
            m_newestChatPerson.SelectItem(false);
        }
    }

    public void OutSideEnterBirthdayAddAddressEditPanel()
    {
        CloseAllRightPanels();
        // The own-space panel is opened and initialised first, so its edit mode has data before
        // OnClickEditPersonalSpace runs.
        OnClickSelfSpacePanel();
        if (m_SelfPersonalSpace != null)
        {
            m_SelfPersonalSpace.OnClickEditPersonalSpace();
        }
    }

    public void OutSideCheckOtherSpacePanel(Relation relation)
    {
        CloseAllRightPanels();
        if (relation == null)
            return;

        // The main player supplies the team size and leader flag shown in the other player's
        // space; without it the defaults 0 and false are used.
        if (ObjManager.MainPlayer != null)
        {
            DealOtherPersonalSpacePanel(relation, ObjManager.MainPlayer.GetoutsideShowSpacePanelTeamNum(), ObjManager.MainPlayer.GetoutsideShowSpacePanelIsTeamLeader());
        }
        else
        {
            DealOtherPersonalSpacePanel(relation);
        }
    }

    public void OnFunctionBtnClick()
    {
        if (m_FriendChatWnd != null)
        {
            m_FriendChatWnd.OnFunctionBtnClick();
        }
    }

    // 最近联系button
    public void OnClickRecentCintactBtn()
    {
        // Repeated clicks on the current tab are ignored, so the grid is not rebuilt.
        if (m_CurListType == RELATION_LIST_TYPE.RELATION_LIST_RECENT)
            return;

        m_CurListType = RELATION_LIST_TYPE.RELATION_LIST_RECENT;
        // The two tab sprites are swapped by name, so the active tab always shows the second
        // sprite name and the other tab the first.
        m_FriendListImgBtn.normalSprite = "65";
        m_RecentContactImgBtn.normalSprite = "66";

        CloseAllRightPanels();
        UpdateRelationList();
        ShowFriendFindWnd();
    }

    /// <summary>
    /// The player-search window is not among these; each caller shows or hides it on its own.
    /// </summary>
    private void CloseAllRightPanels()
    {
        m_FriendChatWnd.gameObject.SetActive(false);
        m_OtherPerSonalSpace.gameObject.SetActive(false);
        m_SelfPersonalSpace.gameObject.SetActive(false);
        m_RelationOptionPanel.gameObject.SetActive(false);
    }

    // 好友列表button
    public void OnClickFriendListBtn()
    {
        if (m_CurListType == RELATION_LIST_TYPE.RELATION_LIST_FRIEND)
            return;

        m_CurListType = RELATION_LIST_TYPE.RELATION_LIST_FRIEND;
        m_FriendListImgBtn.normalSprite = "66";
        m_RecentContactImgBtn.normalSprite = "65";

        CloseAllRightPanels();
        UpdateRelationList();
        ShowFriendFindWnd();
    }

    // 删除好友的时候需要更新现在好友列表，为了兼容删除面板的时候，在最近联系列表也更新好友列表所以指定一个isFromDelFriend确实需要更新
    public bool NeedToUpdateRelationList(bool isFromDelFriend = false)
    {
        if (m_CurListType == RELATION_LIST_TYPE.RELATION_LIST_FRIEND)
        {
            UpdateRelationList();
            return false;
        }

        if (isFromDelFriend)
            return false;

        return true;
    }

    /// <summary>
    /// Closes the other player's space only when it is showing the friend whose Guid was just
    /// deleted.
    /// </summary>
    public void CloseDelFriendSpaceWindow(ulong friendGuid)
    {
        if (m_OtherPerSonalSpace == null)
            return;

        if (m_OtherPerSonalSpace.GetCurDealFriendRelation() == null)
            return;

        if (m_OtherPerSonalSpace.GetCurDealFriendRelation().Guid == friendGuid)
        {
            m_OtherPerSonalSpace.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the red point when the data pool flag is set. Only MakeNewFriendRedPoint(false) clears
    /// that flag.
    /// </summary>
    void CheckNeedToMarkNewFriendRedPoint()
    {
        if (GameManager.PlayerDataPool.MarkNewFriendRedPiont)
        {
            MakeNewFriendRedPoint(true);
        }
    }

    /// <summary>
    /// Incoming chat refreshes the recent list only while that tab is shown, so another tab's grid
    /// is never replaced.
    /// </summary>
    public void NeedToUpdateRecentContactList()
    {
        if (m_CurListType == RELATION_LIST_TYPE.RELATION_LIST_RECENT)
        {
            UpdateRecentChatList();
            return;
        }
    }

    public void NeedToUpdateBlackList()
    {
        // 在自己空间换界面的时候
        if (m_SelfPersonalSpace != null)
        {
            // The blacklist is refreshed whenever the own-space component exists, whether or not
            // it is shown.
            m_SelfPersonalSpace.Init_BlackList();
        }
    }

    // 查找玩家button
    public void OnClickFindPlayerBtn()
    {
        // Changes only the tab state and shows the search window; the grid and tab sprites keep
        // what the previous tab built, and the next recent or friend click rebuilds because the
        // type no longer matches.
        if (m_CurListType == RELATION_LIST_TYPE.RELATION_LIST_FIND)
            return;

        m_CurListType = RELATION_LIST_TYPE.RELATION_LIST_FIND;

        ShowFriendFindWnd();
    }

    //---------------------------------------------------------
    private void UpdateRelationList()
    {
        ClearFriendList();
        m_newestChatPerson = null;

        if (m_CurListType == RELATION_LIST_TYPE.RELATION_LIST_RECENT)
        {
            m_NoFriendGuide.SetActive(false);
            // The empty-list guide is shown from the list count alone, so it appears even when the
            // loop below is skipped.
            if (GameManager.PlayerDataPool.RecentContactList.SortedList.Count <= 0)
            {
                m_NoFriendGuide.SetActive(true);
            }

            // Without a main player the method returns with the grid already cleared and without
            // asking the grid to reposition.
            if (null == ObjManager.MainPlayer)
                return;
            ulong guid = ObjManager.MainPlayer.GUID;
            int cnt = 0;
            foreach (var item in GameManager.PlayerDataPool.RecentContactList.SortedList)
            {
                if (item.IsValid())
                {
                    // cnt is increased inside the name argument, so after the first valid entry
                    // cnt is 1, and that entry becomes m_newestChatPerson.
                    GameObject newItem = AssetManager.InstantiateObjToParent(m_FriendListItem.gameObject, m_FriendListGrid.gameObject.transform, (cnt++ + 1000).ToString());
                    // Entries whose clone or component is missing are skipped, but cnt has already
                    // grown, so later names keep their gap.
                    if (newItem != null)
                    {
                        FriendListItemLogic friendItem = newItem.GetComponent<FriendListItemLogic>();
                        if (friendItem != null)
                        {
                            friendItem.Init(item, this, guid.ToString(), (int)RELATION_LIST_TYPE.RELATION_LIST_RECENT);
                            if (cnt == 1)
                            {
                                m_newestChatPerson = friendItem;
                            }
                        }
                    }
                }
            }
        }
        else if (m_CurListType == RELATION_LIST_TYPE.RELATION_LIST_FRIEND)
        {
            m_NoFriendGuide.SetActive(false);
            int cnt = 0;
            if (GameManager.PlayerDataPool.FriendList.SortedList.Count <= 0)
            {
                m_NoFriendGuide.SetActive(true);
            }

            if (null == ObjManager.MainPlayer)
                return;
            ulong guid = ObjManager.MainPlayer.GUID;
            foreach (var item in GameManager.PlayerDataPool.FriendList.SortedList)
            {
                if (item.IsValid())
                {
                    GameObject newItem = AssetManager.InstantiateObjToParent(m_FriendListItem.gameObject, m_FriendListGrid.gameObject.transform, (cnt++ + 1000).ToString());
                    if (newItem != null)
                    {
                        FriendListItemLogic friendItem = newItem.GetComponent<FriendListItemLogic>();
                        if (friendItem != null)
                        {
                            friendItem.Init(item, this, guid.ToString(), (int)RELATION_OPTION_TYPE.OPTIONTYPE_FRIEND);
                        }
                    }
                }
            }
        }

        // Lays out the new children on the grid's next update and keeps them inside the clipping
        // panel.
        m_FriendListGrid.repositionNow = true;
        m_FriendListGrid.keepWithinPanel = true;
    }

    private void ClearFriendList()
    {
        Utils.CleanGrid(m_FriendListGrid.gameObject);
    }

    // 聊天界面点击头像
    public void OnClickShowPersonalSpace()
    {
        if (null == m_curSelectedListItem)
            return;

        // Requests the selected contact's space from the server; the space panel opens later
        // through DealOtherPersonalSpacePanel.
        ShowRelationInfo(m_curSelectedListItem.ItemRelationInfo);
    }

    public void OnClickShowOptionPanel()
    {
        if (null == m_curSelectedListItem)
        {
            return;
        }

        if (m_curSelectedListItem.ItemRelationInfo == null)
            return;

        // 打开操作面板应向服务器请求信息
        CG_ASKFOR_RELATION_OPTIONPANELINFO_PAK pkt = new CG_ASKFOR_RELATION_OPTIONPANELINFO_PAK();
        pkt.data.guid = m_curSelectedListItem.ItemRelationInfo.Guid;
        pkt.data.optiontype = m_curSelectedListItem.RelationOptionType;
        pkt.SendPacket();
    }

    public void OnReceivedOptionPanelInfo(Relation retRelationInfo, int teamMember, bool isTeamLeader, int optionType, ulong guildGuid, int ret, int sceneClassid, int seceneInstId, float posx, float posz, float posHright)
    {
        // Opens and fills the option panel from the server's reply; a null relation leaves it
        // closed. The selected row, possibly null, is handed over with the scene and position
        // values.
        if (retRelationInfo == null)
            return;

        m_RelationOptionPanel.gameObject.SetActive(true);
        // optionType is reduced to a bool: 0 or less gives false, 1 gives true.
        m_RelationOptionPanel.InitPanelInfo(retRelationInfo, teamMember, isTeamLeader, this, optionType > 0 ? true : false, guildGuid, ret, m_curSelectedListItem == null ? null : m_curSelectedListItem, sceneClassid, seceneInstId, posx, posz, posHright);
    }

    // 显示玩家好友详细信息
    public void ShowRelationInfo(Relation relationInfo)
    {
        if (relationInfo == null)
            return;

        m_FriendChatWnd.gameObject.SetActive(false);
        m_FriendFindWnd.gameObject.SetActive(false);

        Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
        if (null == MainPlayer)
            return;

        // A Guid of ulong.MaxValue is never sent to the server; the chat and search windows stay
        // hidden.
        if (relationInfo.Guid == ulong.MaxValue)
        {
            return;
        }
        MainPlayer.ReqPlayerPersonalSpaceInfo(relationInfo.Guid);
    }

    // 显示和某好友的聊天框显示
    public void ShowFriendChatWnd(Relation relationInfo)
    {
        // Shows the chat window alone among the right panels before Init, so the window is active
        // while it loads the partner's data.
        m_FriendChatWnd.gameObject.SetActive(true);
        m_SelfPersonalSpace.gameObject.SetActive(false);
        m_OtherPerSonalSpace.gameObject.SetActive(false);
        m_FriendFindWnd.gameObject.SetActive(false);
        m_FriendChatWnd.Init(relationInfo);
    }

    // 服务器发过来和某好友的聊天消息
    public void HandleChat(ChatItemPersonal item, ulong receiveGuid)
    {
        Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
        if (null == MainPlayer)
            return;

        // An echo of the player's own message sets the partner to its receiver, e.g. sending to
        // Guid 42 makes "42" the partner even if another chat was open.
        if (item.SenderGuid == MainPlayer.GUID.ToString())      // 正在聊天的好友
        {
            m_handleChatFriendGuid = receiveGuid.ToString();
            // Messages are forwarded only while the chat window is active and enabled; otherwise
            // only the partner Guid is updated.
            if (m_FriendChatWnd.isActiveAndEnabled)
            {
                m_FriendChatWnd.HandleChat(item);
            }
        }
        else                                                    // 其他的好友
        {
            if (m_handleChatFriendGuid == item.SenderGuid)
            {
                if (m_FriendChatWnd.isActiveAndEnabled)
                {
                    m_FriendChatWnd.HandleChat(item);
                }
            }
            else
            {
                // 1. 其他人给我发消息，我也没有处理聊天对象过
                if (m_handleChatFriendGuid == string.Empty)
                {
                    m_handleChatFriendGuid = item.SenderGuid;
                }
            }
        }
    }

    // 收到服务器发过来的聊天消息后更新最近联系人聊天人列表--收到消息不在本列表内就自动添加
    public void UpdateRecentChatList(bool isupdate = true)
    {
        // Position, counted from 1, of the row to scroll to; it stays 1, the top, when the partner
        // has no row.
        int cntForAutoPostion = 1;
        m_newestChatPerson = null;

        // Only the recent tab is rebuilt; on other tabs m_newestChatPerson is still reset, the
        // grid is repositioned, and with isupdate false the view is moved.
        if (m_CurListType == RELATION_LIST_TYPE.RELATION_LIST_RECENT)
        {
            ClearFriendList();

            m_NoFriendGuide.SetActive(false);
            if (GameManager.PlayerDataPool.RecentContactList.SortedList.Count <= 0)
            {
                m_NoFriendGuide.SetActive(true);
            }

            if (null == ObjManager.MainPlayer)
                return;
            ulong guid = ObjManager.MainPlayer.GUID;
            // Counts from 1 and grows only after a clone was made, unlike UpdateRelationList, so
            // names run "1001", "1002" without gaps from failed clones.
            int cnt = 1;
            foreach (var item in GameManager.PlayerDataPool.RecentContactList.SortedList)
            {
                if (item.IsValid())
                {
                    GameObject newItem = AssetManager.InstantiateObjToParent(m_FriendListItem.gameObject, m_FriendListGrid.gameObject.transform, (cnt + 1000).ToString());
                    if (newItem != null)
                    {
                        FriendListItemLogic friendItem = newItem.GetComponent<FriendListItemLogic>();
                        if (friendItem != null)
                        {
                            friendItem.Init(item, this, guid.ToString(), (int)RELATION_OPTION_TYPE.OPTIONTYPE_RECENT);
                            // The current partner's row is highlighted and its position remembered
                            // for the scroll below.
                            if (m_handleChatFriendGuid == friendItem.ItemRelationInfo.Guid.ToString())
                            {
                                cntForAutoPostion = cnt;
                                friendItem.SelectItem(true);
                            }
                            if (cnt == 1)
                            {
                                m_newestChatPerson = friendItem;
                            }
                        }
                        ++cnt;
                    }
                }
            }
        }
        m_FriendListGrid.repositionNow = true;
        m_FriendListGrid.keepWithinPanel = true;

        // Passing false scrolls the list to the partner: with a cellHeight of 80 and the partner
        // in row 3, the view is reset to the top and moved up by 80 × 2 = 160.
        if (!isupdate)
        {
            m_FriendListScrollViewRoot.ResetPosition();
            m_FriendListScrollViewRoot.MoveRelative(m_FriendListGrid.cellHeight * (cntForAutoPostion - 1) * Vector3.up);
        }
    }

    //--------------------------------------用户添加界面-------------------------
    public void OnClickShowAddFriend()
    {
        m_FriendChatWnd.gameObject.SetActive(false);
        m_SelfPersonalSpace.gameObject.SetActive(false);
        m_OtherPerSonalSpace.gameObject.SetActive(false);
        m_FriendFindWnd.gameObject.SetActive(true);
    }

    /// <summary>
    /// Sends an add-friend request for the selected row's player; nothing is sent with no
    /// selection, no main player, or a Guid of ulong.MaxValue.
    /// </summary>
    public void OnClickAddFriendBtn()
    {
        // 正在添加一好友
        if (null == m_curSelectedListItem)
            return;
        ulong friendGuid = m_curSelectedListItem.ItemRelationInfo.Guid;
        
        // 是自己
        Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
        if (null == MainPlayer)
            return;

        if (friendGuid == ulong.MaxValue)
        {
            return;
        }
        // 好友添加请求
        MainPlayer.ReqAddFriend(friendGuid, AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
    }

    //------------------------------------------------------------------------
    // 点击好友列表条目
    private void ShowFriendFindWnd()
    {
        m_FriendChatWnd.gameObject.SetActive(false);
        m_SelfPersonalSpace.gameObject.SetActive(false);
        m_OtherPerSonalSpace.gameObject.SetActive(false);
        m_FriendFindWnd.gameObject.SetActive(true);
    }

    /// <summary>
    /// Moves the highlight from the previous row to this one. The chat opens only when isForChat is
    /// true and isFromUpdate false, so selections made while rebuilding a list highlight the row
    /// without opening a chat.
    /// </summary>
    public void OnListItemBeSelected(FriendListItemLogic item, bool isForChat = true, bool isFromUpdate = false)
    {
        if (item == null)
            return;

        if (null != m_curSelectedListItem)
        {
            m_curSelectedListItem.SetBackGroundColor(false);
        }

        m_curSelectedListItem = item;
        m_curSelectedListItem.SetBackGroundColor(true);

        // 为了兼容查找玩家那边的自动选中
        if (isForChat && !isFromUpdate)
        {
            ShowFriendChatWnd(item.ItemRelationInfo);
            // Set after ShowFriendChatWnd so later incoming messages from this contact are routed
            // to the window just opened.
            m_handleChatFriendGuid = item.ItemRelationInfo.Guid.ToString();
        }
    }

    /// <summary>
    /// Opens a chat with any relation, with or without a list row, and makes it the partner for
    /// incoming messages.
    /// </summary>
    public void ChatToTagatePalyer(Relation relationInfo)
    {
        if (relationInfo == null)
            return;

        ShowFriendChatWnd(relationInfo);
        m_handleChatFriendGuid = relationInfo.Guid.ToString();
    }

    public void DealOtherPersonalSpacePanel(Relation relationInfo, int teamNum = 0, bool isTeamLeader = false)
    {
        // The other-space panel is switched off before being switched on, so if it was already
        // open its OnDisable and OnEnable run again before Init.
        m_SelfPersonalSpace.gameObject.SetActive(false);
        m_OtherPerSonalSpace.gameObject.SetActive(false);
        m_FriendChatWnd.gameObject.SetActive(false);
        m_FriendFindWnd.gameObject.SetActive(false);
        m_OtherPerSonalSpace.gameObject.SetActive(true);

        m_OtherPerSonalSpace.Init(relationInfo, teamNum, isTeamLeader);

        // 更新一下
        Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
        if (null == MainPlayer)
            return;
        ulong guid = MainPlayer.GUID;
        if (null == m_curSelectedListItem)
            return;
        // If the selected row shows this player, it is re-initialised with the fresher relation
        // and option type -1.
        if (m_curSelectedListItem.ItemRelationInfo.Guid == relationInfo.Guid)
        {
            m_curSelectedListItem.Init(relationInfo, this, guid.ToString(), -1);
        }
    }

    //------------------------------------------------------------------------
    // 点击左下按钮的操作
    public void OnClickSelfSpacePanel()
    {
        m_FriendChatWnd.gameObject.SetActive(false);
        m_FriendFindWnd.gameObject.SetActive(false);
        m_OtherPerSonalSpace.gameObject.SetActive(false);
        m_SelfPersonalSpace.gameObject.SetActive(true);

        // Always initialised from the data pool's own relation data, so reopening shows the latest
        // stored values.
        m_SelfPersonalSpace.Init(GameManager.PlayerDataPool.SelfRelationData);
    }

    public bool GetChatWindowStatus()
    {
        if (m_FriendChatWnd != null)
        {
            // isActiveAndEnabled is false when the window or any parent is inactive, or when the
            // component is disabled.
            return m_FriendChatWnd.isActiveAndEnabled;
        }
        return false;
    }

    public void OnClickAddEmotionBtn(ChatEmotionBtn emotion)
    {
        m_FriendChatWnd.OnChatEmotionBtnClick(emotion);
    }

    public void OnDelEmotionBtnClicked()
    {
        m_FriendChatWnd.OnDelEmotionClick();
    }

    public void MakeNewFriendRedPoint(bool show)
    {
        // Hiding the point also clears the data pool flag so it is not shown again on the next
        // check; showing it leaves the flag as it is.
        m_NewFriendRedPoint.gameObject.SetActive(show);
        if (!show)
        {
            GameManager.PlayerDataPool.MarkNewFriendRedPiont = false;
        }
    }

    public void ServerSignGenerated(string bucketName, int appid, string sign, string filePath, string fileid, int reqSignType)
    {
        // The uploading indicator is shown for any reqSignType, but only 0 starts an upload.
        if (m_SelfPersonalSpace != null)
        {
            m_SelfPersonalSpace.m_UploadingNow.SetActive(true);
        }

        if (reqSignType == 0)           // reqSignType = 0，上传
        {
            LogModule.DebugLog("ServerSignGenerated for upload return:" + filePath);
            // The outcome arrives later in DealWithUploadHeadImageRet,
            // OnSuccessUploadAndroindCallBack or OnFailedToUploadPic.
            PlatformHelper.UploadUTPic(appid.ToString(), filePath, bucketName, fileid, sign);
        }
    }

    /// <summary>
    /// 处理腾讯优图照片上传成功返回
    /// "data":{
    /// "cdn_url":...,
    /// "fileid":...,
    /// "url":...
    /// }
    /// </summary>
    public void DealWithUploadHeadImageRet(string returnJson)
    {
        LogModule.DebugLog("DealWithUploadHeadImageRet for upload return: " + returnJson);
        QcloudHelper.ReturnJson retJson = LitJson.JsonMapper.ToObject<QcloudHelper.ReturnJson>(returnJson);
        // A code of 0 means success: the server is told the new file id. Any other code shows the
        // service's message and hides the uploading indicator.
        if (retJson.code == 0)
        {
            Utils.CentreNotice("#{5033}");
            TellServerSuccessfullyUploadPic(retJson.data.fileid);
        }
        else
        {
            Utils.CentreNotice(retJson.message);
            if (m_SelfPersonalSpace != null)
            {
                m_SelfPersonalSpace.m_UploadingNow.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Success path that receives the file id directly instead of a JSON reply; it tells the server
    /// the same way as DealWithUploadHeadImageRet.
    /// </summary>
    public void OnSuccessUploadAndroindCallBack(string fileid)
    {
        Utils.CentreNotice("#{5033}");
        TellServerSuccessfullyUploadPic(fileid);
    }

    public void OnFailedToUploadPic(string errormsg)
    {
        LogModule.DebugLog("OnFailedToUploadPic for upload picture ret:" + errormsg);
        if (m_SelfPersonalSpace != null)
        {
            m_SelfPersonalSpace.m_UploadingNow.SetActive(false);
        }
    }

    /// <summary>
    /// 腾讯优图删除图片
    /// </summary>
    /// <param name="bucketName"></param>
    /// <param name="appid"></param>
    /// <param name="sign"></param>
    /// <param name="fileid"></param>
    /// <param name="reqSignType"></param>
    public void ServerSignForDelGenerated(string bucketName, int appid, string sign, string fileid, int reqSignType)
    {
        LogModule.DebugLog("ServerSignGenerated for delete picture fileid:" + fileid);
        // The outcome is not awaited: OnSuccessToDelPic runs right after the call, so the server
        // is told and the photo removed at once.
        PlatformHelper.DelUTPic(appid.ToString(), bucketName, fileid, sign);
        OnSuccessToDelPic(string.Empty);
    }

    /// <summary>
    /// 处理腾讯优图照片删除成功返回
    /// "code":0,数据删除成功
	/// "message":"0 OK"
    /// </summary>
    public void DealWithDelHeadImageRet(string returnJson)
    {
        LogModule.DebugLog("DealWithDelHeadImageRet for delete picture rest:" + returnJson);
        // The parsed reply is not checked; the delete confirmation is sent and the local photo
        // removed whatever it contains.
        QcloudHelper.DelReturnJson retJson = LitJson.JsonMapper.ToObject<QcloudHelper.DelReturnJson>(returnJson);

        // delret 0 is sent as the deletion result, followed by clearing the stored photo URL and
        // the shown photo.
        CG_SUCCESS_DEL_PERSONALSIGN_PAK PacketDel = new CG_SUCCESS_DEL_PERSONALSIGN_PAK();
        PacketDel.data.delret = 0;
        PacketDel.SendPacket();

        GameManager.PlayerDataPool.SelfRelationData.PersonalLHPUrl = string.Empty;
        m_SelfPersonalSpace.DelSelfPhoto();
    }

    /// <summary>
    /// Does the same as DealWithDelHeadImageRet without a reply to parse; msg is only logged.
    /// </summary>
    public void OnSuccessToDelPic(string msg)
    {
        LogModule.DebugLog("DealWithDelHeadImageRet for delete picture rest:" + msg);

        CG_SUCCESS_DEL_PERSONALSIGN_PAK PacketDel = new CG_SUCCESS_DEL_PERSONALSIGN_PAK();
        PacketDel.data.delret = 0;
        PacketDel.SendPacket();

        GameManager.PlayerDataPool.SelfRelationData.PersonalLHPUrl = string.Empty;
        m_SelfPersonalSpace.DelSelfPhoto();
    }

    public void OnFailedToDelPic(string errormsg)
    {
        LogModule.DebugLog("OnFailedToDelPic for delete picture ret:" + errormsg);
    }

    //------------------------------------------------------------------------
    // 腾讯优图前端鉴黄请求店铺匾额用
    /// <summary>
    /// 腾讯优图前端鉴黄请求
    /// </summary>
    /// <param name="bucketName"></param>
    /// <param name="appid"></param>
    /// <param name="sign"></param>
    /// <param name="fileid"></param>
    /// <param name="reqSignType"></param>
    public void ServerSignForDetectionGenerated(string bucketName, int appid, string sign, string fileid, int reqSignType)
    {
        // Builds the picture URL by formatting the data pool's ApiFixActionStr with the file id
        // and cutting it at the first '?'. Split always returns at least one element, so a URL
        // without '?' is used whole.
        string url = "http://";
        url += string.Format(GameManager.PlayerDataPool.ApiFixActionStr, fileid);
        string fileIdlessUrl = url.Split('?')[0];
        // The screening call returns its JSON reply directly, and the reply is handled right away
        // on the same call.
        string returnJson = QcloudHelper.PicCloud.Detection(bucketName, appid, fileIdlessUrl, sign);
        LogModule.DebugLog("ServerSignGenerated for detection return:" + returnJson);

        DealWithDetectionHeadImageRet(returnJson, fileid);
    }

    /// <summary>
    /// 处理腾讯优图照片鉴黄返回
    /// "data":{
    /// "session_id"："xxxxxxxxx"， 
    /// "tag_list":[]， 
    /// "result": 1， 
    /// "confidence": 100， 
        /*
        result 字段结果说明：
        1.服务端判断图片可能存在色情嫌疑;
        0.图片通过服务端判断;
        confidence 数值范围为0~100，表示属于一类情况的概率，数值越高表示图片属于此分类的可能性越大
        */
    /// "url" : ...
    /// }
    /// </summary>
    private void DealWithDetectionHeadImageRet(string returnJson, string picFileId)
    {
        QcloudHelper.DetectionReturnJson retJson = LitJson.JsonMapper.ToObject<QcloudHelper.DetectionReturnJson>(returnJson);
        // A non-zero code shows the service's message. On success, result 1 shows that message;
        // otherwise a confidence above 83 is only logged, and anything else tells the server the
        // upload succeeded.
        if (retJson.code == 0)
        {
            if (retJson.data.result == 1)               // 鉴黄不通过
            {
                LogModule.DebugLog("ServerSignGenerated for detection return invalid yellow picture :");
                Utils.CentreNotice(retJson.message);
            }
            else if (retJson.data.confidence > 83)        // 属于一类情况的概率，数值越高表示图片属于此分类的可能性越大，此时不上传
            {
                LogModule.DebugLog("ServerSignGenerated for detection return may be yellow picture with confidence:" + retJson.data.confidence);
            }
            else                                                // 鉴黄通过
            {
                Utils.CentreNotice("#{5033}");
                TellServerSuccessfullyUploadPic(picFileId);
            }
        }
        else
        {
            Utils.CentreNotice(retJson.message);
        }
    }

    private void TellServerSuccessfullyUploadPic(string fileid)
    {
        // uploadresult 0 is sent with the file id as the file path.
        CG_SUCESSUPLOAD_PERSONALHEAD_PAK packet = new CG_SUCESSUPLOAD_PERSONALHEAD_PAK();
        packet.data.filePath = fileid;
        packet.data.uploadresult = 0;
        packet.SendPacket();
    }

    //---------------------------------------------------------------
    // touch输入scrollview网格bug，所以传个消息给当前聊天窗口，让聊天窗口自己处理
    public void OnInputSelect()
    {
        // Select is forwarded only while the chat window is in the active hierarchy, but deselect
        // below is forwarded whenever the window exists.
        if (m_FriendChatWnd != null && m_FriendChatWnd.gameObject.activeInHierarchy)
        {
            m_FriendChatWnd.OnInputSelect();
        }
    }

    public void OnInputDeselect()
    {
        if (m_FriendChatWnd != null)
        {
            m_FriendChatWnd.OnInputDeselect();
        }
    }

    public UIInput GetFrienChatInput()
    {
        if (m_FriendChatWnd == null)
            return null;
        return m_FriendChatWnd.m_ChatInput;
    }

    public void OnSignInputSelect()
    {
        // Same pattern as the chat input: select only while the own space is shown, deselect
        // whenever it exists.
        if (m_SelfPersonalSpace != null && m_SelfPersonalSpace.gameObject.activeInHierarchy)
        {
            m_SelfPersonalSpace.OnInputSelect();
        }
    }

    public void OnSignInputDeselect()
    {
        if (m_SelfPersonalSpace != null)
        {
            m_SelfPersonalSpace.OnInputDeselect();
        }
    }

    public UIInput GetPersonalSignInput()
    {
        if (m_SelfPersonalSpace == null)
            return null;
        return m_SelfPersonalSpace.m_signNatureInput;
    }

    public void OnSearchInputSelect()
    {
        // Same pattern for the player-search name input.
        if (m_FriendFindWnd != null && m_FriendFindWnd.gameObject.activeInHierarchy)
        {
            m_FriendFindWnd.OnInputSelect();
        }
    }

    public void OnSearchInputDeselect()
    {
        if (m_FriendFindWnd != null)
        {
            m_FriendFindWnd.OnInputDeselect();
        }
    }

    public UIInput GetSearchInput()
    {
        if (m_FriendFindWnd == null)
            return null;
        return m_FriendFindWnd.m_NameInput;
    }

    public bool IsChatWndOpenedInSocial()
    {
        // True only when this panel and the chat window are both active in the hierarchy.
        if (this.gameObject.activeInHierarchy)
        {
            if (m_FriendChatWnd.gameObject.activeInHierarchy)
                return true;
            return false;
        }
        return false;
    }

    //---------------------------读取聊天里的ChatSendItem------------------------------------------
    public void OnChatSendItemBeClicked(ChatSendItem chatItem)
    {
        if (m_FriendChatWnd != null)
        {
            m_FriendChatWnd.SendClickChatItem(chatItem);
        }
    }

    //-------------更改好友热度值----------------------------------------------
    public void UpdateChatFriendPointValue(ulong friendGuid, int pointValue)
    {
        if (m_FriendChatWnd != null)
        {
            m_FriendChatWnd.UpdateChatFriendPointValue(friendGuid, pointValue);
        }
    }

    public void UpdateFriendPointValueRewardPanel(ulong friendGuid)
    {
        if (m_FriendChatWnd != null)
        {
            m_FriendChatWnd.InitFriendPointValueRewardInfo(friendGuid);
        }
    }

    public void OnClickFriendPointValue(ulong friendGuid)
    {
        if (m_FriendChatWnd != null)
        {
            m_FriendChatWnd.OpenFriendPointValue(friendGuid);
        }
    }

    public void OnCloseFriendPointRewardPanel()
    {
        if (m_FriendChatWnd != null)
        {
            m_FriendChatWnd.OnClickClosetFriendPointRewardPanel();
        }
    }

    //------------------------------------搜狗语音回调--------------------------------------------------
    public void OnSougouSpeechResult(string result, byte[] voice)
    {
        if (m_FriendChatWnd != null && m_FriendChatWnd.gameObject.activeInHierarchy == true)
        {
            m_FriendChatWnd.OnSougouSpeechResult(result, voice);
        }
    }

    //-----------------设置聊天链接-----------------------------------------------
    public void SetTipsBtnLink(Item item)
    {
        // Invalid or missing items add no link to the chat input.
        if (item == null || !item.IsValid())
        {
            return;
        }
        m_FriendChatWnd.AddChatLinkInfo(CG_CHAT.LINKTYPE.LINK_ITEM, ChatTool.MakeChatLink(CG_CHAT.LINKTYPE.LINK_ITEM, item), item.GetName());
    }

    public void SetTipsBtnLink(Fellow fellow)
    {
        if (fellow == null || !fellow.IsValid())
        {
            return;
        }
        m_FriendChatWnd.AddChatLinkInfo(CG_CHAT.LINKTYPE.LINK_FELLOW, ChatTool.MakeChatLink(CG_CHAT.LINKTYPE.LINK_FELLOW, fellow), fellow.Name);
    }

    public void SetTipsBtnLink(int titleid, string titlename)
    {
        // The table lookup only checks that the title id exists; the link text is the titlename
        // passed in, not a value read from the table.
        Tab_TitleData nowTitleInfo = TableManager.GetTitleDataByID(titleid, 0);
        if (null == nowTitleInfo)
            return;

        m_FriendChatWnd.AddChatLinkInfo(CG_CHAT.LINKTYPE.LINK_TITLE, ChatTool.MakeChatLink(CG_CHAT.LINKTYPE.LINK_TITLE, titleid), titlename);
    }

    //---------------------------搜索在线好友推荐结果，只读条件搜索-----------------------------------
    public void ShowCondationRecmmendResult(GC_RECOMMEND_FRIENDRET pacekt)
    {
        if (m_FriendFindWnd != null)
        {
            m_FriendFindWnd.ShowCondationRecmmendResult(pacekt);
        }
    }

    //--------------------------------播放语音聊天回调--------------------------------------------
    public void HandlePlayVoiceChatFinish()
    {
        if (m_FriendChatWnd != null)
        {
            m_FriendChatWnd.HandlePlayVoiceChatFinish();
        }
    }

    // 增加或者拉黑玩家
    public void DealwithBlackListOption(bool isAdd, ulong playerGuid)
    {
        // Both panels are told whenever they exist, even if hidden, so their blacklist state stays
        // current for the next time they open.
        if (m_FriendChatWnd != null)
        {
            if (isAdd)
                m_FriendChatWnd.OnBlackAdded(playerGuid);
            else
                m_FriendChatWnd.OnBlackDeleted(playerGuid);
        }

        if (m_RelationOptionPanel != null)
        {
            m_RelationOptionPanel.OnBlackListChangeed();
        }
    }

    public void ClearChatPanel()
    {
        m_FriendChatWnd.CleanChatGrid();
    }
}
