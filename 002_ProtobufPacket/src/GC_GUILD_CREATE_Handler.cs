using ProtobufPacket;

public class GC_GUILD_CREATE_Handler
{
    /// <summary>
    /// The player's guild was created: it becomes the player's guild, the list window closes and
    /// the guild window opens (it asks for the full guild info itself).
    /// </summary>
    public static void ReceivePacket(GC_GUILD_CREATE packet)
    {
        GameManager.PlayerDataPool.GuildInfo.GuildGuid = packet.guildGuid;
        GameManager.PlayerDataPool.GuildInfo.GuildName = packet.guildName;
        GameManager.PlayerDataPool.GuildInfo.GuildNotice = packet.guildNotice;
        if (null != ChatInfoController.Instance())
        {
            ChatInfoController.Instance().UpdateTabShow("Guild");
        }
        if (null != GuildListController.Instance())
        {
            GuildListController.Instance().OnCloseGuildCreateWnd();
            GuildListController.Instance().OnClose();
        }
        UIManager.ShowUI(UIInfo.GuildRoot);
    }
}
