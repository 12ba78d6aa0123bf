/*
 * Renders one chat message as an NGUI row. Init builds the label from the sender's VIP level and
 * name, padding for the channel icon, an optional voice button and the colored content; when the
 * message is a big emotion it places an emotion sprite instead. Init needs MainPlayer, because the
 * self-sent and whisper checks compare GUIDs against it. It stores the message's voice index and
 * channel. OnVoicePlayBtnClick passes those to the voice history player, and HandlePlayVoiceChat
 * and HandlePlayVoiceChatFinish compare them to tell whether a play event belongs to this row.
 */
using UnityEngine;
using System;
using Games.Chat;

public class ChatFrameItem : MonoBehaviour
{
    /// <summary>
    /// Scroll items get their BoxCollider resized to the label at the end of Init; Normal items
    /// keep their collider as set.
    /// </summary>
    public enum ItemType
    {
        Normal = 0,
        Scroll = 1,
    }

    public UILabel m_ChatLabel = null;
    public GameObject m_VoiceBtn = null;
    public UILabel m_VoiceDurLabel = null;
    public GameObject m_NewVoicePic = null;
    public UISprite m_VoiceBtnBG = null;
    public UISprite m_ChannelPic = null;
    public GameObject m_VoiceBtnPlaying = null;

    public GameObject m_BigEmotion = null;                      // 文本中插入的大表情对象
    public UISpriteAnimation m_BigEmotionAni = null;

    public BoxCollider m_ItemBox = null;

    /// <summary>
    /// -1 means the message has no voice clip; OnVoicePlayBtnClick ignores clicks while it is
    /// negative.
    /// </summary>
    private int m_VoiceIndex = -1;
    /// <summary>
    /// Holds item.Channel as an int and is passed back to PlayVoiceChat; it stays -1 until an Init
    /// completes.
    /// </summary>
    private int m_Channel = -1;
    private ItemType m_SelfItemType = ItemType.Normal;

    public int VoiceIndex
    {
        get { return m_VoiceIndex; }
    }

    public ItemType SelfItemType
    {
        get { return m_SelfItemType; }
        set { m_SelfItemType = value; }
    }

    // Use this for initialization
    void Start()
    {
        m_VoiceBtn.SetActive(false);
    }

