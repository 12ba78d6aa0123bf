/*
 * Loads the server's guild list into the player data pool's list, then has the guild list window,
 * when it exists, redraw from that list.
 */
using ProtobufPacket;

public class GC_GUILD_RET_LIST_Handler
{
    public static void ReceivePacket(GC_GUILD_RET_LIST packet)
    {
        if (GameManager.PlayerDataPool.guildList != null)
        {
            GameManager.PlayerDataPool.guildList.UpdateData(packet);
        }
        if (null != GuildListController.Instance())
        {
            GuildListController.Instance().UpdateGuildListData();
        }
    }
}
