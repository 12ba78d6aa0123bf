using ProtobufPacket;

public class GC_GUILD_JOIN_Handler
{
    /// <summary>The player joined a guild: it is stored, and its info is asked for again.</summary>
    public static void ReceivePacket(GC_GUILD_JOIN packet)
    {
        GameManager.PlayerDataPool.GuildInfo.GuildGuid = packet.guildGuid;
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqGuildInfo();
        }
        if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().UpdateTabShow("Guild");
        }
    }
}
