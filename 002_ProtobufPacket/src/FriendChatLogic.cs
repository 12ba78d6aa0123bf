/*
 * Runs a one-to-one chat panel with a single partner, who can be a friend or a stranger. Init
 * loads the partner's relation data and stored history into a table of left and right chat item
 * prefabs, HandleChat appends incoming messages, and SendChatPacket builds and sends a
 * CG_CHAT_PERSONAL_PAK from typed text, emotions, link tokens or recorded voice. Two state flags
 * (main module: Normal, Function or Keyboard; function window: Normal or MainModule) pick the from
 * and to positions of tweens held by SocialRootController, and SetTweenInfo recomputes those
 * positions before most moves. The panel also shows intimacy points with a reward marker and
 * toggles blacklist status. OnDisable resets the tweens, stops any recording and stores the unsent
 * input in AutoPlayerData.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Games.Chat;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

public class FriendChatLogic : MonoBehaviour
{
    /// <summary>
    /// Delay in seconds passed to Invoke: a recording that is never released is stopped
    /// automatically after 10 seconds.
    /// </summary>
    private const int VoiceTimeMax = 10;

    /// <summary>
    /// Records where the main module tween last moved to, so each new tween can take its from
    /// position from the state it is leaving.
    /// </summary>
    public enum MainModuleState : int
    {
        Normal = 0,
        Function,
        Keyboard
    }

    /// <summary>
    /// Normal means the function window is lowered; MainModule means it is raised beside the main
    /// module.
    /// </summary>
    public enum FunctionWindowState : int
    {
        Normal = 0,
        MainModule
    }

    public UIInput m_ChatInput;
    public UIScrollView m_ScrollView;
    public GameObject m_ChatItemTable;
    public GameObject m_ChatItemRight;
    public GameObject m_ChatItemLeft;

    public UILabel m_FriendValue;
    public UISprite m_PlayerProfession;
    public UILabel m_TargetPlayerName;
    public GameObject m_FriendPointDetail;
    public UIButton m_FriendPointGetRewardBtn;
    public UISprite m_haveRewardSp;
    public FriendPointValueAwardLogic m_FriendPointRewardPanel;

    public UILabel m_BtnPingbi;
    public UIButton m_ChangeVoiceBtn;
    public UIButton m_KeyBtn;
    public UIButton m_VoiceBtn;
    public GameObject m_VoiceWindow;
    public UILabel m_Textsign;

    private MainModuleState m_MainModuleState;
    private FunctionWindowState m_FunctionState;
    /// <summary>
    /// Blocks a second start while recording, and lets release and OnDisable call VoiceStop only
    /// when a recording is running.
    /// </summary>
    private bool m_IsRecording;

    /// <summary>
    /// Moves the main module back to normal and snaps the function window tween to its lowered
    /// position. It also ends any recording, stores the unsent text, drops pending links and clears
    /// the shared flags that mark a personal chat as open.
    /// </summary>
    void OnDisable()
    {
        LeaveChangeStateTonormal();
        SetTweenInfo(true);

        if (m_IsRecording)
        {
            VoiceStop();
        }

        if (m_ChatInput != null)
        {
            // Init puts this text back into the input only when the next partner's Guid differs
            // from the current one.
            AutoPlayerData.PersonalChatInput = m_ChatInput.value;
        }

        if (m_LinkInfo != null)
        {
            m_LinkInfo.Clear();
        }

        // With the index cleared, HandlePlayVoiceChatFinish returns at once until another voice
        // starts playing.
        RelationController.m_CurPlayVoiceLocalIndex = string.Empty;
        AutoPlayerData.IsPersonalChatWithSomeone = false;
        if (null != FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().SetNewChatStatus(false);
        }
    }


    /// <summary>
    /// Starts as an empty Relation and is replaced by the out value of TryUpdateFriendRelationInfo
    /// in Init, which may be null. When it is null, most methods return early, HandleChat takes the
    /// sender as m_chatStrangerGuid, and sends go to that Guid instead.
    /// </summary>
    private Relation m_friendRelationInfo = new Relation();
    /// <summary>
    /// These five positions keep their zero defaults until the first SetTweenInfo call fills them.
    /// </summary>
    private Vector3 MainPos_Normal = new Vector3();
    private Vector3 MainPos_Function = new Vector3();
    private Vector3 MainPos_KeyBoard = new Vector3();
    private Vector3 FunctionPos_Normal = new Vector3();
    private Vector3 FunctionPos_MainModule = new Vector3();
    /// <summary>
    /// Small emotion sprite names, in the order they were appended to the input. OnDelEmotionClick
    /// uses them to delete a whole "&amp;name" token instead of a single character.
    /// </summary>
    private List<string> m_InputEmotionList = new List<string>();

    #region SetTween

    /// <summary>
    /// Chooses positions by logical UI height. At 640 the function window is lowered at y=-790 and
    /// raised at -390, and the main module's function position is 250. Any other height uses -890,
    /// -490 and 151. The keyboard position is 450 for both. The function window tween object is
    /// then snapped to its lowered position, and that position becomes its from value.
    /// </summary>
    private void SetTweenInfo(bool is_Leave = false)
    {
        if (SocialRootController.Instance() == null)
        {
            return;
        }

        MainPos_Normal = new Vector3(0, 0, 0);
        MainPos_KeyBoard = new Vector3(0, 450, 0);

        if (UIRootAdapter.GetLogicHeight() == 640)
        {
            MainPos_Function = new Vector3(0, 250, 0);
            FunctionPos_Normal = new Vector3(0, -790, 0);
            FunctionPos_MainModule = new Vector3(0, -390, 0);
            // On leave, the raised position is set equal to the lowered one, so a tween toward it
            // stays in place. At height 640, for example, both become (0,-790,0).
            if (is_Leave)
            {
                FunctionPos_MainModule = new Vector3(0, -790, 0);
            }
        }
        else
        {
            MainPos_Function = new Vector3(0, 151, 0);
            FunctionPos_Normal = new Vector3(0, -890, 0);
            FunctionPos_MainModule = new Vector3(0, -490, 0);
            if (is_Leave)
            {
                FunctionPos_MainModule = new Vector3(0, -890, 0);
            }
        }

        // The position fields are already assigned at this point, so a missing tween only skips
        // the snap.
        if (SocialRootController.Instance().m_FunctionWindowTween == null)
        {
            return;
        }
		SocialRootController.Instance().m_FunctionWindowTween.transform.localPosition = FunctionPos_Normal;
        SocialRootController.Instance().m_FunctionWindowTween.from = FunctionPos_Normal;
    }

    #endregion

    #region Chat

    /// <summary>
    /// Restores saved input and clears the grid when the partner changes. It resets both state
    /// flags, refreshes the relation info and stops if that comes back null, then fills the header.
    /// A partner not yet in recent contacts gets an empty packet and an early return. Otherwise the
    /// grid is rebuilt from stored history and the reward button and marker are updated.
    /// </summary>
    public void Init(Relation relationInfo)
    {
        // Compares against the previous partner. On the first call the previous value is the
        // freshly constructed Relation.
        if ((m_friendRelationInfo != null) && (relationInfo != null) && (relationInfo.Guid != m_friendRelationInfo.Guid))
        {
            m_ChatInput.value = AutoPlayerData.PersonalChatInput;
            AutoPlayerData.PersonalChatInput = string.Empty;
            Utils.CleanGrid(m_ChatItemTable);
        }
        // Only the flags are reset and no tween plays, so the next OnFunctionBtnClick or
        // OnInputSelect tweens from the Normal positions.
        m_MainModuleState = MainModuleState.Normal;
        m_FunctionState = FunctionWindowState.Normal;

        GameManager.PlayerDataPool.FriendList.TryUpdateFriendRelationInfo(relationInfo, out m_friendRelationInfo);

        if (m_friendRelationInfo == null)
        {
            return;
        }

        AutoPlayerData.IsPersonalChatWithSomeone = true;

        DealWithPingBiBtn();
        if(m_FriendValue != null)
        {
            m_FriendValue.text = m_friendRelationInfo.RelationPoint.ToString();
        } 

        // A profession outside the checked range leaves the previous sprite in place.
        if (relationInfo.Profession >= 0 && relationInfo.Profession < GlobeVar.PROFESSION_DICNUM.Length)
        {
            m_PlayerProfession.spriteName = GlobeVar.PROFESSIONICON[relationInfo.Profession];
        }

        m_TargetPlayerName.text = relationInfo.Name;

        // A null or empty signature falls back to the client dictionary string "#{239}".
        if (m_Textsign != null && relationInfo != null && relationInfo.PernalSign != null)
        {
            m_Textsign.text = relationInfo.PernalSign.Length == 0 ? StrDictionary.GetClientDictionaryString("#{239}") : relationInfo.PernalSign;
        }
        else if (m_Textsign != null)
        {
            m_Textsign.text = StrDictionary.GetClientDictionaryString("#{239}");
        }

        // This branch returns before the grid is rebuilt and before the reward button and marker
        // are touched, so those keep whatever the previous call left.
        if (false == GameManager.PlayerDataPool.RecentContactList.IsExist(m_friendRelationInfo.Guid))
        {
            // ulong.MaxValue is also the value m_chatStrangerGuid holds when no sender Guid could
            // be parsed, so no packet is addressed to it.
            if (m_friendRelationInfo.Guid != ulong.MaxValue)
            {
                //今天打开之前都没有聊天记录，先POST一个空聊天
                string sendContent = string.Empty;
                CG_CHAT_PERSONAL_PAK package = new CG_CHAT_PERSONAL_PAK();
                // Even the empty content goes through the same chat filter as every outgoing
                // message.
                sendContent = ChatFilter.StrFilter_Chat(sendContent);
                package.data.Content = sendContent;
                package.data.ReciverGuid = m_friendRelationInfo.Guid;
                package.SendPacket();
            }
            //从问情过来，发送开场白
            if (RelationController.m_bOpenChatFromLoveWall)
            {
                // The flag is cleared before the text is placed, so the opening line is applied
                // only once. The player still has to send it.
                RelationController.m_bOpenChatFromLoveWall = false;
                m_ChatInput.value = StrDictionary.GetDicByID(4450);
            }
            return;
        }

        // The grid is cleared every time, so history is always rebuilt from PersonalChatData
        // rather than added on top of old items.
        Utils.CleanGrid(m_ChatItemTable);

        if (PersonalChatData.PlayerChatData.GetSingleChatList(m_friendRelationInfo.Guid) != null)
        {
            foreach (ChatItemPersonal chatitem in PersonalChatData.PlayerChatData.GetSingleChatList(m_friendRelationInfo.Guid))
            {
                // AddNewChat silently drops stored items that are invalid or have empty sender or
                // content.
                AddNewChat(chatitem);
            }
        }

        if (m_ChatItemTable.GetComponent<UITable>() != null)
        {
            // Repositioning happens once after all items are added, and then the scroll view is
            // reset.
            m_ChatItemTable.GetComponent<UITable>().Reposition();
        }
        m_ScrollView.ResetPosition();

        //从问情过来，发送开场白
        if (RelationController.m_bOpenChatFromLoveWall)
        {
            RelationController.m_bOpenChatFromLoveWall = false;
            m_ChatInput.value = StrDictionary.GetDicByID(4450);
        }

        //处理好友亲密度奖励相关的显示
        bool isFriend = GameManager.PlayerDataPool.FriendList.IsExist(m_friendRelationInfo.Guid);
        if (null != m_FriendPointGetRewardBtn)
        {
            // The button is disabled for partners who are in recent contacts but not in the friend
            // list.
            m_FriendPointGetRewardBtn.enabled = isFriend;
        }

        //如果是好友才需要判断有没有领奖
        if (isFriend)
        {
            UpdateHaveFriendPointValueRewardStatus();
        }
        else
        {
            m_haveRewardSp.gameObject.SetActive(false);
        }
    }

    #region  关于领取亲密度奖励相关

    /// <summary>
    /// Scans milestone indices 0 to RelationPointRewards.Length-1, looking up the table row for
    /// each index with a second argument of 0. A reward is flagged when the partner's points reach
    /// that row's PointLevelValue and the index is not yet received. For example, with 120 points,
    /// milestones at 100 and 200, and index 0 not received, the marker shows. When the config
    /// switch is off, the marker is hidden anyway.
    /// </summary>
    private void UpdateHaveFriendPointValueRewardStatus()
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }

        bool haveReward = false;
        //判断当前等级是否有未领取的奖励，
        int milestoneCount = m_friendRelationInfo.RelationPointRewards.Length;
        for (int index = 0; index < milestoneCount; ++index)
        {
            Tab_FrdPointValueMileStoneReward fpvReward = TableManager.GetFrdPointValueMileStoneRewardByID(index, 0);
            if (fpvReward == null)
            {
                // An index with no table row is skipped, not treated as the end of the milestones.
                continue;
            }

            bool isReceived = GameManager.PlayerDataPool.FriendList.GetFriendPointRewardStatusByIndex(index, m_friendRelationInfo.Guid);

            if ((m_friendRelationInfo.RelationPoint >= fpvReward.PointLevelValue) && (!isReceived))
            {
                haveReward = true;
                break;
            }
        }
        if (GlobeVar._GameConfig.m_bOpenFriendPointReward)
        {
            m_haveRewardSp.gameObject.SetActive(haveReward);
        }
        else
        {
            m_haveRewardSp.gameObject.SetActive(false);
        }
    }

    #region 亲密度奖励展示

    /// <summary>
    /// The label changes only for the shown partner's Guid. The reward marker is recomputed for the
    /// shown partner in every case, using its stored RelationPoint rather than pointValue.
    /// </summary>
    public void UpdateChatFriendPointValue(ulong friendGuid, int pointValue)
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }

        if ((m_friendRelationInfo.Guid == friendGuid) && (m_FriendValue != null))
        {
            m_FriendValue.text = pointValue.ToString();
        }

        UpdateHaveFriendPointValueRewardStatus();
    }

    public void OnClickFriendPointDetail()
    {

        // Uses activeInHierarchy, so while a parent is inactive every click takes the
        // SetActive(true) branch.
        if (m_FriendPointDetail.activeInHierarchy)
        {
            m_FriendPointDetail.SetActive(false);
        }
        else
        {
            m_FriendPointDetail.SetActive(true);
        }
    }

    /// <summary>
    /// Only initialises the panel's reward data; it does not show the panel.
    /// </summary>
    public void InitFriendPointValueRewardInfo(ulong friendGuid)
    {
        if (m_FriendPointRewardPanel != null)
        {
            m_FriendPointRewardPanel.InitRewardInfo(friendGuid, this);
        }
    }

    /// <summary>
    /// 点击打开领取奖励面板
    /// </summary>
    public void OnClickGetFriendPointRewardBtn()
    {
        // The checks run in order: a disabled feature shows notice 5246, then a missing panel,
        // missing or invalid relation, or non-friend partner returns silently.
        if (!GlobeVar._GameConfig.m_bOpenFriendPointReward)
        {
            Utils.CentreNotice(5246, false);
            return;
        }

        if (m_FriendPointRewardPanel == null)
        {
            return;
        }

        if (m_friendRelationInfo == null)
        {
            return;
        }

        if (!m_friendRelationInfo.IsValid())
        {
            return;
        }

        if (!GameManager.PlayerDataPool.FriendList.IsExist(m_friendRelationInfo.Guid))
        {
            return;
        }

        // A click while the panel is already open does nothing;
        // OnClickClosetFriendPointRewardPanel is what hides it.
        if (!m_FriendPointRewardPanel.gameObject.activeInHierarchy)
        {
            m_FriendPointRewardPanel.gameObject.SetActive(true);
            m_FriendPointRewardPanel.InitRewardInfo(m_friendRelationInfo.Guid, this);
        }
    }

    /// <summary>
    /// Unlike the click handler, this skips the config, relation and friend checks and uses the
    /// Guid it is given.
    /// </summary>
    public void OpenFriendPointValue(ulong FriendGuid)
    {
		if (!m_FriendPointRewardPanel.gameObject.activeInHierarchy)
        {
            m_FriendPointRewardPanel.gameObject.SetActive(true);
            m_FriendPointRewardPanel.InitRewardInfo(FriendGuid, this);
        }	
	}
	
    /// <summary>
    /// 关闭面板
    /// </summary>
    public void OnClickClosetFriendPointRewardPanel()
    {
        // The marker is recomputed before the panel is hidden, so rewards claimed in the panel
        // clear it.
        UpdateHaveFriendPointValueRewardStatus();

        m_FriendPointRewardPanel.gameObject.SetActive(false);
    }

    #endregion

    #endregion

    #region 依照好友guid获取跟它最新聊天数据的ＵＩ更新

    /// <summary>
    /// Own messages set the header to the receiver's name. The partner's messages, or any message
    /// when no partner is set, set the sender's name and icon. Then, with a partner set, messages
    /// from third parties are dropped. For example, with partner 42 and own GUID 5, an item from
    /// "7" is ignored. With no partner, the sender's Guid becomes the reply target.
    /// </summary>
    public void HandleChat(ChatItemPersonal item)
    {
        if (item == null)
        {
            return;
        }

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }

        // The header is updated before the sender check below, but only for this player's own
        // messages or the shown partner's messages.
        if (item.SenderGuid == mainPlayer.GUID.ToString())
        {
            //我自己
            m_TargetPlayerName.text = item.ReceiverName;
        }
        else if (m_friendRelationInfo == null || m_friendRelationInfo.Guid.ToString() == item.SenderGuid)
        {
            //发送者
            m_TargetPlayerName.text = item.SenderName;
            if(item.SenderProfession>=0 && item.SenderProfession < GlobeVar.PROFESSION_DICNUM.Length)
            {
                m_PlayerProfession.spriteName = GlobeVar.PROFESSIONICON[item.SenderProfession];
            }
        }

        //检查发送者ID
        if (m_friendRelationInfo != null)
        {
            if ((m_friendRelationInfo.Guid.ToString() != item.SenderGuid) && (item.SenderGuid != mainPlayer.GUID.ToString()))
            {
                return;
            }
        }
        else
        {
            // A sender string that is not a number leaves ulong.MaxValue, the same Guid that Init
            // refuses to send to.
            if (!ulong.TryParse(item.SenderGuid, out m_chatStrangerGuid))
            {
                m_chatStrangerGuid = ulong.MaxValue;
            }
        }

        AddNewChat(item);
        if (m_ChatItemTable.GetComponent<UITable>() != null)
        {
            m_ChatItemTable.GetComponent<UITable>().Reposition();
        }
        m_ScrollView.ResetPosition();
    }

    #endregion

    /// <summary>
    /// Drops the item when there is no main player, the item is null or invalid, or the sender or
    /// content is empty. Own messages use the right prefab with alignToLeft false; all others use
    /// the left one. The new object is named by item Id. Repositioning is left to the caller.
    /// </summary>
    private void AddNewChat(ChatItemPersonal item)
    {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }

        if (item == null)
        {
            return;
        }   
        if (!item.IsValid())
        {
            return;
        }
        if (string.Empty == item.SenderGuid)
        {
            return;
        }
        if (string.Empty == item.Content)//解决语音失败返回显示空白的问题
        {
            return;
        }

        GameObject addItem = null;
        bool alignToLeft = true;

        if (item.SenderGuid == mainPlayer.GUID.ToString())
        {
            //右侧
            addItem = AssetManager.InstantiateObjToParent(m_ChatItemRight, m_ChatItemTable.transform, item.Id.ToString());
            alignToLeft = false;
        }
        else
        {
            //左侧
            addItem = AssetManager.InstantiateObjToParent(m_ChatItemLeft, m_ChatItemTable.transform, item.Id.ToString());
        }

        if (addItem == null)
        {
            return;
        }

        ChatInfoItem chatInfoItem = addItem.GetComponent<ChatInfoItem>();
        if (chatInfoItem != null)
        {
            chatInfoItem.Init(item, alignToLeft);
        }
    }
	
	/// <summary>
	/// Reply target used when m_friendRelationInfo is null; ulong.MaxValue means no sender has been
	/// parsed yet.
	/// </summary>
	ulong m_chatStrangerGuid = ulong.MaxValue;
    private List<ChatItem> m_LockBuffer = new List<ChatItem>();
    /// <summary>
    /// Pending links whose "[name]" text sits in the input. AddChatLinkInfo caps it at 3, and it is
    /// emptied after every SendChatPacket and on disable.
    /// </summary>
    private List<ChatLinkInfo> m_LinkInfo = new List<ChatLinkInfo>();
		
    #region SendChat

    public void SendChat()
    {
        if (m_ChatInput.value.Length == 0)
        {
            return;
        }

        // Input equal to the "#{507}" dictionary string is treated like empty input and not sent.
        if (m_ChatInput.value == StrDictionary.GetClientDictionaryString("#{507}"))
        {
            return;
        }

        SendChatPacket(m_ChatInput.value, null, m_LinkInfo);
        m_ChatInput.value = string.Empty;
        // After sending, the keyboard layout is released through OnInputDeselect.
        OnInputDeselect();
    }

    /// <summary>
    /// Content containing "&amp;b_" is sent at once without links. Any other content is loaded into
    /// the input, with copies of its links, for editing. Either way the function window is then
    /// toggled.
    /// </summary>
    public void SendClickChatItem(ChatSendItem clickItem)
    {
        if (clickItem == null)
        {
            return;
        }

        if (clickItem.Content.Contains("&b_"))
        {
            SendChatPacket(clickItem.Content);
        }
        else
        {
            m_ChatInput.value = clickItem.Content;
            m_LinkInfo.Clear();
            for (int i = 0; i < clickItem.LinkInfo.Count; i++)
            {
                m_LinkInfo.Add(clickItem.LinkInfo[i]);
            }
        }
        
        OnFunctionBtnClick();
    }

    /// <summary>
    /// First checks the mute time in CD64_UNFORBID_TIME against server time and sends nothing while
    /// it is still in the future. Then it filters the text, picks the recipient, attaches voice and
    /// links, sends, records history, and empties m_LinkInfo.
    /// </summary>
    public void SendChatPacket(string content, byte[] voice = null, List<ChatLinkInfo> linkinfo = null, bool bAddSendHistory = true)
    {
        long unforbidTime = PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_UNFORBID_TIME);
        if (unforbidTime > GameManager.ServerAnsiTime)
        {
            // Integer division truncates: with unforbid time 10,359 and server time 10,000 the
            // notice shows 5 minutes, and under 60 seconds it shows 0.
            int leftMinutes = ((int)unforbidTime - GameManager.ServerAnsiTime) / 60;
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{5213}", leftMinutes), false);
            return;
        }

        string sendContent = content;
        sendContent = ChatFilter.StrFilter_Chat(sendContent);
        CG_CHAT_PERSONAL_PAK package = new CG_CHAT_PERSONAL_PAK();
        if (m_friendRelationInfo != null)
        {
            package.data.ReciverGuid = m_friendRelationInfo.Guid;
        }
        else
        {
            package.data.ReciverGuid = m_chatStrangerGuid;
        }

        if (voice != null)
        {
            package.data.VoiceChat = voice;
            package.data.VoiceDuration = Mathf.Max(1, Mathf.CeilToInt((float)PlatformHelper.SougouSpeechGetSpeexDuration(voice.Length)));
        }

        // For each named link, only the first "[name]" in the filtered text is rewritten into
        // "<anamea>", so "[Sword]" becomes "<aSworda>". The link type is added for every link,
        // even one with an empty name. Parameters are added only for item, liveshow, fellow and
        // title links.
        if (linkinfo != null)
        {
            for (int i = 0; i < linkinfo.Count; i++)
            {
                if (!string.IsNullOrEmpty(linkinfo[i].m_LinkName))
                {
                    string linkText = string.Format("[{0}]", linkinfo[i].m_LinkName);
                    string linkTag = string.Format("<a{0}a>", linkinfo[i].m_LinkName);
                    if (sendContent.Contains(linkText))
                    {
                        int linkIndex = sendContent.IndexOf(linkText);
                        sendContent = sendContent.Remove(linkIndex, linkText.Length);
                        sendContent = sendContent.Insert(linkIndex, linkTag);
                    }
                }

                package.data.Link.Add((int)linkinfo[i].m_LinkType);
                if (linkinfo[i].m_LinkType == CG_CHAT.LINKTYPE.LINK_ITEM)
                {
                    // Unboxing requires m_LinkParam to hold exactly a ulong here, or exactly an
                    // int in the int branches; any other boxed type throws.
                    ulong itemGuid = (ulong)linkinfo[i].m_LinkParam;
                    package.data.LinkItemGuid.Add(itemGuid);
                }
                else if (linkinfo[i].m_LinkType == CG_CHAT.LINKTYPE.LINK_LIVESHOW)
                {
                    int liveShowData = (int)linkinfo[i].m_LinkParam;
                    package.data.LinkData.Add(liveShowData);
                }
                else if (linkinfo[i].m_LinkType == CG_CHAT.LINKTYPE.LINK_FELLOW)
                {
                    ulong fellowGuid = (ulong)linkinfo[i].m_LinkParam;
                    package.data.LinkFellowGuid.Add(fellowGuid);
                }
                else if (linkinfo[i].m_LinkType == CG_CHAT.LINKTYPE.LINK_TITLE)
                {
                    int titleId = (int)linkinfo[i].m_LinkParam;
                    package.data.LinkTitleId.Add(titleId);
                }
            }
        }

        package.data.Content = sendContent;
        package.SendPacket();

        // History receives the content as typed, not the filtered and tag-rewritten text.
        if (bAddSendHistory)
        {
            GameManager.PlayerDataPool.ChatSendHistory.AddHistory(content, linkinfo);
        }
        // Links are cleared after every send that gets past the mute check, including voice and
        // big emotion sends that were given no links.
        m_LinkInfo.Clear();
    }

    #endregion

    public void CleanChatGrid()
    {
        Utils.CleanGrid(m_ChatItemTable);
    }

    public void ClearChatInput()
    {
        m_ChatInput.value = string.Empty;
    }

    #endregion

    #region Animaton

    /// <summary>
    /// Works as a toggle. When the window is lowered, it is raised, its box is enabled, and the
    /// main module moves from Normal or Keyboard to Function. When it is raised, it is lowered, the
    /// box is disabled, and the main module returns to Normal. Each tween's from position is taken
    /// from the current state, so it starts where the last one ended.
    /// </summary>
    public void OnFunctionBtnClick()
    {
        SetTweenInfo();

        if (SocialRootController.Instance() == null)
        {
            return;
        }

        if (m_FunctionState == FunctionWindowState.Normal)
        {
            // ResetToBeginning comes before from and to are reassigned, so PlayForward runs the
            // new path from its start.
            SocialRootController.Instance().m_FunctionWindowTween.ResetToBeginning();
            SocialRootController.Instance().m_FunctionWindowTween.from = FunctionPos_Normal;
            SocialRootController.Instance().m_FunctionWindowTween.to = FunctionPos_MainModule;
            SocialRootController.Instance().m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.MainModule;

            SocialRootController.Instance().m_FunctionWindowBox.enabled = true;

            // If the main module is already in Function, its tween is not replayed.
            if (m_MainModuleState != MainModuleState.Function)
            {
                SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();

                if (m_MainModuleState == MainModuleState.Normal)
                {
                    SocialRootController.Instance().m_MainModuleTween.from = MainPos_Normal;
                }

                if (m_MainModuleState == MainModuleState.Keyboard)
                {
                    SocialRootController.Instance().m_MainModuleTween.from = MainPos_KeyBoard;
                }

                SocialRootController.Instance().m_MainModuleTween.to = MainPos_Function;
                SocialRootController.Instance().m_MainModuleTween.PlayForward();
                m_MainModuleState = MainModuleState.Function;
            }

        }
        else if (m_FunctionState == FunctionWindowState.MainModule)
        {
            SocialRootController.Instance().m_FunctionWindowTween.ResetToBeginning();
            SocialRootController.Instance().m_FunctionWindowTween.from = FunctionPos_MainModule;
            SocialRootController.Instance().m_FunctionWindowTween.to = FunctionPos_Normal;
            SocialRootController.Instance().m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;

            SocialRootController.Instance().m_FunctionWindowBox.enabled = false;

            if (m_MainModuleState != MainModuleState.Normal)
            {
                SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();

                if (m_MainModuleState == MainModuleState.Function)
                {
                    SocialRootController.Instance().m_MainModuleTween.from = MainPos_Function;
                }

                if (m_MainModuleState == MainModuleState.Keyboard)
                {
                    SocialRootController.Instance().m_MainModuleTween.from = MainPos_KeyBoard;
                }

                SocialRootController.Instance().m_MainModuleTween.to = MainPos_Normal;
                SocialRootController.Instance().m_MainModuleTween.PlayForward();
                m_MainModuleState = MainModuleState.Normal;
            }
        }
    }

    /// <summary>
    /// Like the closing branch of OnFunctionBtnClick, but it always plays the function window tween
    /// from raised to lowered, whatever m_FunctionState holds.
    /// </summary>
    private void ChangeStateTonormal()
    {
        if (SocialRootController.Instance() == null)
        {
            return;
        }

        SocialRootController.Instance().m_FunctionWindowTween.ResetToBeginning();
        SocialRootController.Instance().m_FunctionWindowTween.from = FunctionPos_MainModule;
        SocialRootController.Instance().m_FunctionWindowTween.to = FunctionPos_Normal;
        SocialRootController.Instance().m_FunctionWindowTween.PlayForward();
        m_FunctionState = FunctionWindowState.Normal;

        SocialRootController.Instance().m_FunctionWindowBox.enabled = false;

        if (m_MainModuleState != MainModuleState.Normal)
        {
            SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();

            if (m_MainModuleState == MainModuleState.Function)
            {
                SocialRootController.Instance().m_MainModuleTween.from = MainPos_Function;
            }

            if (m_MainModuleState == MainModuleState.Keyboard)
            {
                SocialRootController.Instance().m_MainModuleTween.from = MainPos_KeyBoard;
            }

            SocialRootController.Instance().m_MainModuleTween.to = MainPos_Normal;
            SocialRootController.Instance().m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }

    /// <summary>
    /// Clears the function flag and disables its box without playing the function window tween;
    /// OnDisable snaps that tween afterwards through SetTweenInfo(true). Only the main module is
    /// tweened home, and a missing box or tween is tolerated.
    /// </summary>
    private void LeaveChangeStateTonormal()
    {
        // Set before the null check so the flag is reset even when SocialRootController is absent.
        m_FunctionState = FunctionWindowState.Normal;

        if (SocialRootController.Instance() == null)
        {
            return;
        }
        
        if (SocialRootController.Instance().m_FunctionWindowBox)
        {
            SocialRootController.Instance().m_FunctionWindowBox.enabled = false;
        }

        if (SocialRootController.Instance().m_MainModuleTween == null)
        {
            return;
        }
        if (m_MainModuleState != MainModuleState.Normal)
        {
            SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();

            if (m_MainModuleState == MainModuleState.Function)
            {
                SocialRootController.Instance().m_MainModuleTween.from = MainPos_Function;
            }

            if (m_MainModuleState == MainModuleState.Keyboard)
            {
                SocialRootController.Instance().m_MainModuleTween.from = MainPos_KeyBoard;
            }

            SocialRootController.Instance().m_MainModuleTween.to = MainPos_Normal;
            SocialRootController.Instance().m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }

    /// <summary>
    /// Big emotions are sent immediately as "&amp;" plus their prefix. Small ones are appended to
    /// the input as "&amp;name" and recorded for deletion.
    /// </summary>
    public void OnChatEmotionBtnClick(ChatEmotionBtn emotion)
    {
        if (emotion == null || string.IsNullOrEmpty(emotion.SpriteName))
        {
            return;
        }

        //大表情
        if (emotion.IsBigEmotion)
        {
            SendChatPacket(string.Format("&{0}", emotion.GetSpriteNamePrefix()));
        }
        else
        {
            m_InputEmotionList.Add(emotion.SpriteName);
            m_ChatInput.value = string.Format("{0}&{1}", m_ChatInput.value, emotion.SpriteName);
        }
    }

    /// <summary>
    /// Works as backspace. With no recorded emotions, it removes the last character. Otherwise it
    /// looks for the newest emotion's last "&amp;name". If the token is gone, the entry is popped
    /// and the search retries. If the token ends the input, it is removed whole; otherwise one
    /// character goes. Example: "hi&amp;smile" becomes "hi", while "hi&amp;smilex" becomes
    /// "hi&amp;smile".
    /// </summary>
    public void OnDelEmotionClick()
    {
        if (string.IsNullOrEmpty(m_ChatInput.value))
        {
            return;
        }

        if (m_InputEmotionList.Count <= 0)
        {
            m_ChatInput.value = m_ChatInput.value.Substring(0, m_ChatInput.value.Length - 1);

            return;
        }

        //表情
        string emotionName = m_InputEmotionList[m_InputEmotionList.Count - 1];
        string searchName = string.Format("&{0}", emotionName);
        int searchIndex = m_ChatInput.value.LastIndexOf(searchName);
        if (searchIndex < 0)
        {
            m_InputEmotionList.RemoveAt(m_InputEmotionList.Count - 1);
            OnDelEmotionClick();
            return;
        }

        if ((searchIndex + searchName.Length) >= m_ChatInput.value.Length)
        {
            if (searchIndex == 0)
            {
                m_ChatInput.value = string.Empty;
            }
            else
            {
                m_ChatInput.value = m_ChatInput.value.Substring(0, searchIndex);
            }

            m_InputEmotionList.RemoveAt(m_InputEmotionList.Count - 1);
        }
        else
        {
            m_ChatInput.value = m_ChatInput.value.Substring(0, m_ChatInput.value.Length - 1);
        }
    }

    #region 获取输入焦点


    public void OnInputSelect()
    {
        SetTweenInfo();

        if (SocialRootController.Instance() == null)
        {
            return;
        }

        // Moves the main module up to Keyboard from Normal or Function, and lowers the function
        // window if it is raised.
        if (m_MainModuleState != MainModuleState.Keyboard)
        {
            SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();

            if (m_MainModuleState == MainModuleState.Normal)
            {
                SocialRootController.Instance().m_MainModuleTween.from = MainPos_Normal;
            }

            if (m_MainModuleState == MainModuleState.Function)
            {
                SocialRootController.Instance().m_MainModuleTween.from = MainPos_Function;
            }

            SocialRootController.Instance().m_MainModuleTween.to = MainPos_KeyBoard;
            SocialRootController.Instance().m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Keyboard;
        }

        if (m_FunctionState == FunctionWindowState.MainModule)
        {
            SocialRootController.Instance().m_FunctionWindowTween.ResetToBeginning();
            SocialRootController.Instance().m_FunctionWindowTween.from = FunctionPos_MainModule;
            SocialRootController.Instance().m_FunctionWindowTween.to = FunctionPos_Normal;
            SocialRootController.Instance().m_FunctionWindowTween.PlayForward();
            m_FunctionState = FunctionWindowState.Normal;

            SocialRootController.Instance().m_FunctionWindowBox.enabled = false;
        }
    }

    /// <summary>
    /// Only the Keyboard state returns to Normal; a module in Function stays there.
    /// </summary>
    public void OnInputDeselect()
    {
        if (SocialRootController.Instance() == null)
        {
            return;
        }
        if (m_MainModuleState == MainModuleState.Keyboard)
        {
            SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();
            SocialRootController.Instance().m_MainModuleTween.from = MainPos_KeyBoard;
            SocialRootController.Instance().m_MainModuleTween.to = MainPos_Normal;
            SocialRootController.Instance().m_MainModuleTween.PlayForward();
            m_MainModuleState = MainModuleState.Normal;
        }
    }

    #endregion
    #endregion

    #region 语音

    public void OnVoiceBtnClick()
    {
        if (m_IsRecording)
        {
            return;
        }

        if (ChatInfoTween.Instance() != null)
        {
            ChatInfoTween.Instance().OnVoiceBtnClick();
        }

        // Input focus is removed so the keyboard layout does not stay up when switching to voice.
        m_ChatInput.isSelected = false;
    }

    public void OnKeyBtnClick()
    {
        if (m_IsRecording)
        {
            return;
        }
    }

    public void OnVoiceSpeakPress()
    {
        if (m_IsRecording)
        {
            return;
        }

        // Recording starts, the voice window is shown, and a timeout of VoiceTimeMax seconds is
        // scheduled.
        PlatformHelper.SougouSpeechStartRecording();
        m_VoiceWindow.SetActive(true);
        Invoke("VoiceCountDown", VoiceTimeMax);
        m_IsRecording = true;
    }

    private void VoiceCountDown()
    {
        VoiceStop();
    }

    private void VoiceStop()
    {
        // Cancelling first means a release before the timeout leaves no pending VoiceCountDown to
        // stop it a second time. Release, timeout and OnDisable all end here.
        CancelInvoke("VoiceCountDown");
        PlatformHelper.SougouSpeechStopRecording();
        if (m_VoiceWindow != null)
        {
            m_VoiceWindow.SetActive(false);
        }
        m_IsRecording = false;
    }

    public void OnVoiceSpeakRelease()
    {
        if (!m_IsRecording)
        {
            return;
        }

        VoiceStop();
    }

    /// <summary>
    /// Receives the recognised text and voice bytes. Null voice sends nothing; otherwise the pair
    /// goes through SendChatPacket, so the mute check applies to voice too.
    /// </summary>
    public void OnSougouSpeechResult(string result, byte[] voice)
    {
        if (voice == null)
        {
            return;
        }

        SendCostSilverOK(result, voice);
    }

    private void SendCostSilverOK(string result, byte[] voice)
    {
        SendChatPacket(result, voice);
    }

    #endregion

    #region ChatLink相关

    /// <summary>
    /// Appends "[name]" to the input and records the link. Once 3 links are held, the newest is
    /// replaced instead: the last "[old]" is cut out and "[new]" is inserted at the same index. For
    /// example, "a[A]b[B]c[C]" plus D gives "a[A]b[B]c[D]" with links A, B, D.
    /// </summary>
    public void AddChatLinkInfo(CG_CHAT.LINKTYPE linktype, object linkparam, string linkname)
    {
        ChatLinkInfo linkInfo = new ChatLinkInfo(linktype, linkparam, linkname);
        //发送[item]中最多包含3个link，当大于3个的时候，把前面的替换成后面的
        if (m_LinkInfo.Count >= 3)
        {
            string lastLinkName = string.Format("[{0}]", m_LinkInfo[m_LinkInfo.Count - 1].m_LinkName);
            // The last link's "[name]" is replaced in place. If that name was deleted by hand, the
            // new link is appended at the end instead.
            int slashindex = m_ChatInput.value.LastIndexOf(lastLinkName);
            if (slashindex >= 0)
            {
                m_ChatInput.value = m_ChatInput.value.Remove(slashindex, lastLinkName.Length);
            }
            else
            {
                slashindex = m_ChatInput.value.Length;
            }
            m_LinkInfo.RemoveAt(m_LinkInfo.Count - 1);

            m_LinkInfo.Add(linkInfo);
            // The removal shortened the text at exactly slashindex, so inserting there puts the
            // new name where the old one was.
            m_ChatInput.value =
                m_ChatInput.value.Insert(slashindex, string.Format("[{0}]", linkname));
        }
        else
        {
            m_LinkInfo.Add(linkInfo);
            m_ChatInput.value = m_ChatInput.value + string.Format("[{0}]", linkname);
        }
    }

    #endregion

    #region 异常方法

    /// <summary>
    /// Passes the finished voice's index to every ChatInfoItem child, then clears it so repeated
    /// calls do nothing.
    /// </summary>
    public void HandlePlayVoiceChatFinish()
    {
        if (RelationController.m_CurPlayVoiceLocalIndex == string.Empty)
        {
            return;
        }

        Transform itemTransform = m_ChatItemTable.transform;

        for (int i = 0; i < itemTransform.childCount; ++i)
        {
            if (itemTransform.GetChild(i) == null)
            {
                continue;
            }

            ChatInfoItem cur = itemTransform.GetChild(i).GetComponent<ChatInfoItem>();
            if (cur == null)
            {
                continue;
            }

            cur.HandlePersonalVoiceChatPlayFinish(RelationController.m_CurPlayVoiceLocalIndex);
        }

        RelationController.m_CurPlayVoiceLocalIndex = string.Empty;
    }

    #endregion

    #region 屏蔽好友

    private void DealWithPingBiBtn()
    {
        if (m_friendRelationInfo == null || GameManager.PlayerDataPool.BlackList == null)
        {
            return;
        }

        // The button label reflects whether the partner is on BlackList: entry 1266 if so, 1265 if
        // not.
        if (GameManager.PlayerDataPool.BlackList.IsExist(m_friendRelationInfo.Guid))
        {
            m_BtnPingbi.text = StrDictionary.GetDicByID(1266); //解除屏蔽
        }
        else
        {
            m_BtnPingbi.text = StrDictionary.GetDicByID(1265); //屏蔽
        }
    }

    //点击屏蔽或者解除屏蔽
    public void OnClickPingbiBtn()
    {
        if (m_friendRelationInfo == null || GameManager.PlayerDataPool.BlackList == null || ObjManager.MainPlayer == null)
        {
            return;
        }

        // Only a request is sent here; the label changes when OnBlackAdded or OnBlackDeleted
        // receives a matching Guid.
        if (GameManager.PlayerDataPool.BlackList.IsExist(m_friendRelationInfo.Guid))
        {
            ObjManager.MainPlayer.ReqDelBlack(m_friendRelationInfo.Guid);
        }
        else
        {
            ObjManager.MainPlayer.ReqAddBlack(m_friendRelationInfo);
        }
    }

    //部分服务端回包来更新按屏蔽按钮
    public void OnBlackAdded(ulong playerGuid)
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }

        if (m_friendRelationInfo.Guid == playerGuid)
        {
            m_BtnPingbi.text = StrDictionary.GetDicByID(1266); //解除屏蔽
        }
    }

    public void OnBlackDeleted(ulong playerGuid)
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }

        if (m_friendRelationInfo.Guid == playerGuid)
        {
            m_BtnPingbi.text = StrDictionary.GetDicByID(1265);  //屏蔽
        }
    }

    #endregion

    #region 清除聊天记录


    public void OnClickClearChatHistory()
    {
        if (m_friendRelationInfo == null)
        {
            return;
        }

        // SureToClearChatHistory is passed as the callback of an OK/Cancel box, so nothing is
        // removed until that callback runs.
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(4951), StrDictionary.GetDicByID(2), SureToClearChatHistory);
    }

    private void SureToClearChatHistory()
    {
        // Checked again because the callback runs after the box has been shown.
        if (m_friendRelationInfo == null)
        {
            return;
        }

        //删除单方面的消息记录
        PersonalChatData.PlayerChatData.RemoveChatHistory(m_friendRelationInfo.Guid);

        //自己更新用到的清空
        Utils.CleanGrid(m_ChatItemTable);
    }

    #endregion

}
