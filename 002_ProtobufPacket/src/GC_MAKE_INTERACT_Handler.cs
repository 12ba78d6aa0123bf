/*
 * Passes the inviter and invitee server IDs and the interact type to InteractData.MakeInteract.
 */
using ProtobufPacket;

public class GC_MAKE_INTERACT_Handler
{
    public static void ReceivePacket(GC_MAKE_INTERACT packet)
    {
        InteractData.MakeInteract(packet.inviterServerID, packet.inviteeServerID, packet.interactType);
    }
}
