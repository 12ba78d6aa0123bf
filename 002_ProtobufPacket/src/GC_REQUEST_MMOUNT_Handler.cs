/*
 * Passes the source server ID and invite type to MMountData.ReceiveRequest.
 */
using Games.Table;


public class GC_REQUEST_MMOUNT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_REQUEST_MMOUNT packet)
    {
        MMountData.ReceiveRequest(packet.sourceServerID, packet.inviteType);
    }
}