    public void Init(ChatItem item)
    {
        // Returns without touching the row when there is no main player or no item, so the row
        // keeps whatever it showed before.
        if (ObjManager.MainPlayer == null) { return; }
        if (item == null) { return; }

        // Stays empty for SenderVip 0 or below; SenderVip 3 gives "VIP3".
        string vip_str = string.Empty;
        if (item.SenderVip > 0)
        {
            vip_str = string.Format("VIP{0}", item.SenderVip);
        }

        string sender_name = item.SenderName;                   // 发送人名字

        if (sender_name.Contains("#{"))    // 解析服务器字典
        {
            sender_name = StrDictionary.GetServerDictionaryFormatString(sender_name);
        }

        // 显示通道图标
        m_ChannelPic.spriteName = ChatTool.GetChannelPic(item.Channel);
        m_ChannelPic.gameObject.SetActive(true);

        // On the big-emotion path the label holds only the icon padding and the name line, and the
        // emotion sprite sits to its right; voice and content text are not built on this path.
        if (item.IsHaveBigEmotion())    // 是否有大表情
        {
            UISprite bigEmotionSprite = m_BigEmotion.GetComponent<UISprite>();
            if (bigEmotionSprite != null)
            {
                m_BigEmotion.SetActive(true);

                // The emotion name is the content with every '&' removed and serves as the
                // animation frame prefix; the first frame is that prefix plus "1".
                m_BigEmotionAni.namePrefix = item.Content.Replace("&", string.Empty);   // 大表情名字
                bigEmotionSprite.spriteName = m_BigEmotionAni.namePrefix + "1";

                string name_vip_colon_str = string.Empty;
                if (string.IsNullOrEmpty(sender_name))
                {
                    name_vip_colon_str = "[68E4FF]" + vip_str + "[-]";
                }
                else
                {
                    name_vip_colon_str = "[68E4FF]" + StrDictionary.GetClientDictionaryString("#{1867}", vip_str, sender_name) + "[-]";
                }

                // 给大表情的上面部分添加空格
                string space_str_1 = string.Empty;
                // Counts full-width spaces to cover the channel icon: icon width times its x scale
                // over the font size, rounded up. A 40 px icon at scale 1 with font size 18 gives
                // ceil(2.22) = 3 spaces.
                int space_num_1 = Mathf.CeilToInt(m_ChannelPic.width * m_ChannelPic.transform.localScale.x / m_ChatLabel.fontSize);
                for (int i = 0; i < space_num_1; ++i)
                {
                    space_str_1 = space_str_1.Insert(0, "\u3000");
                }
                // The text is set once here so that printedSize measures the single name line when
                // the emotion's x position is computed next.
                m_ChatLabel.text = space_str_1 + name_vip_colon_str;    // 添加通道图标的间隔为通道图标的宽度 

                // 大表情的X坐标
                float emotion_posx = m_ChatLabel.transform.localPosition.x + m_ChatLabel.printedSize.x + (bigEmotionSprite.width / 2.0f);

                // 通道图标的坐标
                Vector3 channelpic_pos = m_ChannelPic.transform.localPosition;
                // Moves the channel icon down two font heights, to the line that follows the two
                // blank lines inserted below.
                channelpic_pos.y = m_ChatLabel.transform.localPosition.y - m_ChatLabel.fontSize * 2;   
                m_ChannelPic.transform.localPosition = channelpic_pos;

                // 给文本内容换行
                m_ChatLabel.text = string.Empty;
                // Two leading newlines push the name line down, and the emotion's y is then taken
                // from the printed height of this taller text.
                m_ChatLabel.text = m_ChatLabel.text.Insert(0, Environment.NewLine);
                m_ChatLabel.text = m_ChatLabel.text.Insert(0, Environment.NewLine);
                m_ChatLabel.text += space_str_1 + name_vip_colon_str;

                // 大表情的Y坐标
                float emotion_posy = m_ChatLabel.transform.localPosition.y - m_ChatLabel.printedSize.y / 2.0f;

                m_BigEmotion.transform.localPosition = new Vector3(emotion_posx, emotion_posy, 0);
            }
        }
        else
        {
            m_BigEmotion.SetActive(false);

            // 添加名字 VIP KEY
            string show_str = string.Empty;
            if (string.IsNullOrEmpty(sender_name))
            {
                show_str = "[68E4FF]" + vip_str + "[-]";
            }
            else
            {
                show_str = "[68E4FF]" + StrDictionary.GetClientDictionaryString("#{1867}", vip_str, sender_name) + "[-]";
            }

            // 添加空格（通道图标）
            int space_num = Mathf.CeilToInt(m_ChannelPic.width * m_ChannelPic.transform.localScale.x / m_ChatLabel.fontSize);
            for (int i = 0; i < space_num; ++i)
            {
                show_str = show_str.Insert(0, "\u3000");
            }

            // Only messages with a voice clip get the voice button. Its position depends on
            // whether the name line leaves room for it.
            if (item.VoiceIndex >= 0)
            {
                m_VoiceBtn.SetActive(true);
                m_VoiceDurLabel.text = string.Format("{0}s", item.VoiceDuration);
                // The new-voice marker shows only for unplayed clips sent by someone other than
                // the main player.
                m_NewVoicePic.SetActive(item.VoiceIsPlayed || item.SenderGuid == ObjManager.MainPlayer.GUID ? false : true);

                m_ChatLabel.UpdateNGUIText();                                   // 必须先刷新文本输出字体信息

                // Assigned for now so printedSize measures the name line before the voice padding
                // is appended.
                m_ChatLabel.text = show_str;

                // 加空格
                int spaceNum = Mathf.CeilToInt(m_VoiceBtnBG.width / (float)m_ChatLabel.fontSize);

                // If the printed name plus the reserved spaces fits in the label width, the button
                // stays on the same line; otherwise it drops to a new line.
                if (m_ChatLabel.printedSize.x <= m_ChatLabel.width - spaceNum * m_ChatLabel.fontSize)    
                {
                    for (int index = 0; index < spaceNum; ++index)
                    {
                        show_str += "\u3000";
                    }

                    // Centres the button over the reserved spaces. With label x 0, printed width
                    // 100, 4 spaces and font size 18, x = 100 + 2 * 18 = 136.
                    float posX = (m_ChatLabel.transform.localPosition.x + m_ChatLabel.printedSize.x) + ((spaceNum / 2.0f) * m_ChatLabel.fontSize);
                    float posY = m_ChatLabel.transform.localPosition.y - m_ChatLabel.fontSize / 2.0f;
                    m_VoiceBtn.transform.localPosition = new Vector3(posX, posY, 0.0f);
                }
                else
                {                    
                    show_str += Environment.NewLine;        // 需要发送消息声音按钮位置加回车

                    for (int index = 0; index < spaceNum; ++index)
                    {
                        show_str += "\u3000";
                    }

                    // 计算X方向位置
                    float offsetX = m_ChatLabel.transform.localPosition.x + ((spaceNum / 2.0f) * m_ChatLabel.fontSize);

                    // 计算Y方向位置
                    float offsetY = m_ChatLabel.transform.localPosition.y - m_ChatLabel.fontSize / 2.0f - m_ChatLabel.fontSize;

                    m_VoiceBtn.transform.localPosition = new Vector3(offsetX, offsetY, 0.0f);
                }
            }
            else
            {
                m_VoiceBtn.SetActive(false);
            }

            // Replaces the measuring text with the name, icon padding and any voice padding; the
            // content is appended after it.
            m_ChatLabel.text = show_str;

            string content = string.Empty;
            // Whispers get a prefix naming the other party, chosen by whether the main player sent
            // or received the message; other channels get no prefix.
            if (item.Channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL)
            {
                if (item.SenderGuid == ObjManager.MainPlayer.GUID)
                {
                    content += StrDictionary.GetClientDictionaryString("#{5673}", new object[] { item.ReceiverName });     // 我对XXX说：
                }
                else if (item.ReceiverGuid == ObjManager.MainPlayer.GUID)
                {
                    content += StrDictionary.GetClientDictionaryString("#{5672}", new object[] { item.SenderName });      // XXX对我说：
                }
            }

            content += item.Content;                                           // 发送内容

            if (content.Contains("#{"))         // 解析服务器字典
            {
                content = StrDictionary.GetServerDictionaryFormatString(content);
            }

            // 对LinkData数据解码
            ChatTool.TranslateLinkData2String(item, ref content);

            string channelcolor = string.Empty;
            // A SenderGuid of ulong.MaxValue counts as a system sender and takes the system color
            // whatever its channel.
            if (item.Channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM || item.SenderGuid == ulong.MaxValue)     // 系统通道或系统发送
            {
                channelcolor = ChatTool.GetChatFrameChannelColor(ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM);
            }
            else
            {
                channelcolor = ChatTool.GetChatFrameChannelColor(item.Channel);
            }

            // The color tag wraps only the content, and the closing [-] keeps the color from
            // carrying into later text.
            content = channelcolor + content + "[-]";
            m_ChatLabel.text += content;

            // 更新通道图标位置
            Vector3 channelpic_pos = m_ChannelPic.transform.localPosition;
            // On this path the channel icon aligns with the label's top, replacing any lower
            // position a big-emotion Init set earlier on this row.
            channelpic_pos.y = m_ChatLabel.transform.localPosition.y;
            m_ChannelPic.transform.localPosition = channelpic_pos;
        }

        // The collider matches the label size and hangs below the item's origin; a label height of
        // 60 gives a center y of -30.
        if (m_SelfItemType == ItemType.Scroll && m_ItemBox != null)     // 需要更新ChatFrameItem的Collider大小
        {
            m_ItemBox.size = new Vector3(m_ChatLabel.width, m_ChatLabel.height, 0f);
            m_ItemBox.center = new Vector3(0, -m_ItemBox.size.y / 2f, 0f);
        }

        // Recorded last, so the early returns above leave the previous voice index and channel in
        // place.
        m_VoiceIndex = item.VoiceIndex;
        m_Channel = (int)item.Channel;
    }

