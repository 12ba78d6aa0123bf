/*
 * Holds one received chat message for display, filled either from a GC_CHAT packet by Init or from
 * a personal message by ConvertFrom. CleanUp sets every field to an empty marker: -1 for numbers,
 * ulong.MaxValue for guids, empty strings and cleared lists. Init takes its Id from the shared
 * counter ChatHistory.ChatItemId and moves that counter down, so each new message gets the next
 * lower Id until the counter wraps to 99999. Content passes through ChatTool.ChatContentFilter
 * before it is stored, and IsValid counts a message as usable only when its content is not empty.
 * The link lists are returned by reference, so callers see and can change the item's own lists.
 */
using System.Collections.Generic;
using UnityEngine;
using Games;
using StringUI;

namespace Games.Chat
{
	public class ChatItem
	{
        /// <summary>
        /// CHANNEL_NORMAL is the default that CleanUp also restores.
        /// </summary>
        private ProtobufPacket.GC_CHAT.CHANNELTYPE m_Channel = ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL;
        private int m_SenderVip = 0;
        private int m_VoiceDuration = 0;
        private bool m_VoiceIsPlayed = false;
        private int m_Id = -1;
        private string m_Content = string.Empty;
        /// <summary>
        /// ulong.MaxValue marks a message with no sender guid.
        /// </summary>
        private ulong m_SenderGuid = ulong.MaxValue;
        private string m_SenderName = string.Empty;
        private int m_SenderProfession = -1;
        private int m_SenderSex = -1;
        /// <summary>
        /// Link types and link data are parallel lists read from the packet in order.
        /// </summary>
        private List<ProtobufPacket.GC_CHAT.LINKTYPE> m_LinkType = new List<ProtobufPacket.GC_CHAT.LINKTYPE>();
        private List<int> m_LinkData = new List<int>();
        private int m_VoiceIndex = -1;
        private int m_SenderTeamId = -1;
        private List<int> m_LinkDownloadIndex = new List<int>();
        private List<int> m_LinkColorParam = new List<int>();
        private ulong m_ReceiverGuid = ulong.MaxValue;
        private string m_ReceiverName = string.Empty;
        private int m_SenderLevel = -1;
        private string m_GuildName = string.Empty;

		public ChatItem()
		{
			CleanUp();
		}

		/// <summary>
		/// Clears the link lists in place rather than replacing them, so any list a caller got from
		/// the properties is emptied too.
		/// </summary>
		public void CleanUp()
		{
            m_Content = string.Empty;
            m_Channel = ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL;
            m_SenderGuid = ulong.MaxValue;
            m_SenderName = string.Empty;
            m_SenderProfession = -1;
            m_SenderSex = -1;
            m_SenderVip = 0;
            m_LinkType.Clear();
            m_LinkData.Clear();
            m_VoiceIndex = -1;
            m_VoiceIsPlayed = false;
            m_SenderTeamId = -1;
            m_LinkDownloadIndex.Clear();
            m_LinkColorParam.Clear();
            m_ReceiverGuid = ulong.MaxValue;
            m_ReceiverName = string.Empty;
            m_SenderLevel = -1;
            m_GuildName = string.Empty;
            m_Id = -1;
        }

        /// <summary>
        /// Compares by value, so content set by Init or ConvertFrom to an empty string makes the
        /// item invalid.
        /// </summary>
        public bool IsValid()
		{
			return (m_Content != string.Empty);
		}

        public string Content
		{
			get { return m_Content; }
		}

        public ProtobufPacket.GC_CHAT.CHANNELTYPE Channel
		{		
			get {return m_Channel;}
			set {m_Channel = value;}
		}

        public ulong SenderGuid
		{		
			get {return m_SenderGuid;}
		}
		
		public string SenderName
		{		
			get {return m_SenderName;}
		}
		
		public int SenderProfession
		{		
			get {return m_SenderProfession;}
		}

        public int SenderSex
        {
            get { return m_SenderSex; }
        }

        public int SenderVip
        {
            get { return m_SenderVip; }
        }

        public List<ProtobufPacket.GC_CHAT.LINKTYPE> LinkType
		{
			get { return m_LinkType; }
		}
		
		public List<int> LinkData
		{
			get { return m_LinkData; }
		}

        public int VoiceIndex
        {
            get { return m_VoiceIndex; }
        }

        public int VoiceDuration
        {
            get { return m_VoiceDuration; }
        }

