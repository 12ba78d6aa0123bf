/*
 * Passes an interaction invite's inviter server ID and type to InteractData.
 */
using Games.Table;


public class GC_REQUEST_INTERACT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_REQUEST_INTERACT packet)
    {
        InteractData.ReceiveRequest(packet.inviterServerID, packet.interactType);
    }
}
