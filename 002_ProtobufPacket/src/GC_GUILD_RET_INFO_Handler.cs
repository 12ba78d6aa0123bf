using ProtobufPacket;

public class GC_GUILD_RET_INFO_Handler
{
    /// <summary>
    /// Fresh guild data replaces the stored guild; the guild window's open tab redraws through the
    /// delegate that tab registered.
    /// </summary>
    public static void ReceivePacket(GC_GUILD_RET_INFO packet)
    {
        if (GameManager.PlayerDataPool.GuildInfo != null)
        {
            GameManager.PlayerDataPool.GuildInfo.UpdateData(packet);
        }
        if (GuildController.Instance() != null)
        {
            GuildController.Instance().UpdateGuildTiShi();
            if (null != GuildController.Instance().delGuildTabChanged)
            {
                GuildController.Instance().delGuildTabChanged();
            }
        }
    }
}
