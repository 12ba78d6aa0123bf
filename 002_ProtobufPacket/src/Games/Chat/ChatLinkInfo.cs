using System;

namespace Games.Chat
{
    /// <summary>
    /// One link put into a chat line being written: its kind, what it points at (item or fellow
    /// guid, title id, live-show count) and the name shown in brackets.
    /// </summary>
    public class ChatLinkInfo
    {
        public ProtobufPacket.CG_CHAT.LINKTYPE m_LinkType;
        public object m_LinkParam;
        public string m_LinkName;

        public ChatLinkInfo(ProtobufPacket.CG_CHAT.LINKTYPE linkType, object linkParam, string linkName)
        {
            m_LinkType = linkType;
            m_LinkParam = linkParam;
            m_LinkName = linkName;
        }
    }
}
