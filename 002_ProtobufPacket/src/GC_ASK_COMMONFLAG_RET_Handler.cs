/*
 * Passes the common-flag reply straight to the player's common data for handling.
 */
using ProtobufPacket;

public class GC_ASK_COMMONFLAG_RET_Handler
{
    public static void ReceivePacket(GC_ASK_COMMONFLAG_RET packet)
    {
        PlayerCommonData.HandlePacket(packet);
    }
}
