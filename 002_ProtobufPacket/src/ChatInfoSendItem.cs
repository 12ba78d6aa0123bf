/*
 * Displays one message the local player sent and routes clicks on it. With no chat info controller
 * present, a click goes to the relation and chat room controllers if they exist; otherwise only
 * the chat info controller handles it.
 */
using Games.Chat;

public class ChatInfoSendItem : UnityEngine.MonoBehaviour
{
    public UILabel	m_ChatLabel;
    
    private ChatSendItem	m_ChatSendItem;

    public void Init(ChatSendItem item)
    {
        m_ChatSendItem = item;
        // Shows the raw content with no dictionary or link translation.
        m_ChatLabel.text = item.Content;
    }
    
    public void OnItemClick()
    {
        if (ChatInfoController.Instance() == null)
        {
            // 点击已发送的消息转发到Relation UI界面
            if (RelationController.Instance() != null)
            {
                RelationController.Instance().OnChatSendItemBeClicked(m_ChatSendItem);
            }
            // 在聊天室控制器中检查是否点击在聊天室发送的内容上
            if (ChatRoomChatController.Instance() != null)
            {
                ChatRoomChatController.Instance().HandleChatInfoSendItemClick(m_ChatSendItem);
            }
        }
        else if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().HandleChatInfoSendItemClick(m_ChatSendItem);
        }
    }
}