        public bool VoiceIsPlayed
        {
            get { return m_VoiceIsPlayed; }
            set { m_VoiceIsPlayed = value; }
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

        public ulong ReceiverGuid
        {
            get { return m_ReceiverGuid; }
        }
		
		public string ReceiverName
		{		
			get {return m_ReceiverName;}
		}

        public int SenderLevel
        {
            get { return m_SenderLevel; }
        }

        public string GuildName
        {
            get { return m_GuildName; }
        }

        public int Id
        {
            get { return m_Id; }
        }
		
        /// <summary>
        /// Returns false for a null packet or for content that is empty after filtering. In that
        /// case m_Content is already overwritten, but every other field keeps its previous value.
        /// </summary>
        public bool Init(ProtobufPacket.GC_CHAT pak)
		{
            if (pak == null)
            {
                return false;
            }

            m_Content = ChatTool.ChatContentFilter(pak.Content);

            if (string.IsNullOrEmpty(m_Content))
            {
                return false;
            }
            m_Channel = (ProtobufPacket.GC_CHAT.CHANNELTYPE)pak.Channel;
            // Optional fields are copied only when the packet marks them as present. An absent
            // field keeps whatever the item held before, so a reused item should be cleaned up
            // first.
            if (pak.has_SenderGuid)
            {
                m_SenderGuid = pak.SenderGuid;
            }
            if (pak.has_SenderName)
            {
                m_SenderName = pak.SenderName;
            }
            if (pak.has_SenderProfession)
            {
                m_SenderProfession = pak.SenderProfession;
            }
            if (pak.has_SenderSex)
            {
                m_SenderSex = pak.SenderSex;
            }
            if (pak.has_VipLevel)
            {
                m_SenderVip = pak.VipLevel;
            }
            // Every list is cleared before it is copied, so links from an earlier message never
            // remain.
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
            if (pak.has_VoiceIndex)
            {
                m_VoiceIndex = pak.VoiceIndex;
            }
            if (pak.has_VoiceDuration)
            {
                m_VoiceDuration = pak.VoiceDuration;
            }
            m_VoiceIsPlayed = false;
            // Team id is copied even when the packet did not set it.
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
            if (pak.has_ReceiverGuid)
            {
                m_ReceiverGuid = pak.ReceiverGuid;
            }
            if (pak.has_ReceiverName)
            {
                m_ReceiverName = pak.ReceiverName;
            }
            // The counter runs downward. If it is 1, this item gets Id 1, the counter drops to 0
            // and is reset to 99999, so Id 0 is never handed out.
            m_Id = ChatHistory.ChatItemId;
            ChatHistory.ChatItemId--;
            if (ChatHistory.ChatItemId == 0)
            {
                ChatHistory.ChatItemId = 99999;
            }

            if (pak.has_Level)
            {
                m_SenderLevel = pak.Level;
            }
            if (pak.has_GuildName)
            {
                m_GuildName = pak.GuildName;
            }
            return true;
		}

        /// <summary>
        /// Copies a personal message into this item. It returns without changing anything when the
        /// item is null or there is no main player, because the content depends on comparing the
        /// sender with the main player.
        /// </summary>
        public void ConvertFrom(ChatItemPersonal item)
        {
            if (item == null)
            {
                return;
            }

            if (ObjManager.MainPlayer == null)
            {
                return;
            }

            ulong nSenderUid;
            // If the guid string does not parse, m_SenderGuid keeps its earlier value, which after
            // CleanUp is ulong.MaxValue.
            if (ulong.TryParse(item.SenderGuid, out nSenderUid))
            {
                m_SenderGuid = nSenderUid;
            }

            // Messages the main player sent are shown with a dictionary text built from the
            // receiver name placed before the content.
            if (m_SenderGuid == ObjManager.MainPlayer.GUID)
            {
                m_Content = StrDictionary.GetClientDictionaryString("#{1771}", item.ReceiverName) + item.Content;
            }
            else
			{
                m_Content = item.Content;
			}

            // Only sender details, links and Id are copied. Voice, team, receiver and the other
            // link lists keep their current values.
            m_SenderName = item.SenderName;
            m_SenderProfession = item.SenderProfession;
            m_SenderSex = item.SenderSex;
            m_SenderVip = item.SenderVip;

            m_LinkType.Clear();
            for (int j = 0; j < item.LinkType.Count; j++)
            {
                m_LinkType.Add(item.LinkType[j]);
            }

            m_LinkData.Clear();
            for (int j = 0; j < item.LinkData.Count; j++)
            {
                m_LinkData.Add(item.LinkData[j]);
            }

            // The Id comes from the personal item's own counter, not from ChatHistory.ChatItemId.
            m_Id = item.Id;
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
