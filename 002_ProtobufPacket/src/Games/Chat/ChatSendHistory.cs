using System;
using System.Collections.Generic;

namespace Games.Chat
{
    /// <summary>
    /// The lines the player sent lately, oldest first. Sending a line again moves it to the end;
    /// beyond MAX_SEND_HISTORY lines the oldest is dropped.
    /// </summary>
    public class ChatSendHistory
    {
        public const int MAX_SEND_HISTORY = 10;

        private List<ChatSendItem> m_SendHistoryInfo = new List<ChatSendItem>();

        public List<ChatSendItem> SendHistoryInfo
        {
            get { return m_SendHistoryInfo; }
        }

        public void AddHistory(string content, List<ChatLinkInfo> linkinfo)
        {
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            for (int i = m_SendHistoryInfo.Count - 1; i >= 0; --i)
            {
                if (m_SendHistoryInfo[i].Content == content)
                {
                    m_SendHistoryInfo.RemoveAt(i);
                }
            }
            ChatSendItem item = new ChatSendItem();
            item.Content = content;
            if (linkinfo != null)
            {
                // copied: the window clears its own list after sending
                item.LinkInfo.AddRange(linkinfo);
            }
            m_SendHistoryInfo.Add(item);
            while (m_SendHistoryInfo.Count > MAX_SEND_HISTORY)
            {
                m_SendHistoryInfo.RemoveAt(0);
            }
        }
    }
}
