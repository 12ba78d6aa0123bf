/*
 * Edits which chat channels a chosen chat tab receives, storing one int per tab in
 * PlayerPreferenceData. GetChatSetupNumIndex maps each channel to a slot index. Utils.GetIntNumber
 * and SetIntNumber read and write the slot at that index with a width of 1, so one int holds a 0/1
 * flag for each channel. Show picks the tab, loads the toggles through IsChannelReceive and locks
 * the toggle for the tab's own channel; each toggle callback writes its slot back into that tab's
 * int. System and loudspeaker tabs have no stored int, so they read as 0 and writes for them are
 * dropped.
 */
using UnityEngine;
using Games.GlobeDefine;

public class ChatSetupWindow : MonoBehaviour
{
    public UIToggle m_SystemToggle;                     // 系统
    public UIToggle m_WorldToggle;                      // 世界
    public UIToggle m_NormalToggle;                     // 附近
    public UIToggle m_GuildToggle;                      // 行会
    public UIToggle m_TeamToggle;                       // 组队
    public UIToggle m_FamilyToggle;                     // 夫妻
    public UIToggle m_TellToggle;                       // 悄悄话
    public UIToggle m_LoudSpeakerToggle;                // 大喇叭通知

    /// <summary>
    /// The tab whose setting int is being edited. Every toggle callback writes into this tab's int,
    /// not into the int of the toggle's own channel.
    /// </summary>
    private ProtobufPacket.GC_CHAT.CHANNELTYPE m_ChooseChannel = ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL;        // 设置哪个频道的东西

    void OnDisable()
    {
        // Reset when the window is deactivated; the next Show sets it again.
        m_ChooseChannel = ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL;
    }

    public void Show(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
    {
        // Stored first because OnToggleChange reads it to decide which tab's int to write.
        m_ChooseChannel = channel;
        gameObject.SetActive(true);

        // 读取并设置bool值
        m_SystemToggle.value = IsChannelReceive(channel, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM);
        // Each toggle shows whether this tab receives the named channel. The tab's own channel
        // always reads as received, because IsChannelReceive forces that slot on.
        m_WorldToggle.value = IsChannelReceive(channel, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD);
        m_NormalToggle.value = IsChannelReceive(channel, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL);
        m_GuildToggle.value = IsChannelReceive(channel, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD);
        m_TeamToggle.value = IsChannelReceive(channel, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM);
        m_FamilyToggle.value = IsChannelReceive(channel, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY);
        m_TellToggle.value = IsChannelReceive(channel, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL);
        m_LoudSpeakerToggle.value = IsChannelReceive(channel, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER);

        // 不能取消收到这个频道的东西
        m_NormalToggle.isColliderEnabled = m_ChooseChannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL ? false : true;
        // A toggle whose channel is the tab being edited loses its collider, so it cannot be
        // clicked off.
        m_WorldToggle.isColliderEnabled = m_ChooseChannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD ? false : true;
        m_TeamToggle.isColliderEnabled = m_ChooseChannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM ? false : true;
        m_GuildToggle.isColliderEnabled = m_ChooseChannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD ? false : true;
        m_FamilyToggle.isColliderEnabled = m_ChooseChannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY ? false : true;
        m_TellToggle.isColliderEnabled = m_ChooseChannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL ? false : true;
        m_LoudSpeakerToggle.isColliderEnabled = m_ChooseChannel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER ? false : true;
    }

    /// <summary>
    /// Only six tabs have a stored int. System, loudspeaker and any other channel fall through to
    /// 0, meaning no slot is set.
    /// </summary>
    private static int GetChatReceiveByChannel(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
    {
        if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL)
        {
            return PlayerPreferenceData.ChatReceive_Normal;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD)
        {
            return PlayerPreferenceData.ChatReceive_World;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM)
        {
            return PlayerPreferenceData.ChatReceive_Team;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD)
        {
            return PlayerPreferenceData.ChatReceive_Guild;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY)
        {
            return PlayerPreferenceData.ChatReceive_Family;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL)
        {
            return PlayerPreferenceData.ChatReceive_Tell;
        }
        return 0;
    }

    /// <summary>
    /// Mirrors the getter: the same six channels are written and any other channel is ignored, so a
    /// toggle change in a system or loudspeaker tab stores nothing.
    /// </summary>
    private static void SetChatReceiveByChannel(ProtobufPacket.GC_CHAT.CHANNELTYPE channel, int config)
    {
        if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL)
        {
            PlayerPreferenceData.ChatReceive_Normal = config;
            return;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD)
        {
            PlayerPreferenceData.ChatReceive_World = config;
            return;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM)
        {
            PlayerPreferenceData.ChatReceive_Team = config;
            return;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD)
        {
            PlayerPreferenceData.ChatReceive_Guild = config;
            return;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY)
        {
            PlayerPreferenceData.ChatReceive_Family = config;
            return;
        }
        else if (channel == ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL)
        {
            PlayerPreferenceData.ChatReceive_Tell = config;
            return;
        }
    }

