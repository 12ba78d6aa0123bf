/*
 * Stores the server-sent action string in the player data pool, replacing any earlier value.
 */
using ProtobufPacket;

public class GC_APIFIXACTIONSTR_FORQCLOUDPIC_Handler
{
    public static void ReceivePacket(GC_APIFIXACTIONSTR_FORQCLOUDPIC packet)
    {
        GameManager.PlayerDataPool.ApiFixActionStr = packet.apiFixActionStr;
    }
}
