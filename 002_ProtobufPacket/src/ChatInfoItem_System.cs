/*
 * Shows a GM or system chat message as one colored row with its channel icon. It expands
 * dictionary markers and link data in the content, then sizes the collider to the label's height.
 */
using UnityEngine;
using Games.Chat;

public class ChatInfoItem_System : MonoBehaviour
{
    public UISprite m_ChannelPic = null;
    public UILabel m_ChatLabel = null;
    public BoxCollider m_ChatBox = null;


    public void Init(ChatItem item)
    {
        if (item == null) { return; }

        if (!item.IsValid()) { return; }

        if (ObjManager.MainPlayer == null) { return; }

        // Only GM messages, system messages and messages from a ulong.MaxValue sender are shown;
        // any other item leaves the row unchanged.
        if (item.Channel != ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GM
            && item.Channel != ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM
            && item.SenderGuid != ulong.MaxValue)
        {
            return;
        }

        m_ChannelPic.spriteName = ChatTool.GetChannelPic(item.Channel);

        // 显示H6字体颜色
        string channel_color = string.Empty;
        // Anything that is not GM, including system-sender messages on other channels, takes the
        // system color.
        if (item.Channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GM)
        {
             channel_color = ChatTool.GetChatInfoChannelColor(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GM);
        }
        else
        {
             channel_color = ChatTool.GetChatInfoChannelColor(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM);
        }

        string content = item.Content;                                  // 显示内容

        if (content.Contains("#{"))     // 解析服务器字典
        {
            content = StrDictionary.GetServerDictionaryFormatString(content);
        }

        // 对LinkData数据解码
        ChatTool.TranslateLinkData2String(item, ref content);

        // 内容上色
        m_ChatLabel.text = channel_color + content;

        // 更新H6 Collider大小
        m_ChatBox.size = new Vector3(m_ChatBox.size.x, m_ChatLabel.height, 0f);
        // The collider keeps its width and x, takes the label height and is centred below the
        // origin; a height of 40 gives a center y of -20.
        m_ChatBox.center = new Vector3(m_ChatBox.center.x, -m_ChatBox.size.y / 2f, 0f);
    }
}