    public void OnSystemToggleChange()
    {
        OnToggleChange(m_SystemToggle, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM);
    }

    public void OnWorldToggleChange()
    {
        OnToggleChange(m_WorldToggle, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD);
    }

    public void OnNormalToggleChange()
    {
        OnToggleChange(m_NormalToggle, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL);
    }

    public void OnGuildToggleChange()
    {
        OnToggleChange(m_GuildToggle, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD);
    }

    public void OnTeamToggleChange()
    {
        OnToggleChange(m_TeamToggle, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM);
    }

    public void OnFamilyToggleChange()
    {
        OnToggleChange(m_FamilyToggle, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY);
    }

    public void OnTellToggleChange()
    {
        OnToggleChange(m_TellToggle, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL);
    }

    public void OnLoudSpeakerToggleChange()
    {
        OnToggleChange(m_LoudSpeakerToggle, ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER);
    }

    private void OnToggleChange(UIToggle toggle, ProtobufPacket.GC_CHAT.CHANNELTYPE receiveChannel)
    {
        int currentConfig = GetChatReceiveByChannel(m_ChooseChannel);
        // Reads the tab's int, writes 1 or 0 into the slot of the toggled channel, and stores the
        // whole int back, leaving the other slots as they were. Example: in the world tab,
        // checking the guild toggle sets slot 3 of ChatReceive_World to 1.
        Utils.SetIntNumber(ref currentConfig, ChatSetupWindow.GetChatSetupNumIndex(receiveChannel), 1, toggle.value == true ? 1 : 0);
        SetChatReceiveByChannel(m_ChooseChannel, currentConfig);
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    // 检查curChannel是否能收到receiveChannel的东西
    public static bool IsChannelReceive(ProtobufPacket.GC_CHAT.CHANNELTYPE curChannel, ProtobufPacket.GC_CHAT.CHANNELTYPE receiveChannel)
    {
        // Works on a local copy of the stored int, so the forced own-channel flag below is never
        // saved.
        int currentConfig = GetChatReceiveByChannel(curChannel);
        // 对自己添加默认配置
        if (0 == Utils.GetIntNumber(currentConfig, GetChatSetupNumIndex(curChannel), 1))
        {
            // A tab always receives its own channel. For a world tab with a stored 0, slot 1 is
            // set here, so IsChannelReceive(World, World) is true, while IsChannelReceive(World,
            // Guild) reads slot 3 and is false.
            Utils.SetIntNumber(ref currentConfig, GetChatSetupNumIndex(curChannel), 1, 1);
        }

        return 1 == Utils.GetIntNumber(currentConfig, GetChatSetupNumIndex(receiveChannel), 1);
    }

    // 每个频道的位置 nuomber
    //0 - 附近 
    //1 - 世界 
    //2 - 组队 
    //3 - 帮会 
    //4 - 夫妻 
    //5 - 系统 
    //6 - 悄悄话 
    //7 - 大喇叭

    private static int GetChatSetupNumIndex(ProtobufPacket.GC_CHAT.CHANNELTYPE channel)
    {
        // The slot order defines how the saved ints are read, so changing an index changes the
        // meaning of every stored setting.
        switch (channel)
        {
            case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_NORMAL:
                return 0;
            case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_WORLD:
                return 1;
            case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TEAM:
                return 2;
            case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_GUILD:
                return 3;
            case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_FAMILY:
                return 4;
            case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_SYSTEM:
                return 5;
            case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_TELL:
                return 6;
            case ProtobufPacket.GC_CHAT.CHANNELTYPE.CHANNEL_LOUDSPEAKER:
                return 7;
            default:
                // Channels outside the eight listed map to -1, which goes to the Utils slot
                // functions unchanged.
                return -1;
        }
    }
}
