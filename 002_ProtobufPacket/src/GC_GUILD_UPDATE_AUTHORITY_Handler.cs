using ProtobufPacket;

public class GC_GUILD_UPDATE_AUTHORITY_Handler
{
    /// <summary>
    /// The job authorities of the player's guild changed: they come with the guild info, so the
    /// info is asked for again.
    /// </summary>
    public static void ReceivePacket(GC_GUILD_UPDATE_AUTHORITY packet)
    {
        if (packet.guildGuid != GameManager.PlayerDataPool.GuildInfo.GuildGuid)
        {
            return;
        }
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqGuildInfo();
        }
    }
}
