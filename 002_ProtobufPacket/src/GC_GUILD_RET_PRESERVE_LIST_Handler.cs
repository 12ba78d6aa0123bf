using ProtobufPacket;

public class GC_GUILD_RET_PRESERVE_LIST_Handler
{
    /// <summary>The guilds this player has applied to; the guild list marks them.</summary>
    public static void ReceivePacket(GC_GUILD_RET_PRESERVE_LIST packet)
    {
        if (GameManager.PlayerDataPool.GuildInfo != null)
        {
            GameManager.PlayerDataPool.GuildInfo.PreserveGuildList = packet.preserveGuildGuid;
        }
        if (null != GuildListController.Instance())
        {
            GuildListController.Instance().UpdateGuildPreserveDate();
        }
    }
}
