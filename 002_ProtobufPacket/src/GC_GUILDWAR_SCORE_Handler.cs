/*
 * Stores guild war scores in the player's guild data, then refreshes the score window if it is
 * open; without guild data, nothing happens.
 */
using ProtobufPacket;

public class GC_GUILDWAR_SCORE_Handler
{
    public static void ReceivePacket(GC_GUILDWAR_SCORE packet)
    {
        if (GameManager.PlayerDataPool.GuildInfo == null)
        {
            return;
        }
        GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo.UpdateGuildWarScore(packet);
        if (GuildWarScoreController.Instance() != null)
        {
            GuildWarScoreController.Instance().UpdateScore();
        }
    }
}
