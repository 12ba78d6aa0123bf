/*
 * Stores the guild's new level and redraws the guild window; other guild handlers reuse
 * RefreshGuildWindow for their redraws.
 */
using ProtobufPacket;

public class GC_GUILD_RET_LEVELUP_Handler
{
    public static void ReceivePacket(GC_GUILD_RET_LEVELUP packet)
    {
        GameManager.PlayerDataPool.GuildInfo.GuildLevel = packet.level;
        RefreshGuildWindow();
    }

    public static void RefreshGuildWindow()
    {
        // Nothing happens when no GuildController instance exists or no tab has registered
        // delGuildTabChanged.
        if (GuildController.Instance() != null && null != GuildController.Instance().delGuildTabChanged)
        {
            GuildController.Instance().delGuildTabChanged();
        }
    }
}
