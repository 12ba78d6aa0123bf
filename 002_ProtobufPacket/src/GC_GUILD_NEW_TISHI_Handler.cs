using ProtobufPacket;

public class GC_GUILD_NEW_TISHI_Handler
{
    /// <summary>A guild hint (0 member, 1 war, 2 manage, 3 attribute) is raised or cleared.</summary>
    public static void ReceivePacket(GC_GUILD_NEW_TISHI packet)
    {
        if (GameManager.PlayerDataPool.GuildInfo == null)
        {
            return;
        }
        GameManager.PlayerDataPool.GuildInfo.SetTiShi(packet.index, packet.value > 0);
        if (GuildController.Instance() != null)
        {
            GuildController.Instance().UpdateGuildTiShi();
        }
    }
}
