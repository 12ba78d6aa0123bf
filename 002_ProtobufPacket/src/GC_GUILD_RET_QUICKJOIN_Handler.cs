using ProtobufPacket;

public class GC_GUILD_RET_QUICKJOIN_Handler
{
    /// <summary>Quick join found a guild (an invalid guid means none): it is joined as a normal join is.</summary>
    public static void ReceivePacket(GC_GUILD_RET_QUICKJOIN packet)
    {
        if (packet.guildGuid == ulong.MaxValue || packet.guildGuid == 0)
        {
            return;
        }
        GameManager.PlayerDataPool.GuildInfo.GuildGuid = packet.guildGuid;
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqGuildInfo();
        }
        if (null != GuildListController.Instance())
        {
            GuildListController.Instance().OnClose();
        }
    }
}
