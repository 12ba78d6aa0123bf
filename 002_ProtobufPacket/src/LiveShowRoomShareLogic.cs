/*
 * Runs the live-show share window. The player ticks any of the world, guild and family channels,
 * and the current room is posted as a chat message with a room link to each ticked channel.
 * OnEnable clears the toggles and shows the current room id. Every exit path goes through OnClose,
 * which closes the share window and then opens the live-show interface that fits the player's role
 * and the room type.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Chat;
using ProtobufPacket;

using UnityEngine;

public class LiveShowRoomShareLogic : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() is null when no share window is alive.
    /// </summary>
    private static LiveShowRoomShareLogic m_Instance = null;

    public UIToggle m_WorldChannelToggle;

    public UIToggle m_GuildChannelToggle;

    public UIToggle m_FamilyChannelToggle;

    public UILabel m_RoomIDLabel;

    public static LiveShowRoomShareLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }
    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        m_WorldChannelToggle.value = false;
        m_GuildChannelToggle.value = false;
        m_FamilyChannelToggle.value = false;

        // With no current room, the id label keeps whatever text it had.
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
        {
            m_RoomIDLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID.ToString();
        }
    }

    /// <summary>
    /// 确认分享回调
    /// </summary>
    public void OnClickShareBtn()
    {
        // Sharing with no channel ticked just closes the window.
        if (!m_WorldChannelToggle.value && !m_GuildChannelToggle.value && !m_FamilyChannelToggle.value)
        {
            OnClose();
            return;
        }

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
        {
            var id = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID;
            // Only a room id above -1 is shared; otherwise nothing is sent and the window closes
            // below.
            if (id > -1)
            {
                // The same link list and text are reused for every channel sent below.
                var data = new List<ChatLinkInfo>();

                data.Add(new ChatLinkInfo(CG_CHAT.LINKTYPE.LINK_LIVESHOW, ChatTool.MakeChatLink(CG_CHAT.LINKTYPE.LINK_LIVESHOW, id), string.Empty));

                string strContext = string.Empty;
                if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.REFINE)
                {
                    strContext = StrDictionary.GetClientDictionaryString("#{3303}",id);//洗练                 
                }
                else if(GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.DUEL)
                {
                    strContext = StrDictionary.GetClientDictionaryString("#{3285}", id);//比斗
                }

                // Room types other than refine and duel produce no text, so the window closes
                // without sending.
                if (strContext.Length <= 0)
                {
                    OnClose();
                    return;
                }

                if (m_WorldChannelToggle.value)
                {
                    ChatTool.SendChatPacket(strContext, "World", null, 1, data);
                }
                // Guild and family posts are each skipped with a notice when the player lacks that
                // membership; the other ticked channels are still sent.
                if (m_GuildChannelToggle.value)
                {
                    if (GameManager.PlayerDataPool.IsHaveGuild())
                    {
                        ChatTool.SendChatPacket(strContext, "Guild", null, 1, data);
                    }
                    else
                    {
                        Utils.CentreNotice(3281);//您还没有加入仙盟，没有仙盟频道。
                    }

                }
                if (m_FamilyChannelToggle.value)
                {
                    if (GameManager.PlayerDataPool.IsHaveFamily())
                    {
                        ChatTool.SendChatPacket(strContext, "Family", null,  1, data);
                    }
                    else
                    {
                        Utils.CentreNotice(3282); //您还没有加入家族，没有家族频道。
                    }
                }
            }
        }

        OnClose();
    }

    /// <summary>
    /// Hosts get their own tool: the equipment window on the refine tab, or the host PK frame.
    /// Non-hosts with no room get nothing. In a refine room the viewer window is opened, or
    /// refreshed if it is already open. In a duel room the host frame is chosen when the main
    /// player's GUID matches the recorded host; otherwise the viewer frame is shown.
    /// </summary>
    public void OpenLiveShowHostUI()
    {
        if (GameManager.PlayerDataPool.IsLiveShowHost())//在播主的环境下
        {
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.REFINE)
            {
                //自己开房的，打开洗练界面
                UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabRefine");
            }
            else if(GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.DUEL)
            {
                UIManager.ShowUI(UIInfo.LiveShowPKHostFrame, null);
            }
        }
        else
        {
            LiveShowRoomInfo room = GameManager.PlayerDataPool.m_LiveShowRoomInfo;
            if(room == null)
            {
                return;
            }
     
            if(room.GetRoomType() == LIVESHOW_ROOM_TYPE.REFINE)
            {
                //自己未开房的，打开直播间界面
                if (null == LiveShowEquipRefineController.Instance())
                {
                    UIManager.ShowUI(UIInfo.LiveShowEquipRefineRoot, null);
                }
                else
                {
                    LiveShowEquipRefineController.Instance().UpdateData();
                }
            }
            else if(room.GetRoomType() == LIVESHOW_ROOM_TYPE.DUEL)
            {
                LiveShowDuelRoomInfo duelRoom = room as LiveShowDuelRoomInfo;
                if(duelRoom != null)
                {
                    if (null != ObjManager.MainPlayer && duelRoom.m_Host.m_Guid == ObjManager.MainPlayer.GUID)
                    {
                        UIManager.ShowUI(UIInfo.LiveShowPKHostFrame, null);
                    }
                    else
                    {
                        UIManager.ShowUI(UIInfo.LiveShowPKViewerFrame, null);
                    }
                }          
            }
        }
    }

    /// <summary>
    /// Switches the equipment window to the tab named by the string parameter once the window has
    /// opened successfully.
    /// </summary>
    public void OnEquipIntensityOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        {
            return;
        }
        if (typeof(string) != param.GetType())
        {
            return;
        }

        if (null == EquipIntensityController.Instance())
        {
            return;
        }
        EquipIntensityController.Instance().m_tabBtnController.ChangeTab(param as string);
    }


    /// <summary>
    /// Closing always calls OpenLiveShowHostUI after closing the share window.
    /// </summary>
    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.LiveShowShareRoot);
        OpenLiveShowHostUI();
    }
}
