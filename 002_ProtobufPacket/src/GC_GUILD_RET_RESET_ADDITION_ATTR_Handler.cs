using ProtobufPacket;

public class GC_GUILD_RET_RESET_ADDITION_ATTR_Handler
{
    /// <summary>A reset rolled new attribute additions, kept apart until they are confirmed.</summary>
    public static void ReceivePacket(GC_GUILD_RET_RESET_ADDITION_ATTR packet)
    {
        Guild info = GameManager.PlayerDataPool.GuildInfo;
        info.m_GuildNewAttrAddition.Clear();
        info.m_GuildNewAttrAddition.AddRange(packet.addtionValue);
        GC_GUILD_RET_LEVELUP_Handler.RefreshGuildWindow();
    }
}
