/*
 * Stores guild war clash info in the player's guild data, when that data exists.
 */
using ProtobufPacket;

public class GC_GUILDWAR_RET_INFO_Handler
{
    public static void ReceivePacket(GC_GUILDWAR_RET_INFO packet)
    {
        if (GameManager.PlayerDataPool.GuildInfo != null)
        {
            GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo.UpdateDate(packet);
        }
    }
}