    /// <summary>
    /// 播放Voice按钮事件
    /// </summary>
    public void OnVoicePlayBtnClick()
    {
        if (m_VoiceIndex < 0) { return; }

        if (GameManager.PlayerDataPool.VoiceChatHistory == null) { return; }
        GameManager.PlayerDataPool.VoiceChatHistory.PlayVoiceChat(m_VoiceIndex, m_Channel);
    }

    /// <summary>
    /// 播放声音
    /// </summary>
    /// <param name="voiceindex"></param>
    public void HandlePlayVoiceChat(int voiceindex)
    {
        // Every row receives play notifications; only the row whose index matches hides its new
        // marker and shows the playing state.
        if (voiceindex == this.m_VoiceIndex)
        {
            m_NewVoicePic.SetActive(false);
            m_VoiceBtnPlaying.SetActive(true);
        }
    }

    /// <summary>
    /// 播放声音结束
    /// </summary>
    /// <param name="voiceindex"></param>
    public void HandlePlayVoiceChatFinish(int voiceindex)
    {
        // Finishing clears both the new marker and the playing state, so a played clip does not
        // show as new again.
        if (voiceindex == this.m_VoiceIndex)
        {
            m_NewVoicePic.SetActive(false);
            m_VoiceBtnPlaying.SetActive(false);
        }
    }

    public void OnChatFrameItemClick()
    {
        // Opens the chat info window whichever message was clicked.
        UIManager.ShowUI(UIInfo.ChatInfo);
    }
}
