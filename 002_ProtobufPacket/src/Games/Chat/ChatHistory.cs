using System;
using System.Collections.Generic;
using ProtobufPacket;

namespace Games.Chat
{
    /// <summary>
    /// The channel chat received this session, one list per channel (keyed by the channel name of
    /// ChatTool.TranslateChannelName), each kept to ChatTool.GetChatHistoryMax of its channel. New
    /// lines go to the open chat windows and the main screen's chat frame; team, guild, family and private lines from others raise
    /// the red dot of their tab until the player looks at it.
    /// </summary>
    public class ChatHistory
    {
        // Id handed to the next ChatItem; counts down from 99999 (ChatItem.Init).
        public static int ChatItemId = 99999;

        private Dictionary<string, List<ChatItem>> m_HistoryInfo = new Dictionary<string, List<ChatItem>>();
        private ChatItem m_CurLoudSpeaker = null;

        public bool NewChat_Team = false;
        public bool NewChat_Guild = false;
        public bool NewChat_Family = false;
        public bool NewChat_Tell = false;

        public Dictionary<string, List<ChatItem>> HistoryInfo
        {
            get { return m_HistoryInfo; }
        }

        // The loudspeaker line on show; the loudspeaker window clears it when it is done.
        public ChatItem CurLoudSpeaker
        {
            get { return m_CurLoudSpeaker; }
            set { m_CurLoudSpeaker = value; }
        }

        public void CleanUp()
        {
            m_HistoryInfo.Clear();
            m_CurLoudSpeaker = null;
            NewChat_Team = false;
            NewChat_Guild = false;
            NewChat_Family = false;
            NewChat_Tell = false;
        }

        public void HandleChat(GC_CHAT packet)
        {
            ChatItem item = new ChatItem();
            if (!item.Init(packet))
            {
                return;
            }
            int max = ChatTool.GetChatHistoryMax(item.Channel);
            if (max <= 0)
            {
                return;
            }
            string key = ChatTool.TranslateChannelName(item.Channel);
            List<ChatItem> list;
            if (!m_HistoryInfo.TryGetValue(key, out list))
            {
                list = new List<ChatItem>();
                m_HistoryInfo.Add(key, list);
            }
            list.Add(item);
            while (list.Count > max)
            {
                list.RemoveAt(0);
            }

            bool fromOther = ObjManager.MainPlayer == null || item.SenderGuid != ObjManager.MainPlayer.GUID;
            switch (item.Channel)
            {
                case GC_CHAT.CHANNELTYPE.CHANNEL_TEAM: NewChat_Team |= fromOther; break;
                case GC_CHAT.CHANNELTYPE.CHANNEL_GUILD: NewChat_Guild |= fromOther; break;
                case GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY: NewChat_Family |= fromOther; break;
                case GC_CHAT.CHANNELTYPE.CHANNEL_TELL: NewChat_Tell |= fromOther; break;
                case GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER:
                    m_CurLoudSpeaker = item;
                    if (LoudSpeakerWindow.Instance() != null)
                    {
                        LoudSpeakerWindow.Instance().HandleLoudSpeaker(item);
                    }
                    break;
            }

            if (ChatInfoController.Instance() != null)
            {
                ChatInfoController.Instance().HandleChat(item);
            }
            if (ChatFrameController.Instance() != null)
            {
                ChatFrameController.Instance().HandleChat(item);
            }
            if (item.Channel == GC_CHAT.CHANNELTYPE.CHANNEL_CHATROOM && ChatRoomChatController.Instance() != null)
            {
                ChatRoomChatController.Instance().HandleChat(item);
            }
        }
    }
}
