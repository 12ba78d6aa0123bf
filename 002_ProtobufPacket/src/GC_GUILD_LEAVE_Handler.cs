/*
 * Clears the stored guild on leaving, asks for guild info once more, drops the guild chat unread
 * flag and its red dot, refreshes the chat guild tab and closes the guild window.
 */
using ProtobufPacket;

public class GC_GUILD_LEAVE_Handler
{
    /// <summary>The player left (or was removed from) the guild, as the family leave does for families.</summary>
    public static void ReceivePacket(GC_GUILD_LEAVE packet)
    {
        GameManager.PlayerDataPool.GuildInfo.CleanUp();
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.JustRequestGuildInfo();
        }
        if (GameManager.PlayerDataPool.ChatHistory.NewChat_Guild)
        {
            GameManager.PlayerDataPool.ChatHistory.NewChat_Guild = false;
            GameManager.PlayerDataPool.HandleUpdateNewChatRed();
        }
        if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().UpdateTabShow("Guild");
        }
        if (null != GuildController.Instance())
        {
            // A non-null GuildController is taken to mean the guild window is open.
            UIManager.CloseUI(UIInfo.GuildRoot);
        }
    }
}
