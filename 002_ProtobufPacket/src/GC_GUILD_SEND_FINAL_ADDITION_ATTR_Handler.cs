using ProtobufPacket;

public class GC_GUILD_SEND_FINAL_ADDITION_ATTR_Handler
{
    /// <summary>The confirmed attribute additions replace the current ones; the pending roll is dropped.</summary>
    public static void ReceivePacket(GC_GUILD_SEND_FINAL_ADDITION_ATTR packet)
    {
        Guild info = GameManager.PlayerDataPool.GuildInfo;
        info.m_GuildAttrAddition.Clear();
        info.m_GuildAttrAddition.AddRange(packet.finalAdditionValue);
        info.m_GuildNewAttrAddition.Clear();
        GC_GUILD_RET_LEVELUP_Handler.RefreshGuildWindow();
    }
}
