/*
 * Holds one personal chat message. Init fills it from a GC_CHAT_PERSONAL packet, and
 * ChatItem.ConvertFrom later reads it. The sender guid is kept as a string, and ChatItem parses it
 * back into a number. Any voice data in the packet is saved through StringUI.Utils, and only the
 * returned index string and a duration are kept. Each message gets a receive time from
 * GameManager.ServerAnsiTime. It also gets an Id from PersonalChatHistory.ChatItemId, which counts
 * down and wraps to 99999 instead of reaching 0. Most properties have setters, so callers can also
 * fill or change an item without a packet.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Chat
{
    public class ChatItemPersonal
    {
        private string m_Content;
        private int m_isItemRead = 0;
        /// <summary>
        /// A public field that holds the sender guid as decimal text, empty when it is unknown.
        /// </summary>
        public string SenderGuid;
        private string m_SenderName;
        private string m_ReceiverName;
        private int m_SenderProfession;
        private int m_SenderSex;
        private int m_SenderVip;
        private int m_VoiceDuration;
        private bool m_VoiceIsPlayed;
        /// <summary>
        /// Index returned by SavePersonalVoiceBuffer, empty when the message has no voice.
        /// </summary>
        private string m_VoicebufferIndex;
        private List<ProtobufPacket.GC_CHAT.LINKTYPE> m_LinkType;
        private List<int> m_LinkData;
        private int m_Id;
        private int m_chatTime;
        private int m_SenderTeamId = -1;
        private List<int> m_LinkDownloadIndex = new List<int>();
        private List<int> m_LinkColorParam = new List<int>();
        public ChatItemPersonal()
        {
            CleanUp();
        }

        /// <summary>
        /// Link type and link data get new list objects, so lists handed out earlier keep their
        /// contents. The download index and color lists are cleared in place instead.
        /// m_ReceiverName is not touched here, so a new object has a null receiver name until Init
        /// or the setter assigns one.
        /// </summary>
        public void CleanUp()
        {
            m_Content = string.Empty;
            IsItemRead = 0;
            SenderGuid = string.Empty;
            m_SenderName = string.Empty;
            m_SenderProfession = -1;
            m_SenderSex = -1;
            m_SenderVip = 0;
            m_VoiceIsPlayed = false;
            m_VoiceDuration = 0;
            m_VoicebufferIndex = string.Empty;
            m_LinkType = new List<ProtobufPacket.GC_CHAT.LINKTYPE>();
            m_LinkData = new List<int>();
            m_SenderTeamId = -1;
            m_LinkDownloadIndex.Clear();
            m_LinkColorParam.Clear();
            m_chatTime = 0;
            m_Id = -1;
        }

        public bool IsValid()
        {
            return (m_Content != string.Empty);
        }

        public string Content
        {
            get { return m_Content; }
            set { m_Content = value; }
        }

        public int IsItemRead
        {
            get { return m_isItemRead; }
            set { m_isItemRead = value;}
        }

        public string SenderName
        {
            get { return m_SenderName; }
            set { m_SenderName = value; }
        }

        public string ReceiverName
        {
            get { return m_ReceiverName; }
            set { m_ReceiverName = value; }
        }

        public int SenderProfession
        {
            get { return m_SenderProfession; }
            set { m_SenderProfession = value; }
        }

        public int SenderSex
        {
            get { return m_SenderSex; }
            set { m_SenderSex = value; }
        }

        public int SenderVip
        {
            get { return m_SenderVip; }
            set { m_SenderVip = value; }
        }

        public int VoiceDuration
        {
            get { return m_VoiceDuration; }
            set { m_VoiceDuration = value; }
        }

        public bool VoiceIsPlayed
        {
            get { return m_VoiceIsPlayed; }
            set { m_VoiceIsPlayed = value; }
        }

        public string VoicebufferIndex
        {
            get { return m_VoicebufferIndex; }
            set { m_VoicebufferIndex = value; }
        }

        public List<ProtobufPacket.GC_CHAT.LINKTYPE> LinkType
        {
            get { return m_LinkType; }
            set { m_LinkType = value; }
        }

        public List<int> LinkData
        {
            get { return m_LinkData; }
            set { m_LinkData = value; }
        }

        public int SenderTeamId
        {
            get { return m_SenderTeamId; }
        }

        public List<int> LinkDownloadIndex
        {
            get { return m_LinkDownloadIndex; }
        }

        public List<int> LinkColorParam
        {
            get { return m_LinkColorParam; }
        }

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public int ChatTime
        {
            get { return m_chatTime; }
            set { m_chatTime = value; }
        }

        /// <summary>
        /// Unlike ChatItem.Init, this does not reject empty filtered content. It returns true for
        /// any non-null packet.
        /// </summary>
        public bool Init(ProtobufPacket.GC_CHAT_PERSONAL pak)
        {
            if (pak == null)
            {
                return false;
            }

            m_Content = ChatTool.ChatContentFilter(pak.Content);
            IsItemRead = 0;

            // Optional fields are copied only when present, so values from earlier use remain
            // otherwise.
            if (pak.has_SenderGuid)
            {
                SenderGuid = pak.SenderGuid.ToString();
            }
            if (pak.has_SenderName)
            {
                m_SenderName = pak.SenderName;
            }
            if (pak.has_ReciverName)
            {
                m_ReceiverName = pak.ReciverName;
            }
            if (pak.has_SenderProfession)
            {
                m_SenderProfession = pak.SenderProfession;
            }
            if (pak.has_SenderSex)
            {
                m_SenderSex = pak.SenderSex;
            }
            // The receive time is taken from the current server time, not from the packet.
            m_chatTime = GameManager.ServerAnsiTime;

            m_VoiceIsPlayed = false;

            m_LinkType.Clear();
            for (int j = 0; j < pak.Link.Count; j++)
            {
                m_LinkType.Add((ProtobufPacket.GC_CHAT.LINKTYPE)pak.Link[j]);
            }
            m_LinkData.Clear();
            for (int j = 0; j < pak.LinkData.Count; j++)
            {
                m_LinkData.Add(pak.LinkData[j]);
            }
            // Voice fields are reset first, so a message without voice never keeps an earlier
            // index or duration.
            m_VoicebufferIndex = string.Empty;
            m_VoiceDuration = 0;
            if (pak.has_VoiceChat)
            {
                // The voice buffer is stored using the sender guid from the packet, even when
                // has_SenderGuid is false.
                m_VoicebufferIndex = StringUI.Utils.SavePersonalVoiceBuffer(pak.VoiceChat, pak.SenderGuid);
                if (pak.has_VoiceDuration)
                {
                    m_VoiceDuration = pak.VoiceDuration;
                }
                else
                {
                    // Without a sent duration, it is derived from the buffer length by integer
                    // division. For example, 4000 / 1600 gives 2, and any buffer shorter than 1600
                    // gives 0.
                    m_VoiceDuration = pak.VoiceChat.Length / 1600;
                }
            }

            m_SenderTeamId = pak.SenderTeamId;
            m_LinkDownloadIndex.Clear();
            for (int j = 0; j < pak.LinkDownloadIndex.Count; j++)
            {
                m_LinkDownloadIndex.Add(pak.LinkDownloadIndex[j]);
            }
            m_LinkColorParam.Clear();
            for (int j = 0; j < pak.LinkColorParam.Count; j++)
            {
                m_LinkColorParam.Add(pak.LinkColorParam[j]);
            }
            // The same countdown as ChatItem.Init but on PersonalChatHistory's counter. When the
            // counter is 1, this item gets 1 and the counter resets to 99999.
            m_Id = PersonalChatHistory.ChatItemId;
            PersonalChatHistory.ChatItemId--;
            if (PersonalChatHistory.ChatItemId == 0)
            {
                PersonalChatHistory.ChatItemId = 99999;
            }
            return true;
        }

        /// <summary>
        /// True when the content contains the substring "&amp;b_".
        /// </summary>
        public bool IsHaveBigEmotion()
        {
            return m_Content.Contains("&b_");
        }
    }
}
