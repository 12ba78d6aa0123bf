/*
 * Fills one chat-list row from either a channel chat message or a personal chat message, then
 * sizes the bubble background and click box around what was laid out. Each Init overload validates
 * the item and sets the head picture, name and VIP label. It then shows either a big animated
 * emotion or formatted text with an optional voice button, and caches sender fields. The click
 * handlers pass the cached fields to whichever chat controller singleton exists, and the voice
 * handlers compare a played voice index against the cached one. HongBaoItem runs last in the
 * channel Init so it can copy the background size already computed.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Chat;
using Games.LogicObj;
using CHANNELTYPE = ProtobufPacket.GC_CHAT.CHANNELTYPE;
using LINKTYPE = ProtobufPacket.GC_CHAT.LINKTYPE;

/// <summary>
/// Its inspector fields are dereferenced without checks, except m_SenderTable and
/// m_PersonalChatTime, which are null-checked before use.
/// </summary>
public class ChatInfoItem : MonoBehaviour
{
    /// <summary>
    /// Lower bound in pixels on bubble width; e.g. a printed width of 40 plus 20 of padding gives
    /// 60, which is raised to 100.
    /// </summary>
    const int BGWidthMin = 100;
    
    // 头像
    public UISprite	m_HeadPic;
    // 名字
    public UILabel	m_NameLabel;
    // 真诚vip
    public UILabel	m_VipLabel;
    // 聊天内容
    public UILabel	m_ChatLabel;
    // 聊天背景
    public UISprite m_ChatBackground;
    // ItemBox
    public BoxCollider m_ItemBox;
    // 聊天语音
    public GameObject m_VoiceBtn;
    // 语音时间
    public UILabel m_VoiceDurLabel;
    // 新语音标记
    public GameObject m_NewVoicePic;
    // 语音底图
    public UISprite m_VoiceBtnBG;
    // 频道图
	public UISprite	m_ChannelPic;
    // 语音正在播放的提示标记
    public GameObject m_VoiceBtnPlaying;
    // 头像框
    public UISprite m_HeadFramePic;    
    // 大表情
    public GameObject 		m_BigEmotion;
    public UISpriteAnimation m_BigEmotionAni;
    // 好友头像图
    public UITexture m_FriendHeadPic;
    // 发送者信息
    public GameObject m_SenderTable;
    // 语音内容的box，用于判断语音上面是否有信息
    public BoxCollider m_VoiceBox;
    // 聊天日期和时间
    public UILabel m_PersonalChatTime;
    // 红包聊天背景
    public UISprite m_ChatBGHongbao;
    
    /// <summary>
    /// Cached sender data copied at the end of Init. MaxValue and -1 mark a row never initialised
    /// or a sender id that could not be parsed, and OnClickShowPersonalSpace ignores MaxValue.
    /// </summary>
    private ulong   	m_SenderGuid = ulong.MaxValue;
    private String      m_SenderName = String.Empty;
    private int			m_SenderProfession = -1;
    private int			m_SenderSex = -1;
    /// <summary>
    /// Set only by the channel Init; the personal Init leaves it as it was, so a fresh personal row
    /// keeps -1.
    /// </summary>
    private int			m_VoiceIndex = -1;
    private int         m_SenderTeamId = -1;
    private int         m_VipLevel = -1;
    private int         m_SenderLevel = -1;
    private String      m_GuildName = String.Empty;
    /// <summary>
    /// Stored as int for PlayVoiceChat; personal rows store CHANNEL_PERSONALCHAT.
    /// </summary>
    private int	        m_Channel = -1;
    /// <summary>
    /// Set only by the personal Init; the personal voice handlers do nothing while it is null.
    /// </summary>
    private ChatItemPersonal m_PersonalChatItem;
    
    /// <summary>
    /// Channel chat overload. It returns early, leaving the row unchanged, for null or invalid
    /// items, when there is no main player, for GM and system channels, and when the sender guid is
    /// MaxValue.
    /// </summary>
    public void Init(ChatItem item)
    {
        if (item == null)
        {
            return;
        }

        // 道具和交易不应该出现的的聊天频道
        if (!item.IsValid())
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        
        if (item.Channel == CHANNELTYPE.CHANNEL_GM ||
            item.Channel == CHANNELTYPE.CHANNEL_SYSTEM ||
            item.SenderGuid == UInt64.MaxValue)
        {
            return;
        }

        m_HeadPic.spriteName = ChatTool.GetChatHeadPic(item.SenderProfession, item.SenderSex);
        
        // The local player's own messages get a different frame sprite from everyone else's.
        m_HeadFramePic.spriteName = (item.SenderGuid == ObjManager.MainPlayer.GUID) ? "129" : "07";
        
        String namestr = item.SenderName;
        // Names containing a '#{' marker are resolved through the server string dictionary before
        // display.
        if(namestr.Contains("#{"))
            namestr = StrDictionary.GetServerDictionaryFormatString(namestr);        
        m_NameLabel.text = namestr;

        // vip信息
        String vipInfo = string.Empty;
        // A VIP level of 0 or less hides the label; e.g. SenderVip 3 shows VIP3.
        if( item.SenderVip > 0 )
        {
            vipInfo = String.Format( "VIP{0}", item.SenderVip );
        }

        if( string.IsNullOrEmpty( vipInfo ) )
        {
            m_VipLabel.gameObject.SetActive( false );
        }
        else
        {
            m_VipLabel.gameObject.SetActive( true );
            m_VipLabel.text = vipInfo;
        }
        
        m_VipLevel = item.SenderVip;
        
        m_ChannelPic.spriteName = ChatTool.GetChannelPic(item.Channel);
        
        // The sender block moves to x 57 in the chat room channel and to 128 elsewhere; this is
        // skipped if no sender table is wired.
        if (m_SenderTable != null)
        {
            Vector3 vec = m_SenderTable.transform.localPosition;
            
            if (item.Channel == CHANNELTYPE.CHANNEL_CHATROOM)
            {                
                vec.x = 57f;
            }
            else
            {
                vec.x = 128f;
            }
            
            m_SenderTable.transform.localPosition = vec;
        }
        
        if (item.IsHaveBigEmotion())
        {
            UISprite bigEmotionSprite = m_BigEmotion.GetComponent<UISprite>();
            if (bigEmotionSprite != null)
            {
                m_BigEmotion.SetActive(true);
                // Content carries the emotion name wrapped in '&'. Stripping it gives the
                // animation prefix, e.g. '&x&' becomes 'x' with first frame sprite 'x1'.
                m_BigEmotionAni.namePrefix = item.Content.Replace("&", String.Empty);                
                bigEmotionSprite.spriteName = m_BigEmotionAni.namePrefix + "1";

                // The gap between the sprite's left edge and the background origin is mirrored on
                // both sides. E.g. a sprite at x 80 and width 100 with the background at x 0 gives
                // a gap of 30 and a width of max(100, 160) = 160.
                float offsetx = bigEmotionSprite.transform.localPosition.x - bigEmotionSprite.width / 2.0f - m_ChatBackground.transform.localPosition.x;
                m_ChatBackground.width = Mathf.Max(BGWidthMin, (int)(bigEmotionSprite.width + offsetx * 2f));

                // Vertical padding is mirrored the same way, measured from the background origin
                // down to the sprite's top edge.
                float offsety = m_ChatBackground.transform.localPosition.y - (bigEmotionSprite.transform.localPosition.y + bigEmotionSprite.height / 2.0f);
                m_ChatBackground.height = (int)(bigEmotionSprite.height + offsety * 2f);

                // The click box covers the bubble plus the name row. E.g. background 80 and name
                // 24 give height 104 and centre y -52 + 24 = -28, so the box spans y 24 down to
                // -80.
                m_ItemBox.size = new Vector3(m_ItemBox.size.x, m_ChatBackground.height + m_NameLabel.height, 0);             
                float itemBoxCenterY = (-(m_ChatBackground.height + m_NameLabel.height) / 2.0f) + m_NameLabel.height ;
                m_ItemBox.center = new Vector3(m_ItemBox.center.x, itemBoxCenterY, 0f);
            }
        }
        else
        {
            m_BigEmotion.SetActive(false);
            String content = String.Empty;
            
            // Whisper prefix: 'you say to the receiver' when the local player sent it, 'the sender
            // says to you' when received. A whisper between two other players gets no prefix.
            if (item.Channel == CHANNELTYPE.CHANNEL_TELL)
            {
                if (item.SenderGuid == ObjManager.MainPlayer.GUID)
                {
                    // 你对 [-] 悄悄地说: 
                    content += StrDictionary.GetClientDictionaryString("#{5673}", item.ReceiverName);
                }
                else if (item.ReceiverGuid == ObjManager.MainPlayer.GUID)
                {
                    // [-] 对你悄悄地说: 
                    content += StrDictionary.GetClientDictionaryString("#{5672}", item.SenderName);
                }
            }

            content += item.Content;
            
            // Runs after the prefix is prepended, so the combined string goes through the server
            // dictionary.
            if(content.Contains("#{"))
                    content = StrDictionary.GetServerDictionaryFormatString(content);
            
            // Content is passed by ref and may be rewritten from the item's link data.
            ChatTool.TranslateLinkData2String(item, ref content);
            
            // A non-negative voice index marks a voice message.
            if (item.VoiceIndex >= 0)
            {
                // 如果是语音聊天，显示语音时间
                m_VoiceBtn.SetActive(true);
                m_VoiceDurLabel.text = String.Format("{0}s", item.VoiceDuration);
                // The new-voice marker shows only for unplayed voices sent by someone else.
                m_NewVoicePic.SetActive(!item.VoiceIsPlayed && item.SenderGuid != ObjManager.MainPlayer.GUID);
                
                // 语音标记往左移动
                int leftShiftCount = 0;
                // With a font size of 0 the count stays 0, so no indentation is added and there is
                // no division by zero.
                if (m_ChatLabel.fontSize > 0)
                {
                    // Number of full-width spaces needed to cover the voice button; e.g. a button
                    // 60 wide at font 22 gives ceil(2.73) = 3.
                    leftShiftCount = Mathf.CeilToInt((float)m_VoiceBtnBG.width / (float)m_ChatLabel.fontSize);
                }

                // 调整聊天内容由于 语音标签移动而产生的缩进
                for (int i = 0; i < leftShiftCount; i++)
                {
                    // A full-width space is about one font size wide, so N of them clear about N *
                    // fontSize pixels at the start of the first line.
                    content = "　" + content;
                }
                
                // Centres the button over the indentation, half a line below the label origin;
                // e.g. 3 spaces at font 22 place it 33 right and 11 down.
                float posx = m_ChatLabel.transform.localPosition.x + leftShiftCount / 2.0f * m_ChatLabel.fontSize;
                float posy = m_ChatLabel.transform.localPosition.y - m_ChatLabel.fontSize / 2.0f;
                
                m_VoiceBtn.transform.localPosition = new Vector3(posx, posy, 0.0f);
            }
            else
            {
                m_VoiceBtn.SetActive(false);                
            }
            
            // The channel colour tag opens the text and '[-]' closes it, so the colour ends with
            // the message.
            m_ChatLabel.text = ChatTool.GetChatInfoChannelColor(item.Channel) + content + "[-]";

            float offsetx = m_ChatLabel.transform.localPosition.x - m_ChatBackground.transform.localPosition.x;
            // printedSize reflects the text just assigned. E.g. a printed width of 300 and a label
            // offset of 10 give 320.
            m_ChatBackground.width = Mathf.Max(BGWidthMin, (int)(m_ChatLabel.printedSize.x + offsetx * 2));

            float offsety = m_ChatBackground.transform.localPosition.y - m_ChatLabel.transform.localPosition.y;
            m_ChatBackground.height = (int)(m_ChatLabel.printedSize.y + offsety * 2);            
            
            // Same click-box formula as the big emotion branch, applied to the text-sized
            // background.
            m_ItemBox.size = new Vector3(m_ItemBox.size.x, m_ChatBackground.height + m_NameLabel.height, 0);
            float itemBoxCenterY = (-(m_ChatBackground.height + m_NameLabel.height) / 2.0f) 
                + m_NameLabel.height ;
            m_ItemBox.center = new Vector3(m_ItemBox.center.x, itemBoxCenterY, 0f);

            
            // 调整语音底图的box大小和位置，使它和文字区域一致
            if (item.VoiceIndex >= 0)
            {
                // The voice hit box matches the printed text. Its left edge sits half a button
                // width left of the box origin and its top half a line above it.
                m_VoiceBox.size = new Vector3(m_ChatLabel.printedSize.x, m_ChatLabel.printedSize.y, 0);                
                m_VoiceBox.center = new Vector3(m_VoiceBox.size.x / 2.0f - m_VoiceBtnBG.width/2f, 
                    -m_VoiceBox.size.y / 2f + m_ChatLabel.fontSize / 2f, 0);
            }
        }
        
        // Cached after layout for the click and voice handlers.
        m_SenderGuid = item.SenderGuid;
        m_SenderName = item.SenderName;
        m_SenderProfession = item.SenderProfession;
        m_SenderSex = item.SenderSex;
        m_VoiceIndex = item.VoiceIndex;
        m_SenderTeamId = item.SenderTeamId;
        m_SenderLevel = item.SenderLevel;
        m_GuildName = item.GuildName;
        m_Channel = (int)item.Channel;

        // The normal background is restored on every Init, so a row shown earlier as a red packet
        // reverts unless HongBaoItem switches it again.
        m_ChatBGHongbao.gameObject.SetActive(false);
        m_ChatBackground.gameObject.SetActive(true);
        HongBaoItem(item);
    }

    /// <summary>
    /// Personal chat overload with the same early returns as the channel one, minus the channel and
    /// guid filter. isChatItemLeft chooses how the text makes room for the voice button.
    /// </summary>
    public void Init(ChatItemPersonal item, bool isChatItemLeft)
    {
        if (item == null)
        {
            return;
        }

        if (!item.IsValid())
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        m_PersonalChatItem = item;
        
        m_HeadPic.spriteName = ChatTool.GetChatHeadPic(item.SenderProfession, item.SenderSex);

        String namestr = item.SenderName;
        if (namestr.Contains("#{"))
        {
            namestr = StrDictionary.GetServerDictionaryFormatString(namestr);

        }
        
        m_NameLabel.text = namestr;

        if (m_PersonalChatTime != null)
        {
            // A ChatTime of 0 or less leaves the time label empty; otherwise it is converted by
            // Utils.GetAnsiDateTime and shown as date and time.
            if (item.ChatTime > 0)
            {
                m_PersonalChatTime.text = Utils.GetAnsiDateTime(item.ChatTime).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                m_PersonalChatTime.text = String.Empty;
            }
        }
        
        String vipInfo = string.Empty;
        if (item.SenderVip > 0)
        {
            vipInfo = String.Format("VIP{0}", item.SenderVip);
        }

        // Unlike the channel overload, the VIP label stays active and is only emptied when there
        // is no VIP.
        m_VipLabel.text = vipInfo;

        // 初始化
        m_ChatLabel.text = String.Empty;
        if (item.IsHaveBigEmotion())
        {
            // 关闭声音       
            m_VoiceBtn.SetActive(false);
            UISprite bigEmotionSprite = m_BigEmotion.GetComponent<UISprite>();
            if (bigEmotionSprite != null)
            {
                m_BigEmotion.SetActive(true);
                m_BigEmotionAni.namePrefix = item.Content.Replace("&", String.Empty);
                bigEmotionSprite.spriteName = m_BigEmotionAni.namePrefix + "1";

                // Only the height is fitted here, mirroring the vertical padding as in the channel
                // overload; the background width stays unchanged.
                m_ChatBackground.height = (int)(bigEmotionSprite.height + (m_ChatBackground.transform.localPosition.y - bigEmotionSprite.transform.localPosition.y - bigEmotionSprite.height / 2.0f) * 2);
                m_ItemBox.size = new Vector3(m_ItemBox.size.x, m_ChatBackground.height + m_NameLabel.height, 0);

                float itemBoxCenterY = (-(m_ChatBackground.height + m_NameLabel.height) / 2.0f) + m_NameLabel.height;
                m_ItemBox.center = new Vector3(m_ItemBox.center.x, itemBoxCenterY, 0f);
            }
        }
        else
        {
            m_BigEmotion.SetActive(false);
            String messageContent = item.Content;

            if (messageContent.Contains("#{"))
            {
                messageContent = StrDictionary.GetServerDictionaryFormatString(messageContent);
            }
            
            ChatTool.TranslateLinkData2StringPerChat(item, ref messageContent);
            
            // 有语音信息，显示语音
            if (item.VoiceDuration > 0 && item.VoicebufferIndex.Length > 0)
            {
                m_VoiceBtn.SetActive(true);
                m_VoiceDurLabel.text = String.Format("{0}s", item.VoiceDuration);

                m_NewVoicePic.SetActive(!item.VoiceIsPlayed);

                // 语音标记往左移动
                int voiceTapNum = Mathf.CeilToInt((float)m_VoiceBtnBG.width / (float)m_ChatLabel.fontSize);
                // Left-side rows indent the text so the button sits in front of it.
                if (isChatItemLeft)
                {
                    // 调整聊天内容由于语音标签移动而产生的缩进
                    for (int i = 0; i < voiceTapNum; i++)
                    {
                        messageContent = "　" + messageContent;
                    }
                }
                else
                {
                    // Right-side rows instead look for the first point where the text plus the
                    // voice spacing would wrap to a second line.
                    StringBuilder strBuild = new StringBuilder();
                    for (int i = 0; i < voiceTapNum; ++i)
                    {
                        strBuild.Append("　");
                    }
                    
                    int NeedlineFeedIndex = -1;
                    // Grows a trial label text and reads printedSize after each step. A '[' jumps
                    // to its matching ']' so tags are never split, and an unmatched '[' ends the
                    // scan.
                    for (int i = 0; i < messageContent.Length; i++)
                    {
                        if (messageContent[i] == '[')
                        {
                            i = messageContent.IndexOf(']', i);
                        }

                        if (i == -1)
                        {
                            break;
                        }
                        
                        m_ChatLabel.text = messageContent.Substring(0, i + 1) + strBuild.ToString();
                        // A printed height above one font size means the trial text wrapped at
                        // this index.
                        if (m_ChatLabel.printedSize.y > m_ChatLabel.fontSize)
                        {
                            NeedlineFeedIndex = i;
                            break;
                        }
                    }
                    
                    // The line break goes before the character at that index. If no wrap is found
                    // the text stays as is, and an index of 0 also inserts nothing.
                    if (NeedlineFeedIndex > 0)
                    {
                        messageContent = messageContent.Insert(NeedlineFeedIndex, System.Environment.NewLine);
                    }
                }
                
            }
            else
            {
                m_VoiceBtn.SetActive(false);                
            }
            
            m_ChatLabel.text = messageContent;

            // The offset is truncated to int, then mirrored above and below the text.
            int offsety = (int)(m_ChatBackground.transform.localPosition.y - m_ChatLabel.transform.localPosition.y);
            int height = (int)(m_ChatLabel.printedSize.y + 2 * offsety);
            m_ChatBackground.height = height;
            m_ChatBackground.MakePixelPerfect();
            
            m_ItemBox.size = new Vector3(m_ItemBox.size.x, m_ChatBackground.height + m_NameLabel.height, 0);
            // Uses the background's local y, unlike the channel overload. E.g. height 80, name 24
            // and background y -30 give 52 - 110 = -58.
            float itemBoxCenterY = (m_ChatBackground.height + m_NameLabel.height) / 2.0f
                - (m_ChatBackground.height - m_ChatBackground.transform.localPosition.y);
            m_ItemBox.center = new Vector3(m_ItemBox.center.x, itemBoxCenterY, 0f);
            // 调整语音底图的box大小和位置，使它和文字区域一致
            
            if (item.VoiceDuration > 0 && item.VoicebufferIndex.Length > 0)
            {
                // This voice box uses the label's full width rather than the printed width.
                m_VoiceBox.size = new Vector3(m_ChatLabel.width, m_ChatLabel.printedSize.y, 0);

                // SenderGuid is a string here, so it is compared with the player's GUID as text.
                // Own messages anchor the box at its right edge, others at the left.
                if (item.SenderGuid != ObjManager.MainPlayer.GUID.ToString())
                {
                    m_VoiceBox.center = new Vector3(m_VoiceBox.size.x / 2.0f - m_VoiceBtnBG.width/2f,
                        -m_VoiceBox.size.y / 2f + m_ChatLabel.fontSize / 2f, 0);
                }
                else
                {
                    m_VoiceBox.center = new Vector3(-m_VoiceBox.size.x / 2.0f + m_VoiceBtnBG.width/2f,
                        -m_VoiceBox.size.y / 2f + m_ChatLabel.fontSize / 2f, 0);                    
                }
                
            }
        }
        
        // An unparsable sender guid is stored as MaxValue, which OnClickShowPersonalSpace rejects.
        // A parsed guid is used to look up a head picture name, which is downloaded if non-empty.
        if (!UInt64.TryParse(item.SenderGuid, out m_SenderGuid))
        {
            m_SenderGuid = UInt64.MaxValue;
        }
        else if( ObjManager.MainPlayer != null )
        {
            string headPicUrl = ObjManager.MainPlayer.TryGetPlayerHeadPicName(m_SenderGuid);
            if (headPicUrl.Length > 0)
            {
                loadLittleHeadImage(headPicUrl);
            }
        }
        
        m_SenderName = item.SenderName;
        m_SenderProfession = item.SenderProfession;
        m_SenderSex = item.SenderSex;
        // The voice index and the team, VIP, level and guild fields are not set here, so they keep
        // their previous values.
        m_Channel = (int)(CHANNELTYPE.CHANNEL_PERSONALCHAT);
    }
    
    /// <summary>
    /// The chat room controller takes precedence. The text passed on is the displayed label text,
    /// including any markup Init added.
    /// </summary>
    public void OnItemClick()
    {
        if (ChatRoomChatController.Instance() != null)
        {
            ChatRoomChatController.Instance().OnChatItemClick(m_SenderGuid, m_SenderName, m_SenderProfession,
                m_SenderSex, m_SenderTeamId, m_ChatLabel.text, m_VipLevel, m_SenderLevel, m_GuildName);
        }
        else if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().OnChatItemClick(m_SenderGuid, m_SenderName, m_SenderProfession,
                m_SenderSex, m_SenderTeamId, m_ChatLabel.text, m_VipLevel, m_SenderLevel, m_GuildName);
        }
    }

    /// <summary>
    /// Same controller precedence as OnItemClick.
    /// </summary>
    public void OnItemEmptyClick()
    {
        if (ChatRoomChatController.Instance() != null)
        {
            ChatRoomChatController.Instance().OnChatItemEmptyClick();
        }
        else if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().OnChatItemEmptyClick();
        }
    }

    /// <summary>
    /// Unlike OnVoiceBtnClick, this calls PlayVoiceChat even when m_VoiceIndex is -1.
    /// </summary>
    public void OnVoiceChatPlayBtnClick()
    {
        if (GameManager.PlayerDataPool.VoiceChatHistory != null)
        {
            GameManager.PlayerDataPool.VoiceChatHistory.PlayVoiceChat(m_VoiceIndex, m_Channel);
        }
    }

    public void OnVoiceBtnClick()
    {
        if (m_VoiceIndex < 0)
        {
            return;
        }

        if (GameManager.PlayerDataPool.VoiceChatHistory == null)
        {
            return;
        }
        
        GameManager.PlayerDataPool.VoiceChatHistory.PlayVoiceChat(m_VoiceIndex, m_Channel);
    }
    
    /// <summary>
    /// Only the row whose cached index matches hides the new marker and shows the playing marker.
    /// </summary>
    public void HandlePlayVoiceChat(int voiceindex)
    {
        if (voiceindex == m_VoiceIndex)
        {
            m_NewVoicePic.SetActive(false);
            m_VoiceBtnPlaying.SetActive(true);
        }
    }

    public void HandlePlayVoiceFinish(int voiceindex)
    {
        if (voiceindex == m_VoiceIndex)
        {
            m_NewVoicePic.SetActive(false);
            m_VoiceBtnPlaying.SetActive(false);
        }
    }

    /// <summary>
    /// Marks the voice as played and records its buffer index in RelationController, which
    /// HandlePersonalVoiceChatPlayFinish matches later. Playback itself starts after the coroutine
    /// delay.
    /// </summary>
    public void OnPersonalVoiceChatPlayBtnClick()
    {
        if (m_PersonalChatItem == null)
        {
            return;
        }
        
        m_NewVoicePic.SetActive(false);
        m_PersonalChatItem.VoiceIsPlayed = true;

        // 保存当前播放的语音的唯一本地索引
        RelationController.m_CurPlayVoiceLocalIndex = m_PersonalChatItem.VoicebufferIndex;
        
        m_VoiceBtnPlaying.SetActive(true);

        StartCoroutine(DelyPlayVoice());
    }

    public void HandlePersonalVoiceChatPlayFinish(string VoiceLocalIndex)
    {
        if (m_PersonalChatItem == null)
        {
            return;
        }

        if (m_PersonalChatItem.VoicebufferIndex == VoiceLocalIndex)
        {
            m_NewVoicePic.SetActive(false);
            m_VoiceBtnPlaying.SetActive(false);
        }
    }

    IEnumerator DelyPlayVoice()
    {
        // Playback and the save happen 0.1 seconds after the click, and the item is checked again
        // after the wait.
        yield return new WaitForSeconds(0.1f);
        
        if (null != m_PersonalChatItem)
        {
            PersonalChatHistory.PlayerVoiceChatDerectly(m_PersonalChatItem.VoicebufferIndex);
            PersonalChatData.SaveClientChatData();
        }
    }

    /// <summary>
    /// Switches a message whose first link is a red packet to the red-packet background, sized like
    /// the background Init computed, with its collider resized to match. Messages with no links, or
    /// with another first link, are left unchanged.
    /// </summary>
    private void HongBaoItem(ChatItem chatItem)
    {
        if (null == chatItem || chatItem.LinkType.Count <= 0)
        {
            return;
        }

        if (chatItem.LinkType[0] != LINKTYPE.LINK_HONGBAO)
        {
            return;
        }
        
        m_ChatBGHongbao.width = m_ChatBackground.width;
        m_ChatBGHongbao.height = m_ChatBackground.height;

        BoxCollider bc = m_ChatBGHongbao.GetComponent<BoxCollider>();
        if (bc)
        {
            bc.size = new Vector3(m_ChatBGHongbao.width, m_ChatBGHongbao.height, 0f);
        }  

        m_ChatBackground.gameObject.SetActive(false);
        m_ChatBGHongbao.gameObject.SetActive(true);

        // Red-packet rows get a fixed effect colour on the label.
        m_ChatLabel.effectColor = Utils.GetColorByString("791c00");
    }

    /// <summary>
    /// Forwards the click to the first ChatLinkItem found under the label, if there is one.
    /// </summary>
    public void OnHongBaoClick()
    {
        if (null == m_ChatLabel)
        {
            return;
        }

        ChatLinkItem linkItem = m_ChatLabel.GetComponentInChildren<ChatLinkItem>();
        if (null != linkItem)
        {
            linkItem.OnBtnClick();
        }
    }

    // 查找小头像。如果小头像大图有的话，使用网络的
    public void loadLittleHeadImage( string imageUrl)
    {
		// Creates the downloader singleton on first use, then loads the image in the little style
		// into the head sprite and friend head texture.
		if(AsyncImageDownload.Instance == null)
			AsyncImageDownload.CreateSingleton();
        
        AsyncImageDownload.Instance.LoadQcloudImage(imageUrl, m_HeadPic, m_FriendHeadPic, 
            AsyncImageDownload.LoadImageStyle.LITTLE, true);
    }

    /// <summary>
    /// Requests another player's personal space. Rows without a valid guid, and the local player's
    /// own rows, do nothing.
    /// </summary>
    public void OnClickShowPersonalSpace()
    {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (mainPlayer == null)
        {
            return;
        }

        if (m_SenderGuid == ulong.MaxValue)
        {
            return;
        }

        if (m_SenderGuid == mainPlayer.GUID)
        {
            return;
        }
        
        mainPlayer.ReqPlayerPersonalSpaceInfo(m_SenderGuid);
    }
}
