using System;
using System.Collections.Generic;

namespace Games.Chat
{
    /// <summary>
    /// A line the player sent, kept so that it can be sent again: its text and its links.
    /// </summary>
    public class ChatSendItem
    {
        private string m_Content = string.Empty;
        private List<ChatLinkInfo> m_LinkInfo = new List<ChatLinkInfo>();

        public string Content
        {
            get { return m_Content; }
            set { m_Content = value; }
        }

        public List<ChatLinkInfo> LinkInfo
        {
            get { return m_LinkInfo; }
        }
    }
}
